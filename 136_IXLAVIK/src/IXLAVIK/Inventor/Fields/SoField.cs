/*
 * Wraps a native field. The connection and flag methods share one pattern: take the native pointer
 * from the handle, call a Module1 entry, keep this wrapper and any argument wrapper reachable
 * until it returns, and report int results as true when nonzero. A field wrapper is either bound
 * to an existing native pointer or created by asking a container to add a named native field.
 * Equality asks the native side to compare two wrappers of the same runtime type, and == and !=
 * build on Equals with null handling. Dispose runs a locked managed cleanup that removes the
 * handle-to-wrapper mapping and marks the wrapper disposed.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    public class SoField : SoNetBase
    {
        /// <summary>
        /// <para>Field types</para>
        /// </summary>
        public enum FieldTypes : int
        {
            HIDDEN_FIELD,
            EVENTIN_FIELD,
            EVENTOUT_FIELD,
            FIELD_EVENTIN_FIELD,
            INTERNAL_FIELD,
            EXPOSED_FIELD,
            PRIVATE_FIELD,
            UNSUPPORTED_FIELD,
            /// <summary>
            /// Names the callers give the kind of an ordinary field they add to a container.
            /// </summary>
            DefaultValue = EXPOSED_FIELD,
            /// <summary>
            /// DEFAULT, ExposedInput and SF_FIELD are further names for the value of EXPOSED_FIELD,
            /// so they compare equal to it and to DefaultValue.
            /// </summary>
            DEFAULT = EXPOSED_FIELD,
            ExposedInput = EXPOSED_FIELD,
            SF_FIELD = EXPOSED_FIELD
        }

        /// <summary>
        /// Binding the native handle is left to the base constructor with c.
        /// </summary>
        protected internal SoField(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Binds the wrapper to an existing native field; c is ignored and the base always gets
        /// NOINIT.
        /// </summary>
        protected unsafe internal SoField(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NOINIT)
        {
            IntPtr handle;
            global::SoField* ptr = (global::SoField*)obj.ToPointer();
            handle = (IntPtr)ptr;
            SetUnmanagedHandle(handle);
            InitializeManagedFields();
        }

        /// <summary>
        /// For the public constructors that add a field to a container: the container makes the
        /// native field named fieldName and this wrapper takes it.
        /// </summary>
        private protected unsafe void CommonConstructor(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType)
        {
            // The container is kept reachable until addField has returned, and the pointer it
            // returns becomes this wrapper's handle.
            SetUnmanagedHandle(new IntPtr(global::Module1.SoFieldContainer_addField(SoNetBase.GetUnmanagedHandle(fieldContainer).ToPointer(), fieldName)));
            GC.KeepAlive(fieldContainer);
        }

        /// <summary>
        /// The native field as a pointer of the given native type.
        /// </summary>
        internal unsafe T* GetUnmanagedHandleAsInventorPointer<T>() where T : unmanaged
        {
            // The cast is unchecked, so the caller must choose a T that matches the actual native
            // field type.
            T* ptr = (T*)UnmanagedHandle.ToPointer();
            GC.KeepAlive(this);
            return ptr;
        }

        /// <summary>
        /// Sets the value from its text form (as in a scene file); false when the text does not
        /// parse.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Set(string valueString)
        {
            bool res = global::Module1.SoField_set(UnmanagedHandle.ToPointer(), valueString) != 0;
            GC.KeepAlive(this);
            return res;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AppendConnection(IXLAVIK.Inventor.Engines.SoEngineOutput engineOutput)
        {
            // Both AppendConnection overloads call cwsr; the only difference is the pointer type
            // of the source, an engine output here and a field in the next overload.
            int res = global::Module1.cwsr((global::SoField*)UnmanagedHandle.ToPointer(), (global::SoEngineOutput*)GetUnmanagedHandle(engineOutput).ToPointer());
            GC.KeepAlive(engineOutput);
            GC.KeepAlive(this);
            return res != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AppendConnection(SoField field)
        {
            int res = global::Module1.cwsr((global::SoField*)UnmanagedHandle.ToPointer(), (global::SoField*)GetUnmanagedHandle(field).ToPointer());
            GC.KeepAlive(field);
            GC.KeepAlive(this);
            return res != 0;
        }

        public unsafe void Disconnect()
        {
            IntPtr obj = base.UnmanagedHandle;
            // The three Disconnect overloads all call cwss, passing no source, a field source, or
            // an engine-output source.
            global::Module1.cwss((global::SoField*)obj.ToPointer());
            GC.KeepAlive(this);
        }

        public unsafe void Disconnect(SoField field)
        {
            IntPtr obj = base.UnmanagedHandle;
            global::Module1.cwss((global::SoField*)obj.ToPointer(), (global::SoField*)GetUnmanagedHandle(field).ToPointer());
            GC.KeepAlive(field);
            GC.KeepAlive(this);
        }

        public unsafe void Disconnect(IXLAVIK.Inventor.Engines.SoEngineOutput engineOutput)
        {
            IntPtr obj = base.UnmanagedHandle;
            global::Module1.cwss((global::SoField*)obj.ToPointer(), (global::SoEngineOutput*)GetUnmanagedHandle(engineOutput).ToPointer());
            GC.KeepAlive(engineOutput);
            GC.KeepAlive(this);
        }

        public unsafe int GetNumConnections()
        {
            IntPtr obj = base.UnmanagedHandle;
            // The count is returned as the native int, with none of the zero test the flag queries
            // apply.
            int res = global::Module1.cwsl((global::SoField*)obj.ToPointer());
            GC.KeepAlive(this);
            return res;
        }

        public unsafe void SetIgnored([MarshalAs(UnmanagedType.U1)]bool ig)
        {
            // The flag is sent as 1 or 0, the int the native call takes; EnableConnection maps its
            // flag the same way.
            int num = ig ? 1 : 0;
            IntPtr obj = base.UnmanagedHandle;
            global::Module1.cwso((global::SoField*)obj.ToPointer(), num);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsIgnored()
        {
            IntPtr obj = base.UnmanagedHandle;
            int res = global::Module1.cwsi((global::SoField*)obj.ToPointer());
            GC.KeepAlive(this);
            return res != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDefault()
        {
            IntPtr obj = base.UnmanagedHandle;
            int res = global::Module1.cwsj((global::SoField*)obj.ToPointer());
            GC.KeepAlive(this);
            return res != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ConnectFrom(SoField field)
        {
            IntPtr obj = base.UnmanagedHandle;
            // ConnectFrom calls cwsq, a different native call from AppendConnection's cwsr, and
            // takes the same two kinds of source.
            int res = global::Module1.cwsq((global::SoField*)obj.ToPointer(), (global::SoField*)GetUnmanagedHandle(field).ToPointer());
            GC.KeepAlive(field);
            GC.KeepAlive(this);
            return res != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ConnectFrom(IXLAVIK.Inventor.Engines.SoEngineOutput engineOutput)
        {
            IntPtr obj = base.UnmanagedHandle;
            int res = global::Module1.cwsq((global::SoField*)obj.ToPointer(), (global::SoEngineOutput*)GetUnmanagedHandle(engineOutput).ToPointer());
            GC.KeepAlive(engineOutput);
            GC.KeepAlive(this);
            return res != 0;
        }

        public unsafe void EnableConnection([MarshalAs(UnmanagedType.U1)]bool flag)
        {
            int num = flag ? 1 : 0;
            IntPtr obj = base.UnmanagedHandle;
            global::Module1.cwsp((global::SoField*)obj.ToPointer(), num);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsConnectionEnabled()
        {
            IntPtr obj = base.UnmanagedHandle;
            int res = global::Module1.cwsk((global::SoField*)obj.ToPointer());
            GC.KeepAlive(this);
            return res != 0;
        }

        public unsafe SoFieldContainer GetContainer()
        {
            IntPtr obj = base.UnmanagedHandle;
            global::SoFieldContainer* res = global::Module1.cwta((global::SoField*)obj.ToPointer());
            // A null native container returns null, and both paths keep the wrapper reachable
            // until the native call has finished.
            if (res == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            // bwku is given typeof(SoFieldContainer), and its result is cast through SoNetBase to
            // SoFieldContainer.
            SoNetBase result = (SoNetBase)global::Module1.bwku(res, typeof(SoFieldContainer));
            GC.KeepAlive(this);
            return (SoFieldContainer)result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoField o1, SoField o2)
        {
            // Ensures SoNetBase's static constructor has run even when an operator is the first
            // use of these types; the result is simply the negation of ==.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return !(o1 == o2);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // Only a wrapper of exactly the same runtime type can be equal, so a subclass wrapper
            // is never equal to a plain SoField wrapper. For matching types, the native cwsn
            // comparison decides, not reference identity.
            if (obj != null && obj.GetType().Equals(GetType()))
            {
                // This cast cannot fail, because obj has this wrapper's runtime type, which
                // derives from SoNetBase.
                IntPtr obj2 = ((SoNetBase)obj).UnmanagedHandle;
                IntPtr obj3 = base.UnmanagedHandle;
                int res = global::Module1.cwsn((global::SoField*)obj3.ToPointer(), (global::SoField*)obj2.ToPointer());
                GC.KeepAlive(this);
                return res != 0;
            }
            GC.KeepAlive(this);
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoField o1, SoField o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Two nulls are equal, and a null left operand with a non-null right is not. Otherwise
            // the left operand's Equals decides; for example, a non-null left and a null right
            // give false through the null check in Equals.
            if (object.ReferenceEquals((object)o1, (object)null))
            {
                return object.ReferenceEquals((object)o2, (object)null);
            }
            return o1.Equals((object)o2);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsConnectedFromVRMLInterp()
        {
            IntPtr obj = base.UnmanagedHandle;
            int res = global::Module1.cwsu((global::SoField*)obj.ToPointer());
            GC.KeepAlive(this);
            return res != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsConnectedFromEngine()
        {
            IntPtr obj = base.UnmanagedHandle;
            int res = global::Module1.cwsv((global::SoField*)obj.ToPointer());
            GC.KeepAlive(this);
            return res != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsConnected()
        {
            IntPtr obj = base.UnmanagedHandle;
            // IsConnected uses its own native query and is not computed from the three
            // IsConnectedFrom checks.
            int res = global::Module1.cwsm((global::SoField*)obj.ToPointer());
            GC.KeepAlive(this);
            return res != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsConnectedFromField()
        {
            IntPtr obj = base.UnmanagedHandle;
            int res = global::Module1.cwsw((global::SoField*)obj.ToPointer());
            GC.KeepAlive(this);
            return res != 0;
        }

        internal void DisposeInternal()
        {
            // Runs the managed-dispose path directly, without the DisposeLocked call or the base
            // Dispose that Dispose(true) adds.
            DisposeInternal(true);
        }

        /// <summary>
        /// An explicit Dispose runs DisposeInternal (SoNetBase itself only handles the finalizer
        /// path), locked on the wrapper as the other wrappers do.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // On an explicit dispose, the finally block makes base.Dispose(true) run even if
            // DisposeLocked throws; on the finalizer path only base.Dispose(false) runs.
            if (disposing)
            {
                try
                {
                    DisposeLocked();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)]bool disposingManaged)
        {
            // A repeated call finds HasDispose set and does nothing.
            if (!base.HasDispose)
            {
                // The handle-to-wrapper mapping is removed only on a managed dispose; on the
                // finalizer path it stays, but the wrapper is still marked disposed.
                if (disposingManaged)
                {
                    PanObjectManager.RemoveObjectMapping(base.UnmanagedHandle);
                }
                // This override deletes no native field and does not call the base
                // DisposeInternal.
                base.HasDispose = true;
            }
        }
    }
}
