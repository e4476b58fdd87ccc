/*
 * Wraps a native VRML interpolator node, with no static state and no disposal logic of its own.
 * Copy asks the native side for a copy and wraps the returned pointer. EvaluateWrapper passes both
 * this interpolator's and an output's native pointers to Module1.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;

namespace IXLAVIK.Inventor.VRMLnodes
{
    #region SoVRMLInterpolator

    /// <summary>
    /// VRML node.
    /// </summary>
    /// <remarks>Whole description for this node will given in the future Open Inventor release</remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public partial class SoVRMLInterpolator : SoVRMLNode
    {
        //constructors
        protected internal SoVRMLInterpolator(ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// If SetUnmanagedHandle or InitializeManagedFields throws, constructed stays false and the
        /// finally block disposes the partly built wrapper.
        /// </summary>
        protected internal SoVRMLInterpolator(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.InstanceInternal)
        {
            bool constructed = false;
            try
            {
                unsafe
                {
                    SetUnmanagedHandle((System.IntPtr)(global::SoVRMLInterpolator*)obj.ToPointer(), true);
                    InitializeManagedFields();
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    Dispose(true);
            }
        }

        //methods
        /// <summary>
        /// Method calls Copy method of native class
        /// </summary>
        public SoVRMLInterpolator Copy()
        {
            unsafe
            {
                global::SoVRMLInterpolator* result = global::Module1.epbl((global::SoVRMLInterpolator*)this.UnmanagedHandle.ToPointer());

                // A null native copy gives null. Otherwise Module1.clcd wraps the new pointer as
                // an SoVRMLInterpolator.
                return result == null ? null : (global::IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpolator)global::Module1.clcd(result, typeof(global::IXLAVIK.Inventor.VRMLnodes.SoVRMLInterpolator));
            }
        }

        public void EvaluateWrapper(SoVRMLInterpOutput interp)
        {
            unsafe
            {
                // Sends both native pointers. GC.KeepAlive keeps the output wrapper reachable
                // until the native call has returned.
                global::Module1.epbk((global::SoVRMLInterpolator*)this.UnmanagedHandle.ToPointer(), (global::SoVRMLInterpOutput*)SoNetBase.GetUnmanagedHandle(interp).ToPointer());
            }
            GC.KeepAlive(interp);
        }
    }
    #endregion
}
