// Stand-in for the step that Windows' AxHost and COM do and Mono's AxHost does not (no ActiveX off Windows):
// it puts a control where AxHost.GetOcx() returns it, lets AxFentavo attach its interfaces as CreateHandle does,
// and advises the control's events to an AxFentavoEventMulticaster as the connection point does.
using System.Reflection;
using System.Windows.Forms;
using AxAlvaLix;

namespace Stubs
{
    public static class FentavoHost
    {
        static readonly FieldInfo Instance = typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly MethodInfo AttachInterfaces = typeof(AxFentavo).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance);

        public static void Attach(AxFentavo ax, Fentavo control)
        {
            Instance.SetValue(ax, control);
            AttachInterfaces.Invoke(ax, null);
            control.Advise(new AxFentavoEventMulticaster(ax));
        }

        // AxHost.Dispose releases `instance` as a COM object, which a managed stand-in is not.
        public static void Detach(AxFentavo ax)
        {
            Instance.SetValue(ax, null);
        }
    }
}
