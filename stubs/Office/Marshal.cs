// Stand-in for System.Runtime.InteropServices.Marshal.FinalReleaseComObject, compiled into
// Webcontact.exe, where this type wins over the framework's (CS0436). The Office objects here
// are the managed stand-ins of stubs/Office, not COM objects, and Mono's own method throws on
// any non-COM object. Webcontact uses no other member of Marshal.
namespace System.Runtime.InteropServices
{
    static class Marshal
    {
        /// <summary>
        /// Releases nothing: a managed stand-in holds no COM reference count. Returns 0, the count
        /// left after a final release.
        /// </summary>
        public static int FinalReleaseComObject(object o)
        {
            return 0;
        }
    }
}
