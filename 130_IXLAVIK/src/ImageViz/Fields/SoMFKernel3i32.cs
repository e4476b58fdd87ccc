/*
 * Wraps a native multiple-value field of SbKernel3i32 elements so managed code can read, write,
 * search, copy and compare its entries. Every member casts UnmanagedHandle to the native field
 * pointer and forwards to a NativeMethods entry point. Elements coming back are mapped to managed
 * wrappers through SoNetBase.GetInstance, and values going in are passed by their own unmanaged
 * handles. Writes call the base OnSet1Value or OnSetValue hook before the native setter.
 * StartEditing and FinishEditing are used as a pair around in-place changes.
 */
namespace IXLAVIK.ImageViz.Fields
{
    using IXLAVIK.ImageViz;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.SbLinear;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Runtime.InteropServices;
    
    public class SoMFKernel3i32 : SoMField
    {
        #region Types
        #endregion

        #region Fields
        /// <summary>
        /// A GCHandle keeps its target reachable until Free is called; DisposeInternal frees it if
        /// it is allocated.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;
        #endregion
        
        #region Public Properties
        /// <summary>
        /// Reads are bounds-checked against Count. Writes only reject negative indices and leave
        /// larger ones to the native assignment.
        /// </summary>
        public unsafe SbKernel3i32 this[int i]
        {
            get
            {
                SbKernel3i32 result = null;
                // Valid reads are 0..Count-1. With Count 4, i = 4 throws and the message shows [0,
                // 3]; an empty field rejects every index.
                if (i < 0 || i > this.Count - 1)
                {
                    throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", this.Count - 1));
                }
                {
                    var _unmanaged_obj = NativeMethods.ivWin_SoMFKernel3i32__operator_brackets(((global::SoMFKernel3i32*)this.UnmanagedHandle.ToPointer()), i);
                    var _managed_obj = new IntPtr(_unmanaged_obj);
                    result = SoNetBase.GetInstance<SbKernel3i32>(_managed_obj);
                }
                return result;
            }
            set
            {
                if (i < 0)
                {
                    throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
                }
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                // The base hook is told the index before the native write, in the same order
                // Set1Value uses.
                this.OnSet1Value(i);
                NativeMethods.ivWin_SoMFKernel3i32__operator_parenthesisequal(((global::SoMFKernel3i32*)this.UnmanagedHandle.ToPointer()), i, (global::SbKernel3i32*)SoNetBase.GetUnmanagedHandle(value).ToPointer());
            }
        }
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Returns the native find result for targetValue. The bool is turned into the integer flag
        /// 1 or 0 that the native call takes.
        /// </summary>
        public unsafe int Find(SbKernel3i32 targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
        {
            if (targetValue == null)
            {
                throw new ArgumentNullException();
            }
            int result;
            result = NativeMethods.ivWin_SoMFKernel3i32__find(((global::SoMFKernel3i32*)this.UnmanagedHandle.ToPointer()), (global::SbKernel3i32*)SoNetBase.GetUnmanagedHandle(targetValue).ToPointer(), addIfNotFound ? 1 : 0);
            return result;
        }

        /// <summary>
        /// Search-only overload that forwards with addIfNotFound false, so nothing is added.
        /// </summary>
        public int Find(SbKernel3i32 targetValue)
        {
            int result;
            result = this.Find(targetValue, false);
            return result;
        }

        /// <summary>
        /// Wraps the native element pointer at start. start must lie in 0..Count-1, so with Count 2
        /// only 0 and 1 pass.
        /// </summary>
        public unsafe SbKernel3i32 GetValues(int start)
        {
            SbKernel3i32 result;
            global::SbKernel3i32* _unmanaged_result;
            result = null;
            if (start < 0 || start > this.Count - 1)
            {
                throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", this.Count - 1));
            }
            if (this.Count == 0)
                return null;
            _unmanaged_result = NativeMethods.ivWin_SoMFKernel3i32__getValues(((global::SoMFKernel3i32*)this.UnmanagedHandle.ToPointer()), start);
            // A null native pointer becomes a null result instead of a wrapper around address
            // zero.
            if (_unmanaged_result == null)
                return null;
            var _newObj = new IntPtr(_unmanaged_result);
            result = SoNetBase.GetInstance<SbKernel3i32>(_newObj);
            return result;
        }

        /// <summary>
        /// Ends an edit begun with StartEditing; call it once the changes made through that result
        /// are complete.
        /// </summary>
        public unsafe void FinishEditing()
        {
            NativeMethods.ivWin_SoMFKernel3i32__finishEditing(((global::SoMFKernel3i32*)this.UnmanagedHandle.ToPointer()));
        }

        /// <summary>
        /// Opens in-place editing and wraps the returned native pointer as one SbKernel3i32. It
        /// returns null when the native side yields none.
        /// </summary>
        public unsafe SbKernel3i32 StartEditing()
        {
            SbKernel3i32 result;
            global::SbKernel3i32* _unmanaged_result;
            result = null;
            _unmanaged_result = NativeMethods.ivWin_SoMFKernel3i32__startEditing(((global::SoMFKernel3i32*)this.UnmanagedHandle.ToPointer()));
            if (_unmanaged_result == null)
                return null;
            var _newObj = new IntPtr(_unmanaged_result);
            result = SoNetBase.GetInstance<SbKernel3i32>(_newObj);
            return result;
        }

        /// <summary>
        /// Null is rejected before any native call. The base is notified through OnSetValue before
        /// the native setValue runs.
        /// </summary>
        public unsafe void SetValue(SbKernel3i32 newValue)
        {
            if (newValue == null)
            {
                throw new ArgumentNullException();
            }
            this.OnSetValue();
            NativeMethods.ivWin_SoMFKernel3i32__setValue(((global::SoMFKernel3i32*)this.UnmanagedHandle.ToPointer()), (global::SbKernel3i32*)SoNetBase.GetUnmanagedHandle(newValue).ToPointer());
        }

        /// <summary>
        /// Follows the same checks and native assignment as the indexer setter: a negative index
        /// throws, a null value throws, and then OnSet1Value runs before the write.
        /// </summary>
        [Obsolete("Obsolete since OpenInventor 9000. Use Item property instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void Set1Value(int index, SbKernel3i32 newValue)
        {
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", "INFINITE"));
            }
            if (newValue == null)
            {
                throw new ArgumentNullException();
            }
            this.OnSet1Value(index);
            NativeMethods.ivWin_SoMFKernel3i32__operator_parenthesisequal(((global::SoMFKernel3i32*)this.UnmanagedHandle.ToPointer()), index, (global::SbKernel3i32*)SoNetBase.GetUnmanagedHandle(newValue).ToPointer());
        }
        #endregion

        #region Operators
        /// <summary>
        /// Copies the contents of f into this field on the native side; a null f throws first.
        /// </summary>
        public unsafe void CopyFrom(SoMFKernel3i32 f)
        {
            if (f == null)
                throw new ArgumentNullException();
            NativeMethods.ivWin_SoMFKernel3i32__copyFrom(((global::SoMFKernel3i32*)this.UnmanagedHandle.ToPointer()), (global::SoMFKernel3i32*)SoNetBase.GetUnmanagedHandle(f).ToPointer());
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoMFKernel3i32 o1, SoMFKernel3i32 o2)
        {
            // Forces SoNetBase's static constructor to have run before any comparison is made.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Defined as the negation of ==, so the two operators always agree.
            return o1 == o2 ? false : true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoMFKernel3i32 o1, SoMFKernel3i32 o2)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Two null references are equal, and null against non-null is not; otherwise Equals
            // decides.
            return object.ReferenceEquals(o1, null) ? object.ReferenceEquals(o2, null) : o1.Equals(o2);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe override bool Equals(object obj)
        {
            bool result;
            SoMFKernel3i32 other = null;
            // An exact runtime type match is required, so a derived-class instance never equals
            // this type even with identical native contents.
            if (obj == null || !obj.GetType().Equals(this.GetType()))
            {
                result = false;
            }
            else
            {
                other = (SoMFKernel3i32)obj;
                // The native equality returns an integer, and any non-zero value means equal.
                result = NativeMethods.ivWin_SoMFKernel3i32__equal_equal(((global::SoMFKernel3i32*)this.UnmanagedHandle.ToPointer()), (global::SoMFKernel3i32*)SoNetBase.GetUnmanagedHandle(other).ToPointer()) != 0 ? true : false;
            }
            return result;
        }
        #endregion

        #region Destructor

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // IsAllocated guards Free, which throws on a handle that is not allocated. The release
            // is skipped once HasDispose is true.
            if (!this.HasDispose && m_setValuesPointer_userData_StrongReference.IsAllocated)
            {
                m_setValuesPointer_userData_StrongReference.Free();
            }
            base.DisposeInternal(disposingManaged);
        }

        #endregion
        
        #region Constructors and Destructor
        protected internal SoMFKernel3i32(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        /// <summary>
        /// Adopts an existing native field at obj. The base is told to delay initialization, the
        /// handle is set here, and only then are managed fields initialized.
        /// </summary>
        protected internal unsafe SoMFKernel3i32(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.delayed_init)
        {
            var _obj = (global::SoMFKernel3i32*)obj.ToPointer();
            var _inst = new IntPtr(_obj);
            this.SetUnmanagedHandle(_inst);
            this.InitializeManagedFields();
        }
        #endregion
    }
}
