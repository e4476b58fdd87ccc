/*
 * Wraps a native single-value field that holds a SoMorphoLut2D node. Reading maps the native node
 * pointer to its managed wrapper, and writing goes through the SoSFFieldContainer base. Managed
 * disposal captures the current node's wrapper, clears the field, and disposes that wrapper when
 * it reports itself disposable.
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
    
    public class SoSFMorphoLut2D : SoSFFieldContainer, ISoSField<IXLAVIK.ImageViz.Nodes.Luts.SoMorphoLut2D>
    {
        #region Types
        #endregion
        
        #region Public Properties
        /// <summary>
        /// Null comes back when the field is empty, and also when the wrapper is not a
        /// SoMorphoLut2D, because the result is cast with as.
        /// </summary>
        public virtual unsafe IXLAVIK.ImageViz.Nodes.Luts.SoMorphoLut2D Value
        {
            get
            {
                IXLAVIK.ImageViz.Nodes.Luts.SoMorphoLut2D result;
                global::SoMorphoLut2D* _unmanaged_result;
                result = null;
                _unmanaged_result = NativeMethods.ivWin_SoSFMorphoLut2D__getValue__0033(((global::SoSFMorphoLut2D*)this.UnmanagedHandle.ToPointer()));
                if (_unmanaged_result == null)
                    return null;
                result = SoNetBase.GetManagedObject(_unmanaged_result, typeof(IXLAVIK.ImageViz.Nodes.Luts.SoMorphoLut2D)) as IXLAVIK.ImageViz.Nodes.Luts.SoMorphoLut2D;
                return result;
            }
            set
            {
                // The base container field performs the assignment; DisposeInternal uses it with
                // null.
                base.Value = value;
            }
        }
        #endregion
        
        #region Operators
        /// <summary>
        /// Copies f into this field on the native side; a null f throws before any native call.
        /// </summary>
        public unsafe void CopyFrom(SoSFMorphoLut2D f)
        {
            if (f == null)
                throw new ArgumentNullException();
            NativeMethods.ivWin_SoSFMorphoLut2D__copyFrom(((global::SoSFMorphoLut2D*)this.UnmanagedHandle.ToPointer()), (global::SoSFMorphoLut2D*)SoNetBase.GetUnmanagedHandle(f).ToPointer());
        }
        #endregion

        #region Destructor

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override unsafe void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            IXLAVIK.Inventor.Fields.SoFieldContainer o = null;
            // Only managed disposal of a field not yet disposed takes this path.
            if (!this.HasDispose && disposingManaged)
            {
                // Fetch the wrapper before clearing: after Value is set to null, the native getter
                // can no longer reach the old node.
                o = PanObjectManager.GetManagedObjectFor(new IntPtr(NativeMethods.ivWin_SoSFMorphoLut2D__getValue__0033(((global::SoSFMorphoLut2D*)this.UnmanagedHandle.ToPointer()))), typeof(IXLAVIK.Inventor.Fields.SoFieldContainer), false) as IXLAVIK.Inventor.Fields.SoFieldContainer;
                {
                    // The field releases the node before the node's wrapper is disposed.
                    this.Value = null;
                    if (null != o)
                    {
                        // A wrapper that does not report IsDisposable stays undisposed.
                        if (o.IsDisposable)
                        {
                            var _obj = o as IDisposable;
                            if (_obj != null)
                            { _obj.Dispose(); _obj = null; }
                        }
                    }
                }
            }
            // Base disposal runs in every case, after the value handling.
            base.DisposeInternal(disposingManaged);
        }

        #endregion
        
        #region Constructors and Destructor
        /// <summary>
        /// Adopts the native field at obj. The handle is set after the delayed base construction
        /// and before InitializeManagedFields.
        /// </summary>
        protected internal unsafe SoSFMorphoLut2D(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.delayed_init)
        {
            var _obj = (global::SoSFMorphoLut2D*)obj.ToPointer();
            var _inst = new IntPtr(_obj);
            this.SetUnmanagedHandle(_inst);
            this.InitializeManagedFields();
        }
        
        protected internal SoSFMorphoLut2D(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        #endregion
                #region ISoField members
        /// <summary>
        /// Older accessor that returns the same node wrapper as the Value getter, or null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since OpenInventor 10520. Use Value property instead.")]
        public unsafe IXLAVIK.ImageViz.Nodes.Luts.SoMorphoLut2D GetValue()
        {
            IXLAVIK.ImageViz.Nodes.Luts.SoMorphoLut2D result = null;
            global::SoMorphoLut2D* v;
            v = NativeMethods.ivWin_SoSFMorphoLut2D__getValue__0033(((global::SoSFMorphoLut2D*)this.UnmanagedHandle.ToPointer()));
            if (v == null)
                return null;
            result = SoNetBase.GetManagedObject(v, typeof(IXLAVIK.ImageViz.Nodes.Luts.SoMorphoLut2D)) as IXLAVIK.ImageViz.Nodes.Luts.SoMorphoLut2D;
            return result;
        }
        #endregion
    }

}
