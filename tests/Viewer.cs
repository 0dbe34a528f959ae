using System;
using System.IO;
using AxAlvaLix;
using Stubs;
using Xunit;

// Mono's runtime has crashed once loading assemblies from parallel test threads: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // An AxFentavo with the stand-in control attached, as the example does, and a folder for the files a test makes.
    sealed class Viewer : IDisposable
    {
        public readonly AxFentavo Ax = new AxFentavo();
        public readonly AxFentavoEventMulticaster Events;
        /// <summary>
        /// A fresh folder per Viewer keeps tests from seeing each other's files.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public Viewer()
        {
            FentavoHost.Attach(Ax, new Fentavo());
            Events = new AxFentavoEventMulticaster(Ax);
            Directory.CreateDirectory(Folder);
        }

        /// <summary>
        /// Without text only the path is returned and nothing is written, which serves for output
        /// paths and missing files.
        /// </summary>
        public string File(string name, string text = null)
        {
            var path = Path.Combine(Folder, name);
            if (text != null) System.IO.File.WriteAllText(path, text);
            return path;
        }

        public string Read(string name)
        {
            return System.IO.File.ReadAllText(Path.Combine(Folder, name));
        }

        public void Load(string text)
        {
            Ax.LoadFromString(text);
        }

        public void Dispose()
        {
            // The control is detached before Ax is disposed. The folder is removed with everything
            // the test wrote.
            FentavoHost.Detach(Ax);
            Ax.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
