/*
 * Wraps a native multi-value field of SoBufferObject references. Reads go through the indexer,
 * which checks the index against Count and wraps each native element pointer. SetValue, Set1Value
 * and the indexer setter each call an On... hook before the native store; CopyFrom does not.
 * Equality requires the exact same runtime type, and the native Module1.cylf result then decides
 * it. On disposal the field gathers managed objects for its elements, deletes all values, and then
 * disposes the gathered objects that report IsDisposable.
 */
namespace IXLAVIK.Inventor.Fields
{
using IXLAVIK;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    public class SoMFBufferObject : SoMField
    {
        /// <summary>
        /// DisposeInternal frees this handle when it is allocated and the object is not yet
        /// disposed.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            unsafe
            {
                // All cleanup in this block runs only while the object is not yet disposed;
                // base.DisposeInternal below runs in either case.
                if (!this.HasDispose)
                {
                    if (this.m_setValuesPointer_userData_StrongReference.IsAllocated)
                    {
                        this.m_setValuesPointer_userData_StrongReference.Free();
                    }
                    // Element cleanup happens only on an explicit managed dispose, not when
                    // disposingManaged is false.
                    if (disposingManaged)
                    {
                        // Count is read once: with 3 values the loop reads indices 0, 1 and 2,
                        // then DeleteValues(0, 3) removes them all. An empty field skips every
                        // step.
                        int size = this.Count;
                        if (size > 0)
                        {
                            int i;
                            IXLAVIK.Inventor.Devices.SoBufferObject[] arrayManagedObjectValues = new IXLAVIK.Inventor.Devices.SoBufferObject[size];
                            i = 0;
                            while (i < size)
                            {
                                {
                                    IntPtr _ = this.UnmanagedHandle;
                                    _ = (IntPtr)(void*)Module1.cykx((global::SoMFBufferObject*)(void*)_, i);
                                    // Managed objects are gathered before DeleteValues, because
                                    // once the values are deleted their element pointers can no
                                    // longer be read from this field.
                                    arrayManagedObjectValues[(int)(i)] = (IXLAVIK.Inventor.Devices.SoBufferObject)IXLAVIK.Inventor.PanObjectManager.GetManagedObjectFor(_, typeof(IXLAVIK.Inventor.Devices.SoBufferObject), false);
                                    i++;
                                }
                            }
                            this.DeleteValues(0, size);
                            for (int i1 = 0; i1 < size; i1++)
                            {
                                IXLAVIK.Inventor.Devices.SoBufferObject tmpObj = arrayManagedObjectValues[(int)(i1)];
                                // Only gathered objects that are non-null and report IsDisposable
                                // are disposed; the rest are left as they are.
                                if ((tmpObj != null && tmpObj.IsDisposable))
                                {
                                    tmpObj = arrayManagedObjectValues[(int)(i1)];
                                    if (tmpObj != null)
                                    {
                                        tmpObj.Dispose();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            base.DisposeInternal(disposingManaged);
        }
        protected internal SoMFBufferObject(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        protected internal unsafe SoMFBufferObject(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
        {
            {
                this.SetUnmanagedHandle((IntPtr)(void*)((global::SoMFBufferObject*)(void*)obj));
            }
            this.InitializeManagedFields();
        }
        public unsafe int Find(IXLAVIK.Inventor.Devices.SoBufferObject targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
        {
            unsafe
            {
                int _ = (int)((addIfNotFound) ? 1 : 0);
                IntPtr _1 = SoNetBase.GetUnmanagedHandle((SoNetBase)targetValue);
                IntPtr _2 = this.UnmanagedHandle;
                // addIfNotFound travels as 1 or 0, and the native int result is returned
                // unchanged.
                int ret = Module1.cylb((global::SoMFBufferObject*)(void*)_2, (global::SoBufferObject*)(void*)_1, _);
                GC.KeepAlive(targetValue);
                GC.KeepAlive(this);
                return ret;
            }
        }
        public unsafe int Find(IXLAVIK.Inventor.Devices.SoBufferObject targetValue) //default value
        {
            return Find(targetValue, false);
        }

        [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Item property instead.", false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void Set1Value(int index, IXLAVIK.Inventor.Devices.SoBufferObject newValue)
        {
            // Only negative indices are rejected here; any index at or beyond Count goes on to
            // native code, which is why the message shows the upper bound as INFINITE.
            if (index < 0)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
            }
            // The base hook is told the index before the native write; the indexer setter uses the
            // same order.
            this.OnSet1Value(index);
            {
                IntPtr _ = SoNetBase.GetUnmanagedHandle((SoNetBase)newValue);
                IntPtr _1 = this.UnmanagedHandle;
                Module1.cyld((global::SoMFBufferObject*)(void*)_1, index, (global::SoBufferObject*)(void*)_);
                GC.KeepAlive(newValue);
                GC.KeepAlive(this);
            }
        }
        public unsafe void CopyFrom(SoMFBufferObject f)
        {
            if (f == null)
            {
                throw new System.ArgumentNullException();
            }
            IntPtr _ = SoNetBase.GetUnmanagedHandle((SoNetBase)f);
            IntPtr _1 = this.UnmanagedHandle;
            // f is the source and this field is the destination of the native copy.
            Module1.cyla((global::SoMFBufferObject*)(void*)_1, (global::SoMFBufferObject*)(void*)_);
            GC.KeepAlive(this);
        }
        public unsafe void SetValue(IXLAVIK.Inventor.Devices.SoBufferObject newValue)
        {
            this.OnSetValue();
            {
                IntPtr _ = SoNetBase.GetUnmanagedHandle((SoNetBase)newValue);
                IntPtr _1 = this.UnmanagedHandle;
                Module1.cyle((global::SoMFBufferObject*)(void*)_1, (global::SoBufferObject*)(void*)_);
                GC.KeepAlive(newValue);
                GC.KeepAlive(this);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoMFBufferObject o1, SoMFBufferObject o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Two nulls are equal, and a null and a non-null are not; otherwise Equals decides.
            if (object.ReferenceEquals(o1, null))
            {
                return object.ReferenceEquals(o2, null);
            }
            return o1.Equals((object)o2);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe override bool Equals(object obj)
        {
            // Only an object of exactly this runtime type is compared, so a subclass instance
            // never equals a base instance here; other types and null give false.
            if ((obj != null && object.ReferenceEquals(obj.GetType(), this.GetType())))
            {
                unsafe
                {
                    IntPtr _ = ((SoNetBase)obj).UnmanagedHandle;
                    IntPtr _1 = this.UnmanagedHandle;
                    {
                        // The native result is read as a flag: 0 gives false and anything else
                        // gives true.
                        int _3 = Module1.cylf((global::SoMFBufferObject*)(void*)_1, (global::SoMFBufferObject*)(void*)_);
                        bool ret;
                        switch (_3)
                        {
                            case 0:
                            {
                                ret = false;
                                break;
                            }
                            default:
                            {
                                ret = true;
                                break;
                            }
                        }
                        GC.KeepAlive(this);
                        return ret;
                    }
                }
            }
            GC.KeepAlive(this);
            return false;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoMFBufferObject o1, SoMFBufferObject o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return !(o1 == o2);
        }
        public unsafe IXLAVIK.Inventor.Devices.SoBufferObject this[int i]
        {
            get
            {
                // Valid indices run from 0 to Count - 1: with Count 4, index 4 throws with the
                // range [0, 3], and on an empty field every index throws with [0, -1].
                if ((i >= 0) && (i <= this.Count - 1))
                {
                    IntPtr _ = this.UnmanagedHandle;
                    global::SoBufferObject* _1 = Module1.cykx((global::SoMFBufferObject*)(void*)_, i);
                    // A null native element yields null instead of a managed object.
                    if (_1 == null)
                    {
                        GC.KeepAlive(this);
                        return null;
                    }
                    // Module1.bomw returns a SoNetBase for the pointer and the requested type,
                    // which is then cast to SoBufferObject.
                    SoNetBase ret = Module1.bomw(_1, typeof(IXLAVIK.Inventor.Devices.SoBufferObject));
                    GC.KeepAlive(this);
                    return (IXLAVIK.Inventor.Devices.SoBufferObject)ret;
                }
                else
                {
                    int _ = this.Count - 1;
                    throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", _));
                }
            }
            set
            {
                // Like Set1Value, the setter rejects only negative indices; indices at or past
                // Count reach the native store.
                if (i < 0)
                {
                    throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
                }
                this.OnSet1Value(i);
                IntPtr _ = SoNetBase.GetUnmanagedHandle((SoNetBase)value);
                IntPtr _1 = this.UnmanagedHandle;
                Module1.cyld((global::SoMFBufferObject*)(void*)_1, i, (global::SoBufferObject*)(void*)_);
                GC.KeepAlive(value);
                GC.KeepAlive(this);
            }
        }
    }
}
