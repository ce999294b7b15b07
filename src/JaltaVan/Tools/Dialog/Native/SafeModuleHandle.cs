/*
 * Wraps a native module handle so the runtime frees it through NativeMethods.FreeLibrary when the
 * wrapper is released or collected.
 */
namespace JaltaVan.Tools.Dialog.Native
{
    using Microsoft.Win32.SafeHandles;
    using System;
    using System.Runtime.InteropServices;
    using JaltaVan.Tools.Dialog.Native;

    internal class SafeModuleHandle : SafeHandle
    {
        public SafeModuleHandle() : base(IntPtr.Zero, true)
        {
        }

        public override bool IsInvalid
        {
            get
            {
                // Zero is the unassigned value, so a handle that was never set is never passed to
                // FreeLibrary.
                return (this.handle == IntPtr.Zero);
            }
        }

        protected override bool ReleaseHandle()
        {
            return NativeMethods.FreeLibrary(this.handle);
        }
    }
}
