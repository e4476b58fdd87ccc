/*
 * Wraps a native field that holds a node pointer and exposes it as a managed SoNode through
 * ISoSField<SoNode>. Reads pass the handle and a second argument of 0 to Module1.dbij. A null
 * native pointer becomes null; otherwise Module1.bnyk supplies an object that is cast to SoNode.
 * Writes pass the node's unmanaged handle and the field's handle to Module1.dbik, keeping both
 * wrappers alive across the call. The public constructor registers the field with
 * CommonConstructor and then assigns the default through Value. On managed disposal the field
 * finds the wrapper for its current node, clears Value, and disposes that wrapper if it reports
 * IsDisposable.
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

    public class SoSFNode : SoSField, ISoSField<SoNode>
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override unsafe void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // The release step runs only when HasDispose is false and disposal comes from managed
            // code. base.DisposeInternal runs afterwards in every case.
            if (!base.HasDispose && disposingManaged)
            {
                SoNode managedObjectFor;
                IntPtr ptr = base.UnmanagedHandle;
                IntPtr nodeHandle = new IntPtr(Module1.dbij((global::SoSFNode*) ptr.ToPointer(), 0));
                // The wrapper is looked up before Value is cleared, so the lookup uses the native
                // pointer the field held on entry. Swapping the two steps would look up whatever
                // dbij returns after the clear.
                managedObjectFor = (SoNode) PanObjectManager.GetManagedObjectFor(nodeHandle, typeof(SoNode), false);
                // This assignment goes through the virtual Value setter, so an override in a
                // derived class runs during disposal.
                this.Value = null;
                // Casting to object makes this a plain reference null test. The wrapper is
                // disposed only after Value has been set to null, and only if it says it is
                // disposable.
                if ((null != (object) managedObjectFor) && managedObjectFor.IsDisposable)
                {
                    ((IDisposable) managedObjectFor).Dispose();
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        protected internal SoSFNode(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adds a field named fieldName to fieldContainer and sets it to defaultValue.
        /// </summary>
        public SoSFNode(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, SoNode defaultValue)
            : base(SoNetBase.ConstructorCommand.Internal)
        {
            // CommonConstructor receives the container, name and field type first. The default
            // value is assigned only after that call returns.
            CommonConstructor(fieldContainer, fieldName, fieldType);
            // Calling the virtual setter from a constructor means an override in a derived class
            // runs before that class's own constructor body.
            Value = defaultValue;
        }

        protected internal unsafe SoSFNode(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Managed)
        {
            global::SoSFNode* nativeObject = (global::SoSFNode*) obj.ToPointer();
            IntPtr newUnmanagedHandle = new IntPtr(nativeObject);
            base.SetUnmanagedHandle(newUnmanagedHandle);
            base.InitializeManagedFields();
        }

        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead."), 
        EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe SoNode GetValue()
        {
            SoNode node;
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // This obsolete method repeats the Value getter step for step, including the 0 passed
            // to dbij and the null check below.
            global::SoNode* value = Module1.dbij((global::SoSFNode*) unmanagedHandle.ToPointer(), 0);
            if (value == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            node = (SoNode) Module1.bnyk(value, typeof(SoNode));
            GC.KeepAlive(this);
            return node;
        }

        public unsafe void CopyFrom(SoSFNode f)
        {
            if (f == null)
            {
                // A null source is rejected before any native pointer is read.
                throw new ArgumentNullException();
            }
            IntPtr ptr = SoNetBase.GetUnmanagedHandle(f);
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // Both field pointers go to Module1.dbii. Only this is kept alive below.
            Module1.dbii((global::SoSFNode*) unmanagedHandle.ToPointer(), (global::SoSFNode*) ptr.ToPointer());
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // Requires the exact same runtime type, so a subclass of SoSFNode never equals a plain
            // SoSFNode.
            if ((obj == null) || !obj.GetType().Equals(base.GetType()))
            {
                GC.KeepAlive(this);
                return false;
            }
            bool flag; 
            IntPtr ptr = ((SoNetBase)obj).UnmanagedHandle;
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // A zero result from Module1.dbil is false; every other value is true.
            if (Module1.dbil((global::SoSFNode*) unmanagedHandle.ToPointer(), (global::SoSFNode*) ptr.ToPointer()) == 0)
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

        [EditorBrowsable(EditorBrowsableState.Never), 
        Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public unsafe void SetValue(SoNode newValue)
        {
            IntPtr ptr = SoNetBase.GetUnmanagedHandle(newValue);
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // This does the same as the Value setter but is not virtual, so calling it bypasses
            // any override of Value.
            Module1.dbik((global::SoSFNode*) unmanagedHandle.ToPointer(), (global::SoNode*) ptr.ToPointer());
            // newValue is kept reachable as well, because its raw pointer has just been handed to
            // native code.
            GC.KeepAlive(newValue);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoSFNode o1, SoSFNode o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            bool flag = o1 == o2;
            return !flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoSFNode o1, SoSFNode o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            bool flag = ReferenceEquals(o1, null);
            // Null against null is equal. Otherwise o1.Equals decides, which fails for a null o2
            // through its own null test.
            return flag ? ReferenceEquals(o2, null) : o1.Equals(o2);
        }

        /// <summary>
        /// This property is virtual, and both DisposeInternal and the public constructor assign
        /// through it, so overrides affect those paths.
        /// </summary>
        public virtual unsafe SoNode Value
        {
            get
            {
                SoNode node;
                IntPtr unmanagedHandle = base.UnmanagedHandle;
                global::SoNode* nativeNode = Module1.dbij((global::SoSFNode*) unmanagedHandle.ToPointer(), 0);
                // A null native pointer returns null without calling bnyk.
                if (nativeNode == null)
                {
                    GC.KeepAlive(this);
                    return null;
                }
                // The explicit cast throws InvalidCastException if bnyk returns an object that is
                // not a SoNode.
                node = (SoNode) Module1.bnyk(nativeNode, typeof(SoNode));
                GC.KeepAlive(this);
                return node;
            }
            set
            {
                // The handle is fetched with the static GetUnmanagedHandle, which takes the node
                // as an argument instead of dereferencing value.
                IntPtr ptr = SoNetBase.GetUnmanagedHandle(value);
                IntPtr unmanagedHandle = base.UnmanagedHandle;
                Module1.dbik((global::SoSFNode*) unmanagedHandle.ToPointer(), (global::SoNode*) ptr.ToPointer());
                // Both the node and this field stay reachable until Module1.dbik has returned.
                GC.KeepAlive(value);
                GC.KeepAlive(this);
            }
        }
    }
}
