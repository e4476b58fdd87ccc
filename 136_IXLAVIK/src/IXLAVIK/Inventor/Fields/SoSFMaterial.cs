namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;

    /// <summary>
    /// SoSFMaterial is a subclass of SoSFFieldContainer used to store an SoMaterial instance. 
    /// It is also derived from SoField and inherits all its functionality. 
    /// In fact, the methods in that base class was what you will want to use most of the time, such as SoField::setValue(). 
    /// </summary>
    unsafe public class SoSFMaterial : SoSFFieldContainer , ISoSField<SoMaterial>
    {
        /// <summary>
        /// Hides the base Value with a typed SoMaterial getter; the setter still goes through the
        /// base field.
        /// </summary>
        public virtual unsafe SoMaterial Value
        {
            get
            {
                // Uses the material-specific native getter, so the wrapper comes back as
                // SoMaterial.
                global::SoMaterial* n = Module1.ctef((global::SoSFMaterial*)UnmanagedHandle.ToPointer());
                if (n == null)
                {
                    GC.KeepAlive(this);
                    return null;
                }
                IXLAVIK.Inventor.SoNetBase result = Module1.bomb(n, typeof(IXLAVIK.Inventor.Nodes.SoMaterial));
                GC.KeepAlive(this);
                return (SoMaterial)result;
            }
            set
            {
                // Setting passes through the container setter, which takes any SoFieldContainer.
                base.Value = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeInternal(Boolean disposingManaged)
        {
            // The held material is released only on explicit disposal, not from the finalizer.
            if (!HasDispose && disposingManaged)
            {
                // Read before Value is cleared, so the existing wrapper can still be found.
                IntPtr nativePtr = new IntPtr((global::SoMaterial*)Module1.ctef((global::SoSFMaterial*)UnmanagedHandle.ToPointer()));
                // The lookup uses the container type, so it finds the same wrapper the base class
                // would find.
                var val = PanObjectManager.GetManagedObjectFor(nativePtr, typeof(SoFieldContainer), false) as IXLAVIK.Inventor.Fields.SoFieldContainer;
                // Clearing through the base setter sends a null container to the native field.
                Value = null;
                if (val != null && val.IsDisposable)
                    val.Dispose();
            }
            // After this the base disposal also runs its own release step, but Value is already
            // null by then.
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected internal unsafe SoSFMaterial(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Custom)
        {
            SetUnmanagedHandle(new IntPtr((global::SoSFMaterial*)obj.ToPointer()));
            InitializeManagedFields();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected internal SoSFMaterial(ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Copies a Field from another Field having the same type. 
        /// </summary>
        public unsafe void CopyFrom(SoSFMaterial f)
        {
            // The null check goes through the base type's operator; a null argument throws.
            if (f == (SoSFFieldContainer)null)
                throw new ArgumentNullException();
            Module1.dbho((global::SoSFMaterial*)UnmanagedHandle.ToPointer(), (global::SoSFMaterial*)SoNetBase.GetUnmanagedHandle(f).ToPointer());
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Value getter
        /// </summary>
        [Obsolete("Obsolete since Open Inventor 101000. Use Value property instead."), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe SoMaterial GetValue()
        {
            global::SoMaterial* n = Module1.ctef((global::SoSFMaterial*)UnmanagedHandle.ToPointer());
            if (n == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            IXLAVIK.Inventor.SoNetBase result = Module1.bomb(n, typeof(IXLAVIK.Inventor.Nodes.SoMaterial));
            GC.KeepAlive(this);
            return (SoMaterial)result;
        }
    }
}
