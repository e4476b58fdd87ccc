/*
 * Gives managed code access to native multi-value fields whose elements are vectors: three shorts
 * (SoMFVec3s), or four sbytes, floats, ints, shorts or bytes in the other classes. Each object
 * keeps the address of its native counterpart in UnmanagedHandle. Each native call casts that
 * handle to the native pointer type, passes it to a Module1 function, then calls
 * GC.KeepAlive(this). Indexed reads check the index against Count and convert the returned native
 * pointer with SbUtils.Marshall, while indexed writes only reject negative indexes. Equality runs
 * from == through Equals to a native comparison, and disposal frees a GCHandle field when
 * HasDispose is false before the base disposal runs.
 */
namespace IXLAVIK.Inventor.Fields
{
    using IXLAVIK;
    using IXLAVIK.Inventor;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial class SoMFVec3s : SoMField, ISoMField<SbVec3s>
    {
        /// <summary>
        /// GCHandle that keeps some managed object reachable; within this class it is only checked
        /// and freed, in DisposeInternal. A default GCHandle reports IsAllocated as false, which
        /// that check relies on.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;

        /// <summary>
        /// Passes the construction command straight to the base class; no native pointer is
        /// attached here.
        /// </summary>
        protected internal SoMFVec3s(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        /// <summary>
        /// Read-only element access. Valid indexes run from 0 to Count - 1, so on an empty field
        /// every index throws. Count is read again for the message: with Count 3 and i 3 the
        /// message is "Index out of range [0, 2]", and an empty field reports [0, -1].
        /// </summary>
        public unsafe SbVec3s this[int i]
        {
            get
            {
                int num;
                if (((i >= 0) && (i <= (Count - 1))))
                {
                    IntPtr unmanagedHandle = UnmanagedHandle;
                    // The native call takes the object pointer and the index and returns a
                    // pointer, which SbUtils.Marshall turns into the returned SbVec3s. Its second
                    // argument is 6 here, and 4, 16, 16, 8 and 4 in the other classes.
                    SbVec3s result = SbUtils.Marshall<SbVec3s>(((IntPtr)(Module1.czaj(((global::SoMFVec3s*)(unmanagedHandle.ToPointer())), i))), 6);
                    // Keeps this object reachable until the native call and the marshalling have
                    // finished. Without it, the garbage collector could treat this object as dead
                    // once UnmanagedHandle has been read, while the raw pointer is still in use.
                    GC.KeepAlive(this);
                    return result;
                }
                num = (Count - 1);
                throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", num));
            }
        }

        /// <summary>
        /// Frees the handle field only when HasDispose is false, and always calls the base
        /// afterwards so its disposal still runs. Free on an unallocated GCHandle throws
        /// InvalidOperationException, which the IsAllocated check avoids. Free also clears the
        /// field, so a repeated call skips it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if ((HasDispose == false))
            {
                if (m_setValuesPointer_userData_StrongReference.IsAllocated)
                {
                    this.m_setValuesPointer_userData_StrongReference.Free();
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Attaches an existing native object. The base is built with ConstructorCommand.Construct,
        /// the pointer in obj becomes the handle, and InitializeManagedFields is called only after
        /// the handle is set.
        /// </summary>
        protected internal unsafe SoMFVec3s(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Construct)
        {
            // Casting to the native type and back yields the same address as obj, and that address
            // is what the handle stores.
            global::SoMFVec3s* tmp = ((global::SoMFVec3s*)(obj.ToPointer()));
            IntPtr intPtr = new IntPtr(((void*)(tmp)));
            SetUnmanagedHandle(intPtr);
            InitializeManagedFields();
        }

        /// <summary>
        /// Writes three components at one position. Only a negative index is rejected, and the
        /// message gives the upper bound as INFINITE. An index at or beyond Count is passed
        /// straight to the native call: Set1Value(5, ...) on a three-element field is not refused
        /// here.
        /// </summary>
        public unsafe void Set1Value(int index, short x, short y, short z)
        {
            if ((index < 0))
            {
                throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
            }
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czap(((global::SoMFVec3s*)(unmanagedHandle.ToPointer())), index, x, y, z);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Hands the three components to the native object in one call, with no index and no
        /// argument checks.
        /// </summary>
        public unsafe void SetValue(short x, short y, short z)
        {
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czaq(((global::SoMFVec3s*)(unmanagedHandle.ToPointer())), x, y, z);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Searches without adding, by fixing addIfNotFound to false.
        /// </summary>
        public int Find(SbVec3s targetValue)
        {
            return Find(targetValue, false);
        }

        /// <summary>
        /// Forwards both arguments to the inherited FindValue and returns its result unchanged.
        /// MarshalAs(U1) marshals the flag as a one-byte boolean.
        /// </summary>
        public int Find(SbVec3s targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound)
        {
            return FindValue(targetValue, addIfNotFound);
        }

        /// <summary>
        /// Runs the SoNetBase static constructor first if it has not run yet. Two nulls compare
        /// equal, and a null against a non-null compares unequal, so (null, f) gives false.
        /// Otherwise the result is o1.Equals(o2), so two distinct objects are compared by the
        /// native call in Equals rather than by reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoMFVec3s o1, SoMFVec3s o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            if (object.ReferenceEquals(o1, null))
            {
                return object.ReferenceEquals(o2, null);
            }
            return o1.Equals(o2);
        }

        /// <summary>
        /// Copies from f into this object, with this object's pointer first and f's pointer second
        /// in the native call. A null f throws ArgumentNullException, with no parameter name,
        /// before any native work.
        /// </summary>
        public unsafe void CopyFrom(SoMFVec3s f)
        {
            if ((f == null))
            {
                throw new ArgumentNullException();
            }
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(f);
            IntPtr intPtr = UnmanagedHandle;
            Module1.czam(((global::SoMFVec3s*)(intPtr.ToPointer())), ((global::SoMFVec3s*)(unmanagedHandle.ToPointer())));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Passes only this object's pointer to the native call; no member of this class calls it.
        /// </summary>
        public unsafe void FinishEditing()
        {
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czai(((global::SoMFVec3s*)(unmanagedHandle.ToPointer())));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Matches only an object of exactly the same runtime type, so a subclass instance or a
        /// null returns false without a native call. On a match, both pointers go to Module1.czar,
        /// and any non-zero int it returns means equal: 1 gives true and 0 gives false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (((obj != null) 
                        && obj.GetType().Equals(GetType())))
            {
                // The cast to SoNetBase cannot fail here, because the type check above has already
                // shown that obj has this class's type.
                IntPtr otherUnmanagedHandle = ((SoNetBase)(obj)).UnmanagedHandle;
                IntPtr unmanagedHandle = UnmanagedHandle;
                bool result = (0 != Module1.czar(((global::SoMFVec3s*)(unmanagedHandle.ToPointer())), ((global::SoMFVec3s*)(otherUnmanagedHandle.ToPointer()))));
                GC.KeepAlive(this);
                return result;
            }
            GC.KeepAlive(this);
            return false;
        }
        
        /// <summary>
        /// Negates ==, so the null rules mirror it: (null, null) gives false and (null, f) gives
        /// true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoMFVec3s o1, SoMFVec3s o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return ((o1 == o2) == false);
        }
    }
    
    public partial class SoMFVec4b : SoMField, ISoMField<SbVec4b>
    {
        /// <summary>
        /// Same role as the handle field in SoMFVec3s: it is only released, by DisposeInternal.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;

        protected internal SoMFVec4b(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        /// <summary>
        /// Valid indexes are 0 to Count - 1, checked on every read. For example, i = -1 fails the
        /// first test and throws before any native call.
        /// </summary>
        public unsafe SbVec4b this[int i]
        {
            get
            {
                int num;
                if (((i >= 0) && (i <= (Count - 1))))
                {
                    IntPtr unmanagedHandle = UnmanagedHandle;
                    // Marshall receives 4 as its second argument for this type.
                    SbVec4b result = SbUtils.Marshall<SbVec4b>(((IntPtr)(Module1.czav(((global::SoMFVec4b*)(unmanagedHandle.ToPointer())), i))), 4);
                    GC.KeepAlive(this);
                    return result;
                }
                num = (Count - 1);
                throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", num));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // When HasDispose is true the handle is left untouched and only the base disposal
            // runs.
            if ((HasDispose == false))
            {
                if (m_setValuesPointer_userData_StrongReference.IsAllocated)
                {
                    this.m_setValuesPointer_userData_StrongReference.Free();
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Takes the pointer in obj as this object's handle before InitializeManagedFields runs.
        /// </summary>
        protected internal unsafe SoMFVec4b(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Construct)
        {
            global::SoMFVec4b* tmp = ((global::SoMFVec4b*)(obj.ToPointer()));
            IntPtr intPtr = new IntPtr(((void*)(tmp)));
            SetUnmanagedHandle(intPtr);
            InitializeManagedFields();
        }

        /// <summary>
        /// Four sbyte components per element, each limited to -128..127 by its type. Only index
        /// &lt; 0 is refused here.
        /// </summary>
        public unsafe void Set1Value(int index, sbyte x, sbyte y, sbyte z, sbyte w)
        {
            if ((index < 0))
            {
                throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
            }
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czbb(((global::SoMFVec4b*)(unmanagedHandle.ToPointer())), index, x, y, z, w);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Passes the four sbyte components in the order x, y, z, w, with no checks.
        /// </summary>
        public unsafe void SetValue(sbyte x, sbyte y, sbyte z, sbyte w)
        {
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czbc(((global::SoMFVec4b*)(unmanagedHandle.ToPointer())), x, y, z, w);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Equivalent to Find(targetValue, false), so this overload never adds a missing value.
        /// </summary>
        public int Find(SbVec4b targetValue)
        {
            return Find(targetValue, false);
        }

        public int Find(SbVec4b targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound)
        {
            return FindValue(targetValue, addIfNotFound);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoMFVec4b o1, SoMFVec4b o2)
        {
            // After the first time, RunClassConstructor does not run the SoNetBase static
            // constructor again, so repeated comparisons only pay for the check.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            if (object.ReferenceEquals(o1, null))
            {
                return object.ReferenceEquals(o2, null);
            }
            return o1.Equals(o2);
        }

        /// <summary>
        /// Passing this object as f is not refused: the native call then receives the same pointer
        /// twice.
        /// </summary>
        public unsafe void CopyFrom(SoMFVec4b f)
        {
            if ((f == null))
            {
                throw new ArgumentNullException();
            }
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(f);
            IntPtr intPtr = UnmanagedHandle;
            Module1.czay(((global::SoMFVec4b*)(intPtr.ToPointer())), ((global::SoMFVec4b*)(unmanagedHandle.ToPointer())));
            GC.KeepAlive(this);
        }

        public unsafe void FinishEditing()
        {
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czau(((global::SoMFVec4b*)(unmanagedHandle.ToPointer())));
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // The exact-type test means an SoMFVec4b never equals an object of another field
            // class, such as SoMFVec4ub, even if both hold the same numbers.
            if (((obj != null) 
                        && obj.GetType().Equals(GetType())))
            {
                IntPtr otherUnmanagedHandle = ((SoNetBase)(obj)).UnmanagedHandle;
                IntPtr unmanagedHandle = UnmanagedHandle;
                // Any non-zero result from the native comparison maps to true.
                bool result = (0 != Module1.czbd(((global::SoMFVec4b*)(unmanagedHandle.ToPointer())), ((global::SoMFVec4b*)(otherUnmanagedHandle.ToPointer()))));
                GC.KeepAlive(this);
                return result;
            }
            GC.KeepAlive(this);
            return false;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoMFVec4b o1, SoMFVec4b o2)
        {
            // Defined through ==, so any change to the null handling there changes both operators.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return ((o1 == o2) == false);
        }
    }
    
    public partial class SoMFVec4f : SoMField, ISoMField<SbVec4f>
    {
        /// <summary>
        /// Released only in DisposeInternal, and only when it reports IsAllocated.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;

        protected internal SoMFVec4f(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        /// <summary>
        /// Returns the element at i as an SbVec4f, with 16 passed to Marshall. An out-of-range i
        /// throws with the current Count - 1 as the upper bound.
        /// </summary>
        public unsafe SbVec4f this[int i]
        {
            get
            {
                int num;
                if (((i >= 0) && (i <= (Count - 1))))
                {
                    IntPtr unmanagedHandle = UnmanagedHandle;
                    SbVec4f result = SbUtils.Marshall<SbVec4f>(((IntPtr)(Module1.czbh(((global::SoMFVec4f*)(unmanagedHandle.ToPointer())), i))), 16);
                    GC.KeepAlive(this);
                    return result;
                }
                num = (Count - 1);
                throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", num));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Frees the handle only when HasDispose is false, then the base disposal always
            // follows.
            if ((HasDispose == false))
            {
                if (m_setValuesPointer_userData_StrongReference.IsAllocated)
                {
                    this.m_setValuesPointer_userData_StrongReference.Free();
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// The handle is set to obj's address before InitializeManagedFields is called, the same
        /// order as in the other classes.
        /// </summary>
        protected internal unsafe SoMFVec4f(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Construct)
        {
            global::SoMFVec4f* tmp = ((global::SoMFVec4f*)(obj.ToPointer()));
            IntPtr intPtr = new IntPtr(((void*)(tmp)));
            SetUnmanagedHandle(intPtr);
            InitializeManagedFields();
        }

        /// <summary>
        /// Float components are passed unchanged, NaN and infinities included, since this method
        /// checks only the sign of the index.
        /// </summary>
        public unsafe void Set1Value(int index, float x, float y, float z, float w)
        {
            if ((index < 0))
            {
                throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
            }
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czbn(((global::SoMFVec4f*)(unmanagedHandle.ToPointer())), index, x, y, z, w);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// One call with four floats and no index; no value is checked.
        /// </summary>
        public unsafe void SetValue(float x, float y, float z, float w)
        {
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czbo(((global::SoMFVec4f*)(unmanagedHandle.ToPointer())), x, y, z, w);
            GC.KeepAlive(this);
        }

        public int Find(SbVec4f targetValue)
        {
            return Find(targetValue, false);
        }

        /// <summary>
        /// Returns whatever the inherited FindValue reports for targetValue, adding the value only
        /// when addIfNotFound is true.
        /// </summary>
        public int Find(SbVec4f targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound)
        {
            return FindValue(targetValue, addIfNotFound);
        }

        /// <summary>
        /// Null operands are handled before Equals, so Equals is never called on a null o1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoMFVec4f o1, SoMFVec4f o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            if (object.ReferenceEquals(o1, null))
            {
                return object.ReferenceEquals(o2, null);
            }
            return o1.Equals(o2);
        }

        /// <summary>
        /// A null f is refused before any handle is read.
        /// </summary>
        public unsafe void CopyFrom(SoMFVec4f f)
        {
            if ((f == null))
            {
                throw new ArgumentNullException();
            }
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(f);
            IntPtr intPtr = UnmanagedHandle;
            Module1.czbk(((global::SoMFVec4f*)(intPtr.ToPointer())), ((global::SoMFVec4f*)(unmanagedHandle.ToPointer())));
            GC.KeepAlive(this);
        }

        public unsafe void FinishEditing()
        {
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czbg(((global::SoMFVec4f*)(unmanagedHandle.ToPointer())));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// A null obj fails the first test, so GetType is never called on null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (((obj != null) 
                        && obj.GetType().Equals(GetType())))
            {
                IntPtr otherUnmanagedHandle = ((SoNetBase)(obj)).UnmanagedHandle;
                IntPtr unmanagedHandle = UnmanagedHandle;
                // Both native pointers go to the comparison, and only a non-zero result counts as
                // equal.
                bool result = (0 != Module1.czbp(((global::SoMFVec4f*)(unmanagedHandle.ToPointer())), ((global::SoMFVec4f*)(otherUnmanagedHandle.ToPointer()))));
                GC.KeepAlive(this);
                return result;
            }
            GC.KeepAlive(this);
            return false;
        }
        
        /// <summary>
        /// Returns the opposite of ==, including its null rules.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoMFVec4f o1, SoMFVec4f o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return ((o1 == o2) == false);
        }
    }
    
    public partial class SoMFVec4i32 : SoMField, ISoMField<SbVec4i32>
    {
        /// <summary>
        /// Freed only in DisposeInternal, and only when it reports IsAllocated.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;

        protected internal SoMFVec4i32(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        /// <summary>
        /// Marshall receives 16 for this type, as for SoMFVec4f. An empty field rejects every
        /// index.
        /// </summary>
        public unsafe SbVec4i32 this[int i]
        {
            get
            {
                int num;
                if (((i >= 0) && (i <= (Count - 1))))
                {
                    IntPtr unmanagedHandle = UnmanagedHandle;
                    SbVec4i32 result = SbUtils.Marshall<SbVec4i32>(((IntPtr)(Module1.czbt(((global::SoMFVec4i32*)(unmanagedHandle.ToPointer())), i))), 16);
                    GC.KeepAlive(this);
                    return result;
                }
                num = (Count - 1);
                throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", num));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // When HasDispose is true the handle is left as it is; the base disposal runs in both
            // cases.
            if ((HasDispose == false))
            {
                if (m_setValuesPointer_userData_StrongReference.IsAllocated)
                {
                    this.m_setValuesPointer_userData_StrongReference.Free();
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Takes obj as the handle, then calls InitializeManagedFields.
        /// </summary>
        protected internal unsafe SoMFVec4i32(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Construct)
        {
            global::SoMFVec4i32* tmp = ((global::SoMFVec4i32*)(obj.ToPointer()));
            IntPtr intPtr = new IntPtr(((void*)(tmp)));
            SetUnmanagedHandle(intPtr);
            InitializeManagedFields();
        }

        /// <summary>
        /// Four int components passed unchanged in one call, with no index and no check of any
        /// kind.
        /// </summary>
        public unsafe void SetValue(int x, int y, int z, int w)
        {
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czca(((global::SoMFVec4i32*)(unmanagedHandle.ToPointer())), x, y, z, w);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Index -1 throws with the message "Index out of range [0, INFINITE]", while index 0 or
        /// any larger value goes to the native call.
        /// </summary>
        public unsafe void Set1Value(int index, int x, int y, int z, int w)
        {
            if ((index < 0))
            {
                throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
            }
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czbz(((global::SoMFVec4i32*)(unmanagedHandle.ToPointer())), index, x, y, z, w);
            GC.KeepAlive(this);
        }

        public int Find(SbVec4i32 targetValue)
        {
            return Find(targetValue, false);
        }

        /// <summary>
        /// Forwards to the inherited FindValue and returns its result unchanged.
        /// </summary>
        public int Find(SbVec4i32 targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound)
        {
            return FindValue(targetValue, addIfNotFound);
        }

        /// <summary>
        /// Calls the == operator declared just below; in C# the order of declarations does not
        /// matter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoMFVec4i32 o1, SoMFVec4i32 o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return ((o1 == o2) == false);
        }

        /// <summary>
        /// Two nulls give true, exactly one null gives false, and any other pair goes through
        /// Equals.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoMFVec4i32 o1, SoMFVec4i32 o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            if (object.ReferenceEquals(o1, null))
            {
                return object.ReferenceEquals(o2, null);
            }
            return o1.Equals(o2);
        }

        /// <summary>
        /// Copies from f into this object; f must not be null.
        /// </summary>
        public unsafe void CopyFrom(SoMFVec4i32 f)
        {
            if ((f == null))
            {
                throw new ArgumentNullException();
            }
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(f);
            IntPtr intPtr = UnmanagedHandle;
            Module1.czbw(((global::SoMFVec4i32*)(intPtr.ToPointer())), ((global::SoMFVec4i32*)(unmanagedHandle.ToPointer())));
            GC.KeepAlive(this);
        }

        public unsafe void FinishEditing()
        {
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czbs(((global::SoMFVec4i32*)(unmanagedHandle.ToPointer())));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Only an exact SoMFVec4i32 can match. A non-zero native result means equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (((obj != null) 
                        && obj.GetType().Equals(GetType())))
            {
                IntPtr otherUnmanagedHandle = ((SoNetBase)(obj)).UnmanagedHandle;
                IntPtr unmanagedHandle = UnmanagedHandle;
                bool result = (0 != Module1.czcb(((global::SoMFVec4i32*)(unmanagedHandle.ToPointer())), ((global::SoMFVec4i32*)(otherUnmanagedHandle.ToPointer()))));
                GC.KeepAlive(this);
                return result;
            }
            GC.KeepAlive(this);
            return false;
        }
    }
    
    public partial class SoMFVec4s : SoMField, ISoMField<SbVec4s>
    {
        /// <summary>
        /// Freed only in DisposeInternal, and only when it reports IsAllocated.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;

        protected internal SoMFVec4s(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        /// <summary>
        /// Marshall receives 8 for this type. Valid indexes are 0 to Count - 1.
        /// </summary>
        public unsafe SbVec4s this[int i]
        {
            get
            {
                int num;
                if (((i >= 0) && (i <= (Count - 1))))
                {
                    IntPtr unmanagedHandle = UnmanagedHandle;
                    SbVec4s result = SbUtils.Marshall<SbVec4s>(((IntPtr)(Module1.czcf(((global::SoMFVec4s*)(unmanagedHandle.ToPointer())), i))), 8);
                    GC.KeepAlive(this);
                    return result;
                }
                num = (Count - 1);
                throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", num));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // The handle is freed only when HasDispose is false, and the base call follows either
            // way.
            if ((HasDispose == false))
            {
                if (m_setValuesPointer_userData_StrongReference.IsAllocated)
                {
                    this.m_setValuesPointer_userData_StrongReference.Free();
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// The native address in obj becomes the handle before InitializeManagedFields is called.
        /// </summary>
        protected internal unsafe SoMFVec4s(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Construct)
        {
            global::SoMFVec4s* tmp = ((global::SoMFVec4s*)(obj.ToPointer()));
            IntPtr intPtr = new IntPtr(((void*)(tmp)));
            SetUnmanagedHandle(intPtr);
            InitializeManagedFields();
        }

        /// <summary>
        /// Short components are limited to -32768..32767 by their type. Only a negative index is
        /// rejected here.
        /// </summary>
        public unsafe void Set1Value(int index, short x, short y, short z, short w)
        {
            if ((index < 0))
            {
                throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
            }
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czcl(((global::SoMFVec4s*)(unmanagedHandle.ToPointer())), index, x, y, z, w);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Four shorts in one call, with no index and no checks.
        /// </summary>
        public unsafe void SetValue(short x, short y, short z, short w)
        {
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czcm(((global::SoMFVec4s*)(unmanagedHandle.ToPointer())), x, y, z, w);
            GC.KeepAlive(this);
        }

        public int Find(SbVec4s targetValue)
        {
            return Find(targetValue, false);
        }

        /// <summary>
        /// Returns the inherited FindValue result for targetValue, adding the value only when
        /// addIfNotFound is true.
        /// </summary>
        public int Find(SbVec4s targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound)
        {
            return FindValue(targetValue, addIfNotFound);
        }

        /// <summary>
        /// Equal when both operands are null; otherwise o1 must be non-null and Equals decides.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoMFVec4s o1, SoMFVec4s o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            if (object.ReferenceEquals(o1, null))
            {
                return object.ReferenceEquals(o2, null);
            }
            return o1.Equals(o2);
        }

        /// <summary>
        /// Copies from f, with this object's pointer first and f's second; a null f throws first.
        /// </summary>
        public unsafe void CopyFrom(SoMFVec4s f)
        {
            if ((f == null))
            {
                throw new ArgumentNullException();
            }
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(f);
            IntPtr intPtr = UnmanagedHandle;
            Module1.czci(((global::SoMFVec4s*)(intPtr.ToPointer())), ((global::SoMFVec4s*)(unmanagedHandle.ToPointer())));
            GC.KeepAlive(this);
        }

        public unsafe void FinishEditing()
        {
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czce(((global::SoMFVec4s*)(unmanagedHandle.ToPointer())));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Only an exact SoMFVec4s can match, and a non-zero native result means equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (((obj != null) 
                        && obj.GetType().Equals(GetType())))
            {
                IntPtr otherUnmanagedHandle = ((SoNetBase)(obj)).UnmanagedHandle;
                IntPtr unmanagedHandle = UnmanagedHandle;
                bool result = (0 != Module1.czcn(((global::SoMFVec4s*)(unmanagedHandle.ToPointer())), ((global::SoMFVec4s*)(otherUnmanagedHandle.ToPointer()))));
                GC.KeepAlive(this);
                return result;
            }
            GC.KeepAlive(this);
            return false;
        }
        
        /// <summary>
        /// The inverse of ==, sharing its null handling.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoMFVec4s o1, SoMFVec4s o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return ((o1 == o2) == false);
        }
    }
    
    public partial class SoMFVec4ub : SoMField, ISoMField<SbVec4ub>
    {
        /// <summary>
        /// Freed only in DisposeInternal, and only when it reports IsAllocated.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;

        protected internal SoMFVec4ub(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        /// <summary>
        /// Marshall receives 4 for this type, the same as for SoMFVec4b.
        /// </summary>
        public unsafe SbVec4ub this[int i]
        {
            get
            {
                int num;
                if (((i >= 0) && (i <= (Count - 1))))
                {
                    IntPtr unmanagedHandle = UnmanagedHandle;
                    SbVec4ub result = SbUtils.Marshall<SbVec4ub>(((IntPtr)(Module1.czcr(((global::SoMFVec4ub*)(unmanagedHandle.ToPointer())), i))), 4);
                    GC.KeepAlive(this);
                    return result;
                }
                num = (Count - 1);
                throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", num));
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // When HasDispose is true only the base disposal runs.
            if ((HasDispose == false))
            {
                if (m_setValuesPointer_userData_StrongReference.IsAllocated)
                {
                    this.m_setValuesPointer_userData_StrongReference.Free();
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Sets the handle from obj, then calls InitializeManagedFields.
        /// </summary>
        protected internal unsafe SoMFVec4ub(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Construct)
        {
            global::SoMFVec4ub* tmp = ((global::SoMFVec4ub*)(obj.ToPointer()));
            IntPtr intPtr = new IntPtr(((void*)(tmp)));
            SetUnmanagedHandle(intPtr);
            InitializeManagedFields();
        }

        /// <summary>
        /// Byte components are limited to 0..255 by their type. Only a negative index is rejected
        /// here.
        /// </summary>
        public unsafe void Set1Value(int index, byte x, byte y, byte z, byte w)
        {
            if ((index < 0))
            {
                throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
            }
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czcx(((global::SoMFVec4ub*)(unmanagedHandle.ToPointer())), index, x, y, z, w);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Four bytes in one call, with no index and no checks.
        /// </summary>
        public unsafe void SetValue(byte x, byte y, byte z, byte w)
        {
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czcy(((global::SoMFVec4ub*)(unmanagedHandle.ToPointer())), x, y, z, w);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Fixes addIfNotFound to false, so this overload never adds a value.
        /// </summary>
        public int Find(SbVec4ub targetValue)
        {
            return Find(targetValue, false);
        }

        public int Find(SbVec4ub targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound)
        {
            return FindValue(targetValue, addIfNotFound);
        }

        /// <summary>
        /// Nulls are settled first; two non-null operands go through Equals.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoMFVec4ub o1, SoMFVec4ub o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            if (object.ReferenceEquals(o1, null))
            {
                return object.ReferenceEquals(o2, null);
            }
            return o1.Equals(o2);
        }

        /// <summary>
        /// Copies from f into this object, after rejecting a null f.
        /// </summary>
        public unsafe void CopyFrom(SoMFVec4ub f)
        {
            if ((f == null))
            {
                throw new ArgumentNullException();
            }
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(f);
            IntPtr intPtr = UnmanagedHandle;
            Module1.czcu(((global::SoMFVec4ub*)(intPtr.ToPointer())), ((global::SoMFVec4ub*)(unmanagedHandle.ToPointer())));
            GC.KeepAlive(this);
        }

        public unsafe void FinishEditing()
        {
            IntPtr unmanagedHandle = UnmanagedHandle;
            Module1.czcq(((global::SoMFVec4ub*)(unmanagedHandle.ToPointer())));
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // A null obj or any other runtime type gives false without a native call.
            if (((obj != null) 
                        && obj.GetType().Equals(GetType())))
            {
                IntPtr otherUnmanagedHandle = ((SoNetBase)(obj)).UnmanagedHandle;
                IntPtr unmanagedHandle = UnmanagedHandle;
                bool result = (0 != Module1.czcz(((global::SoMFVec4ub*)(unmanagedHandle.ToPointer())), ((global::SoMFVec4ub*)(otherUnmanagedHandle.ToPointer()))));
                GC.KeepAlive(this);
                return result;
            }
            GC.KeepAlive(this);
            return false;
        }
        
        /// <summary>
        /// Negates ==, so (null, null) gives false and (null, f) gives true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoMFVec4ub o1, SoMFVec4ub o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return ((o1 == o2) == false);
        }
    }
}
