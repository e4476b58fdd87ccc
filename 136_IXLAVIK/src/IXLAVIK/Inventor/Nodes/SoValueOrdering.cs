/*
 * Wraps a native node derived from SoRenderList that exposes six field wrappers (five SoSFBool and
 * one SoSFUInt32) through getters that check for disposal. Three internal Call methods pass
 * through to this object's IsFieldChangeImportant, DoSpatialTraversal and DoStandardTraversal.
 * Type setup follows the usual chain: set the flag, make sure SoNetBase is initialized, then call
 * Module1.ebky. The pointer constructor binds the native address, then builds the field wrappers,
 * and disposes the object if either step throws.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualC;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;

    [Obsolete("See documentation for more details"), EditorBrowsable(EditorBrowsableState.Never)]
    public partial class SoValueOrdering : SoRenderList
    {
        private SoSFBool m_decimateSubstitutes;
        private SoSFBool m_lowValueCulling;
        /// <summary>
        /// This type's own flag, independent of SoRenderList's; every constructor checks it before
        /// doing anything else.
        /// </summary>
        private static bool classInitialized;
        private SoSFBool m_boundingBoxSubstitutes;
        private SoSFBool m_dropCulling;
        private SoSFUInt32 m_dropScreenArea;
        private SoSFBool m_adjustDecimation;

        /// <summary>
        /// Like the other five getters, throws once HasDispose is true instead of returning the
        /// wrapper.
        /// </summary>
        public SoSFBool dropCulling
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_dropCulling;
            }
        }

        /// <summary>
        /// Unlike the five bool fields, this one is an SoSFUInt32 wrapper.
        /// </summary>
        public SoSFUInt32 dropScreenArea
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_dropScreenArea;
            }
        }

        public SoSFBool adjustDecimation
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_adjustDecimation;
            }
        }


        public SoSFBool boundingBoxSubstitutes
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_boundingBoxSubstitutes;
            }
        }

        public SoSFBool decimateSubstitutes
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_decimateSubstitutes;
            }
        }

        public SoSFBool lowValueCulling
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_lowValueCulling;
            }
        }

        /// <summary>
        /// Guard, then Module1.ebky, reached only once classInitialized is set.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.ebky();
        }

        /// <summary>
        /// The return attribute marshals the bool as a single byte wherever this result crosses to
        /// native code; the method only returns IsFieldChangeImportant's answer for the given node
        /// and field.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CallIsFieldChangeImportant(SoNode triggerNode, SoField triggerField)
        {
            return this.IsFieldChangeImportant(triggerNode, triggerField);
        }

        /// <summary>
        /// Gives code in this assembly a way to invoke DoSpatialTraversal with the given action; it
        /// adds no checks of its own, including no disposal check.
        /// </summary>
        internal void CallDoSpatialTraversal(SoAction action)
        {
            this.DoSpatialTraversal(action);
        }

        /// <summary>
        /// Same pass-through as CallDoSpatialTraversal, for DoStandardTraversal.
        /// </summary>
        internal void CallDoStandardTraversal(SoAction action)
        {
            this.DoStandardTraversal(action);
        }

        /// <summary>
        /// Binds obj as the handle, then builds the field wrappers; a failure at any step disposes
        /// the object before the exception leaves.
        /// </summary>
        protected internal unsafe SoValueOrdering(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            unchecked
            {
                bool allocationSucceeded = false;
                try
                {
                    if (!classInitialized)
                    {
                        throw new Exception("Unexpected behavior of static constructors.");
                    }
                    IntPtr ptr;
                    global::SoValueOrdering* objPtr = (global::SoValueOrdering*)obj.ToPointer();
                    ptr = new IntPtr(objPtr);
                    this.SetUnmanagedHandle(ptr, true);
                    this.InitializeManagedFields();
                    allocationSucceeded = true;
                }
                finally
                {
                    if (!allocationSucceeded)
                    {
                        base.Dispose(true);
                    }
                }
            }
        }

        /// <summary>
        /// Passes c to SoRenderList and only confirms that the static constructor has run.
        /// </summary>
        protected internal SoValueOrdering(ConstructorCommand c) : base(c)
        {
            unchecked
            {
                bool allocationSucceeded = false;
                try
                {
                    if (!classInitialized)
                    {
                        throw new Exception("Unexpected behavior of static constructors.");
                    }
                    allocationSucceeded = true;
                }
                finally
                {
                    if (!allocationSucceeded)
                    {
                        base.Dispose(true);
                    }
                }
            }
        }

        /// <summary>
        /// Flag, SoNetBase's initializer, then Module1.ebky, in that order.
        /// </summary>
        static SoValueOrdering()
        {
            unchecked
            {
                classInitialized = true;
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                NativeDerivedClassInit();
            }
        }
    }
}
