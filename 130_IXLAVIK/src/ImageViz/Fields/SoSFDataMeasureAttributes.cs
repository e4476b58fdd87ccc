/*
 * Wraps a native single-value field whose value is a SoDataMeasureAttributes node. Reading maps
 * the native node pointer to its managed wrapper, and writing is left to the SoSFFieldContainer
 * base. When disposed from managed code, the field looks up the wrapper of its current node,
 * clears itself, and then disposes that wrapper if it is disposable.
 */
namespace IXLAVIK.ImageViz.Fields
{
    using IXLAVIK.ImageViz;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Runtime.InteropServices;
    
    public class SoSFDataMeasureAttributes : SoSFFieldContainer, ISoSField<IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasureAttributes>
    {
        #region Types
        #endregion
        
        #region Public Properties
        /// <summary>
        /// Yields null both for an empty native field and for a wrapper that is not a
        /// SoDataMeasureAttributes, since the cast uses as.
        /// </summary>
        public virtual unsafe IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasureAttributes Value
        {
            get
            {
                IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasureAttributes result;
                global::SoDataMeasureAttributes* _unmanaged_result;
                result = null;
                _unmanaged_result = NativeMethods.ivWin_SoSFDataMeasureAttributes__getValue__0033(((global::SoSFDataMeasureAttributes*)this.UnmanagedHandle.ToPointer()));
                if (_unmanaged_result == null)
                    return null;
                result = SoNetBase.GetManagedObject(_unmanaged_result, typeof(IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasureAttributes)) as IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasureAttributes;
                return result;
            }
            set
            {
                // Delegates to the base container field; DisposeInternal passes null through here.
                base.Value = value;
            }
        }
        #endregion
        
        #region Operators
        /// <summary>
        /// Copies the value of f into this field on the native side; a null f throws without a
        /// native call.
        /// </summary>
        public unsafe void CopyFrom(SoSFDataMeasureAttributes f)
        {
            if (f == null)
                throw new ArgumentNullException();
            NativeMethods.ivWin_SoSFDataMeasureAttributes__copyFrom(((global::SoSFDataMeasureAttributes*)this.UnmanagedHandle.ToPointer()), (global::SoSFDataMeasureAttributes*)SoNetBase.GetUnmanagedHandle(f).ToPointer());
        }
        #endregion

        #region Destructor

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override unsafe void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            IXLAVIK.Inventor.Fields.SoFieldContainer o = null;
            // Skipped for finalizer-driven disposal and when HasDispose is already true.
            if (!this.HasDispose && disposingManaged)
            {
                // The node wrapper must be fetched while the field still holds the node; once
                // Value is set to null, the native getter no longer returns it.
                o = PanObjectManager.GetManagedObjectFor(new IntPtr(NativeMethods.ivWin_SoSFDataMeasureAttributes__getValue__0033(((global::SoSFDataMeasureAttributes*)this.UnmanagedHandle.ToPointer()))), typeof(IXLAVIK.Inventor.Fields.SoFieldContainer), false) as IXLAVIK.Inventor.Fields.SoFieldContainer;
                {
                    // Clearing comes before disposal, so the field does not keep pointing at a
                    // node whose wrapper is being disposed.
                    this.Value = null;
                    if (null != o)
                    {
                        // A wrapper that does not report IsDisposable is not disposed here.
                        if (o.IsDisposable)
                        {
                            var _obj = o as IDisposable;
                            if (_obj != null)
                            { _obj.Dispose(); _obj = null; }
                        }
                    }
                }
            }
            // Base disposal always follows, whichever branch ran.
            base.DisposeInternal(disposingManaged);
        }

        #endregion
        
        #region Constructors and Destructor
        /// <summary>
        /// Adopts the native field at obj with delayed base construction. The handle is assigned
        /// before InitializeManagedFields is called.
        /// </summary>
        protected internal unsafe SoSFDataMeasureAttributes(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.delayed_init)
        {
            var _obj = (global::SoSFDataMeasureAttributes*)obj.ToPointer();
            var _inst = new IntPtr(_obj);
            this.SetUnmanagedHandle(_inst);
            this.InitializeManagedFields();
        }
        
        protected internal SoSFDataMeasureAttributes(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        #endregion
                #region ISoField members
        /// <summary>
        /// Older accessor that reads the native value just like the Value getter, returning null
        /// when none is set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since OpenInventor 10520. Use Value property instead.")]
        public unsafe IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasureAttributes GetValue()
        {
            IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasureAttributes result = null;
            global::SoDataMeasureAttributes* v;
            v = NativeMethods.ivWin_SoSFDataMeasureAttributes__getValue__0033(((global::SoSFDataMeasureAttributes*)this.UnmanagedHandle.ToPointer()));
            if (v == null)
                return null;
            result = SoNetBase.GetManagedObject(v, typeof(IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasureAttributes)) as IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasureAttributes;
            return result;
        }
        #endregion
    }

}
