/*
 * Gives read-only access to the rotation and translation of a native 3D motion event. Each getter
 * builds a managed struct from the native pointer, with a size of 16 for the SbRotation and 12 for
 * the SbVec3f, and holds the object alive across the native call.
 */
using IXLAVIK;
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.Inventor.Events
{
    public class SoMotion3Event : SoEvent
    {
        protected internal SoMotion3Event(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// The c argument is unused; the base is built Deferred and the given pointer becomes the
        /// handle.
        /// </summary>
        protected internal unsafe SoMotion3Event(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
        {
            {
                this.SetUnmanagedHandle((IntPtr)(void*)((global::SoMotion3Event*)(void*)obj));
            }
            this.InitializeManagedFields();
        }
        public unsafe SbRotation GetRotation()
        {
            IntPtr _ = this.UnmanagedHandle;
            {
                SbRotation _1 = SbUtils.Marshall<SbRotation>((IntPtr)(void*)global::Module1.czml((global::SoMotion3Event*)(void*)_), 16);
                GC.KeepAlive(this);
                return _1;
            }
        }
        public unsafe SbVec3f GetTranslation()
        {
            IntPtr _ = this.UnmanagedHandle;
            {
                SbVec3f _1 = SbUtils.Marshall<SbVec3f>((IntPtr)(void*)global::Module1.czmj((global::SoMotion3Event*)(void*)_), 12);
                GC.KeepAlive(this);
                return _1;
            }
        }
    }
}
