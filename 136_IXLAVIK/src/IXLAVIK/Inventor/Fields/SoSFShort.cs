/*
 * Wraps a native short field as a 16-bit managed value. Value and the obsolete GetValue and
 * SetValue call the same Module1 functions, dbjb to read and dbje to write, so every path reaches
 * the same native state. Unlike the node, path, plane and rotation wrappers, Value is not virtual
 * and the class implements no ISoSField interface. Copying and equality go through Module1.dbjd
 * and Module1.dbjf with both fields' native pointers.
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

    public class SoSFShort : SoSField
    {
        protected internal unsafe SoSFShort(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Managed)
        {
            // The address is stored unchanged as the handle before InitializeManagedFields is
            // called.
            global::SoSFShort* nativeObject = (global::SoSFShort*) obj.ToPointer();
            IntPtr newUnmanagedHandle = new IntPtr(nativeObject);
            base.SetUnmanagedHandle(newUnmanagedHandle);
            base.InitializeManagedFields();
        }

        protected internal SoSFShort(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        public unsafe void CopyFrom(SoSFShort f)
        {
            if (f == null)
            {
                // Throws ArgumentNullException before any native call when no source field is
                // given.
                throw new ArgumentNullException();
            }
            IntPtr ptr = SoNetBase.GetUnmanagedHandle(f);
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            Module1.dbjd((global::SoSFShort*) unmanagedHandle.ToPointer(), (global::SoSFShort*) ptr.ToPointer());
            // Keeps this wrapper reachable until Module1.dbjd returns.
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoSFShort o1, SoSFShort o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            bool flag = o1 == o2;
            // Defined as the negation of the overloaded ==.
            return !flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoSFShort o1, SoSFShort o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            bool flag = ReferenceEquals(o1, null);
            // Both null gives true, and one null gives false. Two instances are compared through
            // Equals.
            return flag ? ReferenceEquals(o2, null) : o1.Equals(o2);
        }

        [EditorBrowsable(EditorBrowsableState.Never), 
        Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public unsafe void SetValue(short newValue)
        {
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // Same native call as the Value setter, so the two are interchangeable.
            Module1.dbje((global::SoSFShort*) unmanagedHandle.ToPointer(), newValue);
            GC.KeepAlive(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never), 
        Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public unsafe short GetValue()
        {
            short num;
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // Returns whatever Module1.dbjb returns, as does the Value getter.
            num = Module1.dbjb((global::SoSFShort*) unmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return num;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // Exact runtime-type match is required, so a derived field type never equals a plain
            // SoSFShort.
            if ((obj == null) || !obj.GetType().Equals(base.GetType()))
            {
                GC.KeepAlive(this);
                return false;
            }
            bool flag; 
            IntPtr ptr = ((SoNetBase)obj).UnmanagedHandle;
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // Zero from Module1.dbjf means unequal; any other value means equal.
            if (Module1.dbjf((global::SoSFShort*) unmanagedHandle.ToPointer(), (global::SoSFShort*) ptr.ToPointer()) == 0)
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
        /// Not virtual, so a derived class can hide this property but not override it.
        /// </summary>
        public unsafe short Value
        {
            get
            {
                short num;
                IntPtr unmanagedHandle = base.UnmanagedHandle;
                // Each read calls into native code; nothing is cached in the wrapper.
                num = Module1.dbjb((global::SoSFShort*) unmanagedHandle.ToPointer());
                GC.KeepAlive(this);
                return num;
            }
            set
            {
                IntPtr unmanagedHandle = base.UnmanagedHandle;
                // The parameter is already a short, so out-of-range numbers are handled by the
                // caller's cast. For example, an unchecked (short)40000 becomes -25536 before it
                // ever reaches dbje.
                Module1.dbje((global::SoSFShort*) unmanagedHandle.ToPointer(), value);
                GC.KeepAlive(this);
            }
        }
    }
}
