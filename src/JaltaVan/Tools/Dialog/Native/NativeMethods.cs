namespace JaltaVan.Tools.Dialog.Native
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Calls into the operating system.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Frees a loaded module; true when it was freed.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool FreeLibrary(IntPtr hModule);
    }
}
