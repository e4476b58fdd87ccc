/*
 * Wraps a native multi-value field of 16-bit short 2D vectors. The read-only indexer checks the
 * index against Count and marshals single elements out of native memory. Setting, copying, ending
 * an edit and comparing are done by exported native routines that take the raw native address, and
 * searching is delegated to the base FindValue. GC.KeepAlive after each native call keeps the
 * wrapper alive for the length of that call.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using UnmanagedHandle = System.IntPtr;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.SbLinear;

    public partial class SoMFVec2s : SoMField, ISoMField<SbVec2s>
    {        
        /// <summary>
        /// GC handle owned by this wrapper; it is freed in DisposeInternal only when it is
        /// allocated.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;
        public unsafe SbVec2s this[int i] 
	    {
            get
            {
                // The valid range is 0 to Count - 1. For example, with Count 3, index 3 throws and
                // the message reads [0, 2].
                if ( i < 0 || i > Count - 1 )
                {
                    throw new ArgumentOutOfRangeException(String.Format("Index out of range [{0}, {1}]", 0, Count - 1));
                }

                UnmanagedHandle __r = UnmanagedHandle;    
                // Reads 4 bytes at the address of element i, two 2-byte shorts, into an SbVec2s.
                SbVec2s ___ret = SbUtils.Marshall<SbVec2s>((IntPtr)IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec2s_get_values((global::SoMFVec2s *)__r.ToPointer(), i), 4);
                GC.KeepAlive(this);
                return ___ret;
            }
        }

        //Field stub impl
        [ EditorBrowsable( EditorBrowsableState.Never ) ]
        protected override void DisposeInternal(bool disposingManaged)
        {
            // Freeing happens only when HasDispose is false; the call to the base DisposeInternal
            // comes last either way.
            if ( !HasDispose )
            {
                if ( m_setValuesPointer_userData_StrongReference.IsAllocated )
                {
                    m_setValuesPointer_userData_StrongReference.Free();
                }                
            }            

            base.DisposeInternal(disposingManaged);
        }

        #region Constructors
        protected internal SoMFVec2s(ConstructorCommand c): base(c)
		{
        }
        
        // Construct instance wrapper over existing unmanaged object specified with obj pointer
        protected internal unsafe SoMFVec2s( IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Get)
        {
            // The base is built with ConstructorCommand.Get whatever c holds; the wrapper then
            // takes the native address obj as its handle.
            global::SoMFVec2s * p_unmngObj = (global::SoMFVec2s *)obj; // derived/declared type (e.g. vector pointer)
            UnmanagedHandle h_unmngObj = (System.IntPtr)p_unmngObj; // lvalue (allocates IntPtr)
            SetUnmanagedHandle(h_unmngObj);
            InitializeManagedFields();
        }
        #endregion

        public unsafe void Set1Value(int index, short x, short y)
        {	           
            // Negative indices throw at once. Larger indices are not checked here and go straight
            // to native set1_value, as the "INFINITE" bound in the message says.
            if ( index < 0)
            {
                throw new ArgumentOutOfRangeException(String.Format("Index out of range [{0}, {1}]", 0, "INFINITE"));
            }
            UnmanagedHandle __r = UnmanagedHandle; 
            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec2s_set1_value((global::SoMFVec2s *)__r.ToPointer(), index, x, y);            
            GC.KeepAlive(this);
        }

        public unsafe void SetValue(short x, short y)
        {	           
            UnmanagedHandle __r = UnmanagedHandle; 
            // The x and y shorts are passed as separate arguments, so the vector type is never
            // marshalled.
            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec2s_setValue((global::SoMFVec2s *)__r.ToPointer(), x, y);            
            GC.KeepAlive(this);
        }

        public int Find(SbVec2s targetValue)
        {
            // Same as Find with addIfNotFound false, so a missing value is not added.
            return Find(targetValue, false);
        }

        public int Find(SbVec2s targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound)
        {
            return FindValue(targetValue, addIfNotFound);
        }

        #region operator overloads
        public static bool operator == (SoMFVec2s o1, SoMFVec2s o2)
        {
            // The null case is decided with ReferenceEquals so the operator does not recurse. If
            // o1 is not null, Equals decides, and it is false when o2 is null.
            if ( object.ReferenceEquals(o1, null) )
            {
                return object.ReferenceEquals(o2, null);
            }
            else
            {
                return o1.Equals(o2);
            }
        }

        public unsafe void CopyFrom(SoMFVec2s f)
        {
            // Uses the == operator above, so a null f is caught without any native call.
            if ( f == null )
            {
                throw new System.ArgumentNullException();
            }

            UnmanagedHandle __r = SoNetBase.GetUnmanagedHandle(f);
            UnmanagedHandle __in = UnmanagedHandle;
            // This field's native object is the destination of the copy and f's is the source.
            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec2s_copyFrom((global::SoMFVec2s *)__in.ToPointer(), (global::SoMFVec2s *)__r.ToPointer());
            GC.KeepAlive(this);
        }

        public unsafe void FinishEditing()
        {
            UnmanagedHandle __r = UnmanagedHandle;
            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec2s_finishEditing((global::SoMFVec2s *)__r.ToPointer());
            GC.KeepAlive(this);
        }

        public override unsafe bool Equals(object obj)
        {
            // Objects of any other runtime type, including subclasses, give false; otherwise the
            // native comparison decides, with nonzero meaning equal.
            if ( obj != null && obj.GetType().Equals(GetType()) )
            {                                
                UnmanagedHandle __r = ((SoNetBase)obj).UnmanagedHandle;
                UnmanagedHandle __in = UnmanagedHandle;
                bool ___ret = IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec2s_isEquals((global::SoMFVec2s *)__in.ToPointer(), (global::SoMFVec2s *)__r.ToPointer()) != 0;
                GC.KeepAlive(this);

                return ___ret;
            }
            else
            {                                
				GC.KeepAlive(this);
                return false;
            }
        }

        public static bool operator != (SoMFVec2s o1, SoMFVec2s o2)
        {            
            return !( o1 == o2 );
        }
        #endregion        
    }
}
