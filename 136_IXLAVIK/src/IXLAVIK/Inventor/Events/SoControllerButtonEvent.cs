/*
 * Exposes a native controller button event: its button can be set and read, its 3D position read,
 * and its orientation read and set, and static tests report whether any event is a press or
 * release of a given button. Each instance method fetches the native handle, calls one Module1
 * entry and holds the object with GC.KeepAlive until that call returns. Buttons cross the native
 * boundary as plain integers.
 */
using IXLAVIK;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Events
{
    public class SoControllerButtonEvent : SoButtonEvent
    {
        /// <summary>
        /// ANY = 0 through BUTTON3 = 3; the conversions below keep these integers, so reordering
        /// the names would change which native button each one means.
        /// </summary>
        public enum Buttons
        {
            ANY = 0,
            BUTTON1 = (ANY + 1),
            BUTTON2 = (BUTTON1 + 1),
            BUTTON3 = (BUTTON2 + 1),
        }
        protected internal SoControllerButtonEvent(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// The c argument is ignored and the base is built Deferred; the native pointer is attached
        /// as the handle before InitializeManagedFields runs.
        /// </summary>
        protected internal unsafe SoControllerButtonEvent(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
        {
            {
                this.SetUnmanagedHandle((IntPtr)(void*)((global::SoControllerButtonEvent*)(void*)obj));
            }
            this.InitializeManagedFields();
        }
        public unsafe SbRotation GetOrientation()
        {
            IntPtr _ = this.UnmanagedHandle;
            {
                // Module1.cvsp yields a native pointer, which SbUtils.Marshall turns into an
                // SbRotation using a size of 16.
                SbRotation _1 = SbUtils.Marshall<SbRotation>((IntPtr)(void*)global::Module1.cvsp((global::SoControllerButtonEvent*)(void*)_), 16);
                // Keeps this object reachable until the native read has finished, so it cannot be
                // collected while its handle is still in use.
                GC.KeepAlive(this);
                return _1;
            }
        }
        public unsafe void SetOrientation(float x, float y, float z)
        {
            unsafe
            {
                IntPtr _ = this.UnmanagedHandle;
                {
                    Module1.cvso((global::SoControllerButtonEvent*)(void*)_, x, y, z);
                    GC.KeepAlive(this);
                }
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsButtonReleaseEvent(SoEvent e, Buttons whichButton)
        {
            // Ensures SoNetBase's static setup has run before any native call; the runtime runs a
            // class constructor at most once, so later calls do not repeat it.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            {
                {
                    IntPtr _ = SoNetBase.GetUnmanagedHandle((SoNetBase)e);
                    // Any nonzero native result counts as a release, so 1 and 2 both give true and
                    // only 0 gives false.
                    switch (Module1.cvst((global::SoEvent*)(void*)_, unchecked((global::SoControllerButtonEvent.Button)((int)whichButton))))
                    {
                        case 0:
                        {
                            return false;
                        }
                        default:
                        {
                            return true;
                        }
                    }
                }
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsButtonPressEvent(SoEvent e, Buttons whichButton)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            {
                {
                    IntPtr _ = SoNetBase.GetUnmanagedHandle((SoNetBase)e);
                    switch (Module1.cvss((global::SoEvent*)(void*)_, unchecked((global::SoControllerButtonEvent.Button)((int)whichButton))))
                    {
                        case 0:
                        {
                            return false;
                        }
                        default:
                        {
                            return true;
                        }
                    }
                }
            }
        }
        public unsafe Buttons GetButton()
        {
            IntPtr _ = this.UnmanagedHandle;
            {
                int _1 = (int)Module1.cvsl((global::SoControllerButtonEvent*)(void*)_);
                GC.KeepAlive(this);
                // Enum casts do not validate, so a native value above 3 comes back as an unnamed
                // Buttons value and does not throw.
                return unchecked((IXLAVIK.Inventor.Events.SoControllerButtonEvent.Buttons)_1);
            }
        }

        
        public unsafe SbVec3f GetPosition3()
        {
            IntPtr _ = this.UnmanagedHandle;
            {
                // A size of 12 is passed to SbUtils.Marshall to build the SbVec3f from the native
                // pointer.
                SbVec3f _1 = SbUtils.Marshall<SbVec3f>((IntPtr)(void*)global::Module1.cvsn((global::SoControllerButtonEvent*)(void*)_), 12);
                GC.KeepAlive(this);
                return _1;
            }
        }
        public unsafe void SetButton(Buttons b)
        {
            unsafe
            {
                IntPtr _ = this.UnmanagedHandle;
                {
                    Module1.cvsk((global::SoControllerButtonEvent*)(void*)_, unchecked((global::SoControllerButtonEvent.Button)((int)b)));
                    GC.KeepAlive(this);
                }
            }
        }
    }
}
