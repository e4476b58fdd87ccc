/*
 * Wraps a native field pointer in a managed SoSField subclass and forwards copying and equality to
 * Module1 calls. A wrapper is bound either to an existing native pointer, stored as its unmanaged
 * handle, or through the base constructor with a ConstructorCommand. CopyFrom and Equals each read
 * this wrapper's handle and the other wrapper's handle and pass both native pointers to a single
 * Module1 function. The == and != operators route through Equals, so all three agree. No value
 * accessor is declared in this class.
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
    using System.Diagnostics.Contracts;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public class SoSFMemObj : SoSField
    {
        protected internal unsafe SoSFMemObj(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Managed)
        {
            // Casting to global::SoSFMemObj* and back into an IntPtr leaves the address unchanged.
            // The handle is stored before InitializeManagedFields, so it is already in place when
            // that call runs.
            global::SoSFMemObj* nativeObject = (global::SoSFMemObj*) obj.ToPointer();
            IntPtr newUnmanagedHandle = new IntPtr(nativeObject);
            base.SetUnmanagedHandle(newUnmanagedHandle);
            base.InitializeManagedFields();
        }

        protected internal SoSFMemObj(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        public unsafe void CopyFrom(SoSFMemObj f)
        {
            if (f == null)
            {
                // A null source throws before any handle is read, so Module1.dbia is never reached
                // with a missing argument wrapper.
                throw new ArgumentNullException();
            }
            IntPtr ptr = SoNetBase.GetUnmanagedHandle(f);
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            Module1.dbia((global::SoSFMemObj*) unmanagedHandle.ToPointer(), (global::SoSFMemObj*) ptr.ToPointer());
            // Keeps this wrapper reachable until Module1.dbia has returned, so it cannot be
            // collected while its raw pointer is in use.
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoSFMemObj o1, SoSFMemObj o2)
        {
            // Makes sure SoNetBase's static constructor has run before comparing;
            // RunClassConstructor does nothing if it already has.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            bool flag = o1 == o2;
            return !flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoSFMemObj o1, SoSFMemObj o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            bool flag = ReferenceEquals(o1, null);
            // Two nulls compare equal, and a null against a non-null compares unequal. Otherwise
            // the answer comes from o1.Equals(o2), which asks native code rather than comparing
            // references.
            return flag ? ReferenceEquals(o2, null) : o1.Equals(o2);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // The type test is exact. An instance of a class derived from SoSFMemObj is unequal to
            // a plain SoSFMemObj even if both wrap the same native pointer, because the method
            // returns before any native call.
            if ((obj == null) || !obj.GetType().Equals(base.GetType()))
            {
                GC.KeepAlive(this);
                return false;
            }
            bool flag; 
            IntPtr ptr = ((SoNetBase)obj).UnmanagedHandle;
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // Any non-zero result from Module1.dbib counts as equal; only zero means unequal.
            if (Module1.dbib((global::SoSFMemObj*) unmanagedHandle.ToPointer(), (global::SoSFMemObj*) ptr.ToPointer()) == 0)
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
    }
}
