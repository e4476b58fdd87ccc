/*
 * Wraps a native VRML interpolator output object, which derives from SoNetBase rather than from a
 * node class. Disposal hands the native pointer to PanObjectManager.ScheduleDelete, together with
 * the shared static delete delegate, when DeleteUnmanagedWhenDisposing is set. The public methods
 * pass this wrapper's unmanaged pointer to Module1 and convert results into a bool or an
 * SoVRMLInterpolator wrapper.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;

namespace IXLAVIK.Inventor.VRMLnodes
{
    #region SoVRMLInterpOutput

    /// <summary>
    /// VRML node.
    /// </summary>
    /// <remarks>Whole description for this node will given in the future Open Inventor release</remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public partial class SoVRMLInterpOutput : SoNetBase
    {
        /// <summary>
        /// Static deleter shared by every instance and passed to PanObjectManager.ScheduleDelete.
        /// </summary>
        private static DeleteDelegate deleteDelegate;
        private static bool classInitialized;

        static SoVRMLInterpOutput()
        {
            classInitialized = true;
        }

        //constructors
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal(bool disposingManaged)
        {
            // Scheduling happens only while HasDispose is false. A zero handle means no native
            // object was attached; this is reported through Trace.Fail instead of scheduling a
            // delete of address zero.
            if (!HasDispose)
            {
                if (DeleteUnmanagedWhenDisposing)
                {
                    if (UnmanagedHandleNoThrow != System.IntPtr.Zero)
                        PanObjectManager.ScheduleDelete((DeleteDelegate)deleteDelegate, UnmanagedHandleNoThrow, this.GetType(), disposingManaged);
                    else
                        System.Diagnostics.Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));
                }
            }

            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Wraps an existing native pointer. The command argument is ignored and the base always
        /// receives InstanceInternal.
        /// </summary>
        protected internal SoVRMLInterpOutput(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.InstanceInternal)
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");

            unsafe
            {
                SetUnmanagedHandle((System.IntPtr)(global::SoVRMLInterpOutput*)obj.ToPointer());
                InitializeManagedFields();
            }
        }

        /// <summary>
        /// Passes the command straight to the base and only checks that the type initializer ran.
        /// </summary>
        protected internal SoVRMLInterpOutput(ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
        }

        //methods
        /// <summary>
        /// Method calls Enable method of native class
        /// </summary>
        public void Enable([MarshalAs(UnmanagedType.U1)] bool flag)
        {
            unsafe
            {
                // flag is sent as 1 for true and 0 for false.
                global::Module1.epbd((global::SoVRMLInterpOutput*)this.UnmanagedHandle.ToPointer(), flag ? 1 : 0);
            }
        }

        /// <summary>
        /// Method calls IsEnabled method of native class
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEnabled()
        {
            unsafe
            {
                // Any nonzero native result is reported as true.
                return global::Module1.epay((global::SoVRMLInterpOutput*)this.UnmanagedHandle.ToPointer()) == 0 ? false : true;
            }
        }

        /// <summary>
        /// Method calls GetContainer method of native class
        /// </summary>
        public IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpolator GetContainer()
        {
            unsafe
            {
                global::SoVRMLInterpolator* result = global::Module1.epaz((global::SoVRMLInterpOutput*)this.UnmanagedHandle.ToPointer());

                // A null container pointer gives null. Otherwise Module1.clcd wraps it, the same
                // conversion that SoVRMLInterpList.CopyFrom applies to its entries.
                return result == null ? null : (global::IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpolator)global::Module1.clcd(result, typeof(global::IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpolator));
            }
        }
    }
    #endregion
}
