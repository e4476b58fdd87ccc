/*
 * Wraps a native single-value field whose value is a SoDataMeasure node. The current node is read
 * natively and mapped to its managed wrapper, while assignments go through the SoSFFieldContainer
 * base. On managed disposal the field clears its value and disposes the old node's wrapper when
 * that wrapper reports itself disposable.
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
    
    public class SoSFDataMeasure : SoSFFieldContainer, ISoSField<IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasure>
    {
        #region Types
        #endregion
        
        #region Public Properties
        /// <summary>
        /// Returns null when the native field holds no node. It also returns null when the wrapper
        /// found is not a SoDataMeasure, because of the as cast.
        /// </summary>
        public virtual unsafe IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasure Value
        {
            get
            {
                IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasure result;
                global::SoDataMeasure* _unmanaged_result;
                result = null;
                _unmanaged_result = NativeMethods.ivWin_SoSFDataMeasure__getValue__0033(((global::SoSFDataMeasure*)this.UnmanagedHandle.ToPointer()));
                if (_unmanaged_result == null)
                    return null;
                result = SoNetBase.GetManagedObject(_unmanaged_result, typeof(IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasure)) as IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasure;
                return result;
            }
            set
            {
                // Assignment is handled by the base container field; DisposeInternal also uses
                // this setter, with null.
                base.Value = value;
            }
        }
        #endregion
        
        #region Operators
        /// <summary>
        /// Copies f's value into this field natively; a null f throws before the call.
        /// </summary>
        public unsafe void CopyFrom(SoSFDataMeasure f)
        {
            if (f == null)
                throw new ArgumentNullException();
            NativeMethods.ivWin_SoSFDataMeasure__copyFrom(((global::SoSFDataMeasure*)this.UnmanagedHandle.ToPointer()), (global::SoSFDataMeasure*)SoNetBase.GetUnmanagedHandle(f).ToPointer());
        }
        #endregion

        #region Destructor

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override unsafe void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            IXLAVIK.Inventor.Fields.SoFieldContainer o = null;
            // Runs only on managed disposal, and only while HasDispose is still false.
            if (!this.HasDispose && disposingManaged)
            {
                // The wrapper of the current node is looked up before Value is cleared, because
                // after clearing, the native getter would no longer lead to that node.
                o = PanObjectManager.GetManagedObjectFor(new IntPtr(NativeMethods.ivWin_SoSFDataMeasure__getValue__0033(((global::SoSFDataMeasure*)this.UnmanagedHandle.ToPointer()))), typeof(IXLAVIK.Inventor.Fields.SoFieldContainer), false) as IXLAVIK.Inventor.Fields.SoFieldContainer;
                {
                    // The field is cleared first, so it no longer refers to the node when that
                    // node's wrapper is disposed.
                    this.Value = null;
                    if (null != o)
                    {
                        // Only wrappers that report IsDisposable are disposed; others are left
                        // alone.
                        if (o.IsDisposable)
                        {
                            var _obj = o as IDisposable;
                            if (_obj != null)
                            { _obj.Dispose(); _obj = null; }
                        }
                    }
                }
            }
            // Base disposal runs on every path, after the value handling above.
            base.DisposeInternal(disposingManaged);
        }

        #endregion
        
        #region Constructors and Destructor
        /// <summary>
        /// Adopts the native field at obj. Base construction is delayed, the handle is set, and
        /// then managed fields are initialized, in that order.
        /// </summary>
        protected internal unsafe SoSFDataMeasure(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.delayed_init)
        {
            var _obj = (global::SoSFDataMeasure*)obj.ToPointer();
            var _inst = new IntPtr(_obj);
            this.SetUnmanagedHandle(_inst);
            this.InitializeManagedFields();
        }
        
        protected internal SoSFDataMeasure(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        #endregion
                #region ISoField members

        /// <summary>
        /// Older accessor that gives the same result as the Value getter, including null when no
        /// node is held.
        /// </summary>
        [Obsolete("Obsolete since OpenInventor 10520. Use Value property instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasure GetValue()
        {
            IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasure result = null;
            global::SoDataMeasure* v;
            v = NativeMethods.ivWin_SoSFDataMeasure__getValue__0033(((global::SoSFDataMeasure*)this.UnmanagedHandle.ToPointer()));
            if (v == null)
                return null;
            result = SoNetBase.GetManagedObject(v, typeof(IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasure)) as IXLAVIK.ImageViz.Nodes.Measures.SoDataMeasure;
            return result;
        }

        #endregion
    }

}
