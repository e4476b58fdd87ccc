/*
 * Wraps a native spaceball button event: its button can be set and read, and static tests report
 * whether any event is a press or release of a given button. Instance calls fetch the native
 * handle, call one Module1 entry and keep the object alive until that call returns. Buttons cross
 * the boundary as their integer values.
 */
using IXLAVIK;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Events
{
    public class SoSpaceballButtonEvent : SoButtonEvent
    {
        /// <summary>
        /// Runs from ANY = 0 up to BUTTON8 = 8, with PICK = 9; casts to the native Button type keep
        /// these integers, so reordering would change which native button each name means.
        /// </summary>
        public enum Buttons
        {
            ANY = 0,
            BUTTON1 = (ANY + 1),
            BUTTON2 = (BUTTON1 + 1),
            BUTTON3 = (BUTTON2 + 1),
            BUTTON4 = (BUTTON3 + 1),
            BUTTON5 = (BUTTON4 + 1),
            BUTTON6 = (BUTTON5 + 1),
            BUTTON7 = (BUTTON6 + 1),
            BUTTON8 = (BUTTON7 + 1),
            PICK = (BUTTON8 + 1),
        }
        protected internal SoSpaceballButtonEvent(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// The c argument is not used; the base is built Deferred, and the given pointer is set as
        /// the handle before managed fields are initialized.
        /// </summary>
        protected internal unsafe SoSpaceballButtonEvent(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
        {
            {
                this.SetUnmanagedHandle((IntPtr)(void*)((global::SoSpaceballButtonEvent*)(void*)obj));
            }
            this.InitializeManagedFields();
        }
        public unsafe void SetButton(Buttons b)
        {
            unsafe
            {
                IntPtr _ = this.UnmanagedHandle;
                {
                    Module1.dcah((global::SoSpaceballButtonEvent*)(void*)_, unchecked((global::SoSpaceballButtonEvent.Button)((int)b)));
                    GC.KeepAlive(this);
                }
            }
        }
        public unsafe Buttons GetButton()
        {
            IntPtr _ = this.UnmanagedHandle;
            {
                int _1 = (int)Module1.dcai((global::SoSpaceballButtonEvent*)(void*)_);
                GC.KeepAlive(this);
                // A native value outside 0 to 9 becomes an unnamed Buttons value, since enum casts
                // do not throw.
                return unchecked((IXLAVIK.Inventor.Events.SoSpaceballButtonEvent.Buttons)_1);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsButtonReleaseEvent(SoEvent e, Buttons whichButton)
        {
            // Runs SoNetBase's static setup first, because this static method can be the first
            // call that reaches native code.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            {
                {
                    IntPtr _ = SoNetBase.GetUnmanagedHandle((SoNetBase)e);
                    // The native int is read as a flag: 0 gives false, and any other value, such
                    // as 1, gives true.
                    switch (Module1.dcal((global::SoEvent*)(void*)_, unchecked((global::SoSpaceballButtonEvent.Button)((int)whichButton))))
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
                    switch (Module1.dcak((global::SoEvent*)(void*)_, unchecked((global::SoSpaceballButtonEvent.Button)((int)whichButton))))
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
    }
}
