/*
 * Wraps a native tracker event: its 3D position can be read, and its orientation read and set. The
 * getters build an SbVec3f with size 12 or an SbRotation with size 16 from the native pointer, and
 * the setter passes three floats to Module1.ddgu. Each accessor holds the object with GC.KeepAlive
 * until the native call returns.
 */
using IXLAVIK;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Events
{
    public class SoTrackerEvent : SoEvent
    {
        /// <summary>
        /// The c argument is ignored; base construction is deferred and the pointer becomes the
        /// handle.
        /// </summary>
        protected internal unsafe SoTrackerEvent(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
        {
            {
                this.SetUnmanagedHandle((IntPtr)(void*)((global::SoTrackerEvent*)(void*)obj));
            }
            this.InitializeManagedFields();
        }
        protected internal SoTrackerEvent(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        public unsafe SbRotation GetOrientation()
        {
            IntPtr _ = this.UnmanagedHandle;
            {
                SbRotation _1 = SbUtils.Marshall<SbRotation>((IntPtr)(void*)global::Module1.ddgv((global::SoTrackerEvent*)(void*)_), 16);
                GC.KeepAlive(this);
                return _1;
            }
        }
        /// <summary>
        /// The x, y and z floats go to native code as given, with no validation or normalisation
        /// here.
        /// </summary>
        public unsafe void SetOrientation(float x, float y, float z)
        {
            unsafe
            {
                IntPtr _ = this.UnmanagedHandle;
                {
                    Module1.ddgu((global::SoTrackerEvent*)(void*)_, x, y, z);
                    GC.KeepAlive(this);
                }
            }
        }
        public unsafe SbVec3f GetPosition3()
        {
            IntPtr _ = this.UnmanagedHandle;
            {
                SbVec3f _1 = SbUtils.Marshall<SbVec3f>((IntPtr)(void*)global::Module1.ddgt((global::SoTrackerEvent*)(void*)_), 12);
                GC.KeepAlive(this);
                return _1;
            }
        }
    }
}
