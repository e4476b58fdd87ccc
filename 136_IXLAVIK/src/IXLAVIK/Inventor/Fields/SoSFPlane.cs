/*
 * Wraps a native plane field and exposes its value as an SbPlane through ISoSField<SbPlane>. Reads
 * take the pointer Module1.dbir returns for the field and pass it, with 0x10, to
 * SbUtils.Marshall<SbPlane>. Writes hand this field's handle and the new plane to setValue. The
 * public constructor registers the field with CommonConstructor and then assigns the default
 * through the virtual Value setter. Copying and equality send both fields' native pointers to
 * Module1.dbit and Module1.dbiv.
 */
namespace IXLAVIK.Inventor.Fields
{
    using IXLAVIK;
    using IXLAVIK.Cluster;
    using IXLAVIK.GUI;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Aliases;
    using IXLAVIK.Inventor.Annex;
    using IXLAVIK.Inventor.Anf;
    using IXLAVIK.Inventor.Draggers;
    using IXLAVIK.Inventor.Elements;
    using IXLAVIK.Inventor.Errors;
    using IXLAVIK.Inventor.Events;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Geometry;
    using IXLAVIK.Inventor.Lists;
    using IXLAVIK.Inventor.Manips;
    using IXLAVIK.Inventor.Nodekits;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.SIM;
    using IXLAVIK.Inventor.Sensors;
    using IXLAVIK.Inventor.Upgrader;
    using IXLAVIK.Inventor.VolumeViz;
    using IXLAVIK.Inventor.WEB;
    using IXLAVIK.Inventor.Xml;
    using IXLAVIK.SbLinear;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.Contracts;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public class SoSFPlane : SoSField, ISoSField<SbPlane>
    {
        protected internal unsafe SoSFPlane(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Managed)
        {
            // The given pointer is stored as the handle before InitializeManagedFields is called.
            global::SoSFPlane* nativeObject = (global::SoSFPlane*) obj.ToPointer();
            IntPtr newUnmanagedHandle = new IntPtr(nativeObject);
            base.SetUnmanagedHandle(newUnmanagedHandle);
            base.InitializeManagedFields();
        }

        protected internal SoSFPlane(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adds a field named fieldName to fieldContainer and sets it to defaultValue.
        /// </summary>
        public SoSFPlane(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, SbPlane defaultValue)
            : base(SoNetBase.ConstructorCommand.Internal)
        {
            // Registration on the container comes first; only afterwards is the default value
            // written.
            CommonConstructor(fieldContainer, fieldName, fieldType);
            // This is a virtual call made from the constructor, so a derived override of Value
            // runs before the derived constructor body.
            Value = defaultValue;
        }

        public unsafe void CopyFrom(SoSFPlane f)
        {
            if (f == null)
            {
                // Rejects a null source before any native pointer is read.
                throw new ArgumentNullException();
            }
            IntPtr ptr = SoNetBase.GetUnmanagedHandle(f);
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            Module1.dbit((global::SoSFPlane*) unmanagedHandle.ToPointer(), (global::SoSFPlane*) ptr.ToPointer());
            // Only this is kept alive, until Module1.dbit returns.
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoSFPlane o1, SoSFPlane o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            bool flag = o1 == o2;
            // Simply negates the overloaded == result.
            return !flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoSFPlane o1, SoSFPlane o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            bool flag = ReferenceEquals(o1, null);
            // Two nulls are equal. A non-null o1 defers to Equals, which returns false for a null
            // o2.
            return flag ? ReferenceEquals(o2, null) : o1.Equals(o2);
        }

        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead."), 
        EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe SbPlane GetValue()
        {
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // Each call passes the pointer from dbir and 0x10 to SbUtils.Marshall, giving the same
            // result as the Value getter.
            SbPlane plane = SbUtils.Marshall<SbPlane>(new IntPtr(Module1.dbir((global::SoSFPlane*) unmanagedHandle.ToPointer())), 0x10);
            GC.KeepAlive(this);
            return plane;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // Requires identical runtime types, so a derived field type is never equal to a plain
            // SoSFPlane.
            if ((obj == null) || !obj.GetType().Equals(base.GetType()))
            {
                GC.KeepAlive(this);
                return false;
            }
            bool flag; 
            IntPtr ptr = ((SoNetBase)obj).UnmanagedHandle;
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // A zero result from Module1.dbiv means unequal; anything else means equal.
            if (Module1.dbiv((global::SoSFPlane*) unmanagedHandle.ToPointer(), (global::SoSFPlane*) ptr.ToPointer()) == 0)
            {
                flag = false;
            }
            else
            {
                flag = true;
            }
            GC.KeepAlive(this);
            return flag;
        }

        /// <summary>
        /// Virtual, and used by the public constructor to write the default.
        /// </summary>
        public virtual unsafe SbPlane Value
        {
            get
            {
                IntPtr unmanagedHandle = base.UnmanagedHandle;
                // Reads again on every access; nothing is cached in the wrapper.
                SbPlane plane = SbUtils.Marshall<SbPlane>(new IntPtr(Module1.dbir((global::SoSFPlane*) unmanagedHandle.ToPointer())), 0x10);
                GC.KeepAlive(this);
                return plane;
            }
            set
            {
                // setValue receives the handle and the plane directly, so no Module1 call appears
                // in this setter.
                setValue(this.UnmanagedHandle, value);
                GC.KeepAlive(this);
            }
        }
    }
}
