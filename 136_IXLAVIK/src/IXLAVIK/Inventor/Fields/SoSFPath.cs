/*
 * Wraps a native field that holds a path pointer and exposes it as a managed SoPath through
 * ISoSField<SoPath>. Module1.dbim yields the field's native path pointer. Null maps to null;
 * otherwise Module1.bogk supplies an object that is cast to SoPath. Writes send the path's handle
 * and the field's handle to Module1.dbip, and CopyFrom and Equals forward both field pointers to
 * Module1.dbio and Module1.dbiq. On managed disposal the field finds the wrapper for the path it
 * currently holds, sets Value to null, then disposes that wrapper if it is disposable.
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
    using System.Xml.Serialization;

    public class SoSFPath : SoSField, ISoSField<SoPath>
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override unsafe void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Path release happens only when HasDispose is false and disposingManaged is true. The
            // base disposal below always follows.
            if (!base.HasDispose && disposingManaged)
            {
                SoPath managedObjectFor;
                IntPtr ptr = base.UnmanagedHandle;
                // Unlike the node field, dbim takes only the field pointer. Its result is read
                // here before Value is cleared, so it is the path held on entry.
                IntPtr pathHandle = new IntPtr(Module1.dbim((global::SoSFPath*) ptr.ToPointer()));
                // The third argument is passed as false, exactly as in the node field's disposal.
                managedObjectFor = (SoPath) PanObjectManager.GetManagedObjectFor(pathHandle, typeof(SoPath), false);
                // Clearing goes through the virtual setter, so a derived override of Value
                // participates in disposal.
                this.Value = null;
                // The object cast gives a reference null test. Disposal happens only after Value
                // has been set to null, and only if IsDisposable is true.
                if ((null != (object) managedObjectFor) && managedObjectFor.IsDisposable)
                {
                    ((IDisposable) managedObjectFor).Dispose();
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        protected internal unsafe SoSFPath(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Managed)
        {
            // The caller's pointer becomes the unmanaged handle before InitializeManagedFields
            // runs.
            global::SoSFPath* nativeObject = (global::SoSFPath*) obj.ToPointer();
            IntPtr newUnmanagedHandle = new IntPtr(nativeObject);
            base.SetUnmanagedHandle(newUnmanagedHandle);
            base.InitializeManagedFields();
        }

        protected internal SoSFPath(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        public unsafe void CopyFrom(SoSFPath f)
        {
            if (f == null)
            {
                // A null argument stops here, before Module1.dbio is called.
                throw new ArgumentNullException();
            }
            IntPtr ptr = SoNetBase.GetUnmanagedHandle(f);
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            Module1.dbio((global::SoSFPath*) unmanagedHandle.ToPointer(), (global::SoSFPath*) ptr.ToPointer());
            // Keeps this wrapper reachable until Module1.dbio returns.
            GC.KeepAlive(this);
        }

        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead."), 
        EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe SoPath GetValue()
        {
            SoPath path;
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // Same steps as the Value getter: read the pointer, map null to null, otherwise call
            // bogk.
            global::SoPath* value = Module1.dbim((global::SoSFPath*) unmanagedHandle.ToPointer());
            if (value == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            // The cast throws InvalidCastException if bogk returns something other than a SoPath;
            // a null result stays null.
            path = (SoPath) Module1.bogk(value, typeof(SoPath));
            GC.KeepAlive(this);
            return path;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // Exact type equality is needed, so derived field types are never equal to SoSFPath
            // here.
            if ((obj == null) || !obj.GetType().Equals(base.GetType()))
            {
                GC.KeepAlive(this);
                return false;
            }
            bool flag; 
            IntPtr ptr = ((SoNetBase)obj).UnmanagedHandle;
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // Module1.dbiq returning non-zero means equal.
            if (Module1.dbiq((global::SoSFPath*) unmanagedHandle.ToPointer(), (global::SoSFPath*) ptr.ToPointer()) == 0)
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

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoSFPath o1, SoSFPath o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Defined as the negation of the overloaded ==, so both operators stay consistent.
            bool flag = o1 == o2;
            return !flag;
        }

        [EditorBrowsable(EditorBrowsableState.Never), 
        Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public unsafe void SetValue(SoPath newValue)
        {
            IntPtr ptr = SoNetBase.GetUnmanagedHandle(newValue);
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // Not virtual, so unlike assigning Value this bypasses derived overrides while calling
            // the same Module1.dbip.
            Module1.dbip((global::SoSFPath*) unmanagedHandle.ToPointer(), (global::SoPath*) ptr.ToPointer());
            // newValue is kept alive because its raw pointer was passed to native code.
            GC.KeepAlive(newValue);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoSFPath o1, SoSFPath o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            bool flag = ReferenceEquals(o1, null);
            // Null only equals null; non-null pairs are settled by Equals and its native
            // comparison.
            return flag ? ReferenceEquals(o2, null) : o1.Equals(o2);
        }

        /// <summary>
        /// Virtual, and used by DisposeInternal to clear the field.
        /// </summary>
        public virtual unsafe SoPath Value
        {
            get
            {
                SoPath path;
                IntPtr unmanagedHandle = base.UnmanagedHandle;
                global::SoPath* nativePath = Module1.dbim((global::SoSFPath*) unmanagedHandle.ToPointer());
                // No native path means null, and bogk is not called.
                if (nativePath == null)
                {
                    GC.KeepAlive(this);
                    return null;
                }
                path = (SoPath) Module1.bogk(nativePath, typeof(SoPath));
                GC.KeepAlive(this);
                return path;
            }
            set
            {
                // The static GetUnmanagedHandle reads the handle without dereferencing value.
                IntPtr ptr = SoNetBase.GetUnmanagedHandle(value);
                IntPtr unmanagedHandle = base.UnmanagedHandle;
                Module1.dbip((global::SoSFPath*) unmanagedHandle.ToPointer(), (global::SoPath*) ptr.ToPointer());
                // Both the assigned path and this field stay reachable across the native call.
                GC.KeepAlive(value);
                GC.KeepAlive(this);
            }
        }
    }
}
