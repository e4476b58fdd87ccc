/*
 * Exposes a native name field as a managed string that can be read but not assigned here, with
 * copying and equality forwarded to Module1 calls. A wrapper gets its handle either from a native
 * pointer in the protected constructor or from the base constructor. Value and the obsolete
 * GetValue read the same way. The native pointer goes to Module1.dbic, that result goes to
 * Module1.ctbb, and a new managed string is built from what ctbb returns. Equality uses the same
 * exact-type check and native comparison as the other field wrappers in this namespace.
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

    public class SoSFName : SoSField
    {
        protected internal SoSFName(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoSFName(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Managed)
        {
            // The handle comes straight from the caller's pointer and is set before
            // InitializeManagedFields runs.
            global::SoSFName* nativeObject = (global::SoSFName*) obj.ToPointer();
            IntPtr newUnmanagedHandle = new IntPtr(nativeObject);
            base.SetUnmanagedHandle(newUnmanagedHandle);
            base.InitializeManagedFields();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoSFName o1, SoSFName o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Reuses the overloaded == so null handling and the call to Equals live in one place;
            // the result is simply negated.
            bool flag = o1 == o2;
            return !flag;
        }

        public unsafe void CopyFrom(SoSFName f)
        {
            if (f == null)
            {
                // The exception carries no parameter name and is thrown before either handle is
                // fetched.
                throw new ArgumentNullException();
            }
            IntPtr ptr = SoNetBase.GetUnmanagedHandle(f);
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            Module1.dbie((global::SoSFName*) unmanagedHandle.ToPointer(), (global::SoSFName*) ptr.ToPointer());
            // Only this wrapper is kept alive here, until Module1.dbie has returned.
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoSFName o1, SoSFName o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            bool flag = ReferenceEquals(o1, null);
            // Both null gives true, and exactly one null gives false. Two non-null fields are
            // compared through Equals, not by reference.
            return flag ? ReferenceEquals(o2, null) : o1.Equals(o2);
        }

        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead."), 
        EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe string GetValue()
        {
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // Constructing a string from a pointer copies the characters. The returned string
            // therefore stays the same if the native field changes afterwards.
            string str = new string(Module1.ctbb(Module1.dbic((global::SoSFName*) unmanagedHandle.ToPointer())));
            GC.KeepAlive(this);
            return str;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // Exact runtime-type match is required. A derived field type never equals a base
            // SoSFName, and that case returns before any native call.
            if ((obj == null) || !obj.GetType().Equals(base.GetType()))
            {
                GC.KeepAlive(this);
                return false;
            }
            bool flag; 
            IntPtr ptr = ((SoNetBase)obj).UnmanagedHandle;
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // Module1.dbig returning zero means unequal; any other value means equal.
            if (Module1.dbig((global::SoSFName*) unmanagedHandle.ToPointer(), (global::SoSFName*) ptr.ToPointer()) == 0)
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
        /// This property has only a getter. Each read repeats the dbic and ctbb calls and yields a
        /// fresh string, exactly like GetValue.
        /// </summary>
        public unsafe string Value
        {
            get
            {
                IntPtr unmanagedHandle = base.UnmanagedHandle;
                string str = new string(Module1.ctbb(Module1.dbic((global::SoSFName*) unmanagedHandle.ToPointer())));
                GC.KeepAlive(this);
                return str;
            }
        }
    }
}
