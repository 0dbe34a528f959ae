// Loads the text file named on the command line into an AxFentavo, with the stand-in control attached,
// and prints its pages.
using System;
using AxAlvaLix;
using Stubs;

namespace Example
{
    static class Program
    {
        /// <summary>
        /// Answers the process exit code: 1 when no file is named or LoadFile answers 0, otherwise
        /// 0.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: Example FILE");
                return 1;
            }
            var viewer = new AxFentavo();
            FentavoHost.Attach(viewer, new Fentavo());
            // Both handlers are subscribed before LoadFile runs, so any event raised during the
            // load reaches them.
            viewer.FileLoadComplete += (sender, e) => Console.WriteLine("Loaded " + args[0]);
            viewer.PageChanged += (sender, e) => Console.WriteLine("(now at page " + e.newActivePage + ")");
            int status = 0;
            if (viewer.LoadFile(args[0]) == 0)
            {
                Console.WriteLine("Cannot load " + args[0]);
                status = 1;
            }
            else
            {
                int count = viewer.GetNumPages();
                Console.WriteLine(count + " pages");
                // Pages run from 1 through count inclusive, so a count of 0 prints only the "0
                // pages" line.
                for (int page = 1; page <= count; page++)
                {
                    viewer.CurrentPage = page;
                    // text starts as null and is filled through the ref argument; if TextExtract
                    // leaves it null, Console.WriteLine prints an empty line.
                    string text = null;
                    viewer.TextExtract(page, ref text);
                    Console.WriteLine("Page " + page + ":");
                    Console.WriteLine(text);
                }
            }
            // Reached after either load outcome, so the viewer is detached and disposed before
            // status is returned.
            FentavoHost.Detach(viewer);
            viewer.Dispose();
            return status;
        }
    }
}
