/*
 * Wraps a native multi-value field of double-precision 3D vectors. Element reads are
 * bounds-checked against Count and copied out of native memory at 24 bytes each. Component
 * setters, copying, ending an edit and equality are delegated to exported native routines, while
 * Find goes through the base class's FindValue. GC.KeepAlive follows each native call so the
 * wrapper outlives the raw pointer it passes.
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

    public partial class SoMFVec3d : SoMField, ISoMField<SbVec3d>
    {
        /// <summary>
        /// GC handle held by the wrapper; DisposeInternal frees it when it is allocated.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;

        public unsafe SbVec3d this[int i] 
	    {
            get
            {
                // Indices outside 0 to Count - 1 throw. An empty field rejects every index, and
                // its message shows [0, -1].
                if ( i < 0 || i > Count - 1 )
                {
                    throw new ArgumentOutOfRangeException(String.Format("Index out of range [{0}, {1}]", 0, Count - 1));
                }

                UnmanagedHandle __r = UnmanagedHandle;    
                // Element i is read as 24 bytes, three 8-byte doubles, from the address the native
                // routine returns.
                SbVec3d ___ret = SbUtils.Marshall<SbVec3d>((IntPtr)IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec3d_get_values((global::SoMFVec3d *)__r.ToPointer(), i), 24);
                GC.KeepAlive(this);
                return ___ret;
            }
        }

        //Field stub impl
        [ EditorBrowsable( EditorBrowsableState.Never ) ]
        protected override void DisposeInternal(bool disposingManaged)
        {
            // The handle is released only while HasDispose is false; the base disposal runs
            // afterwards regardless.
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
        protected internal SoMFVec3d(ConstructorCommand c): base(c)
		{
        }
        
        // Construct instance wrapper over existing unmanaged object specified with obj pointer
        protected internal unsafe SoMFVec3d( IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Get)
        {
            // The c parameter has no effect; ConstructorCommand.Get always reaches the base, then
            // obj becomes the wrapper's native handle.
            global::SoMFVec3d * p_unmngObj = (global::SoMFVec3d *)obj; // derived/declared type (e.g. vector pointer)
            UnmanagedHandle h_unmngObj = (System.IntPtr)p_unmngObj; // lvalue (allocates IntPtr)
            SetUnmanagedHandle(h_unmngObj);
            InitializeManagedFields();
        }
        #endregion

        public unsafe void Set1Value(int index, double x, double y, double z)
        {	           
            if ( index < 0)
            {
                // Only a negative index is refused here. Indices beyond Count are passed through
                // to the native routine unchecked, hence the "INFINITE" upper bound.
                throw new ArgumentOutOfRangeException(String.Format("Index out of range [{0}, {1}]", 0, "INFINITE"));
            }
            UnmanagedHandle __r = UnmanagedHandle;            

            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec3d_set1_value((global::SoMFVec3d *)__r.ToPointer(), index, x, y, z);
            
            GC.KeepAlive(this);
        }

       
        public unsafe void SetValue(double x, double y, double z)
        {                        
            UnmanagedHandle __r = UnmanagedHandle;

            // The three doubles go to the native setValue as separate arguments.
            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec3d_setValue((global::SoMFVec3d *)__r.ToPointer(), x, y, z);
            
            GC.KeepAlive(this);
        }

        public int Find(SbVec3d targetValue)
        {
            // Looks for targetValue without adding it when it is absent.
            return Find(targetValue, false);
        }

        public int Find(SbVec3d targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound)
        {
            return FindValue(targetValue, addIfNotFound);
        }

        #region operator overloads
        public static bool operator == (SoMFVec3d o1, SoMFVec3d o2)
        {
            // ReferenceEquals handles nulls without recursion: both null gives true, only o1 null
            // gives false, and only o2 null gives false through Equals.
            if ( object.ReferenceEquals(o1, null) )
            {
                return object.ReferenceEquals(o2, null);
            }
            else
            {
                return o1.Equals(o2);
            }
        }

        public unsafe void CopyFrom(SoMFVec3d f)
        {
            // This null check uses the == operator, which compares references when either side is
            // null.
            if ( f == null )
            {
                throw new System.ArgumentNullException();
            }

            UnmanagedHandle __r = SoNetBase.GetUnmanagedHandle(f);
            UnmanagedHandle __in = UnmanagedHandle;
            // f's native contents are copied into this field's native object, which is the first
            // argument.
            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec3d_copyFrom((global::SoMFVec3d *)__in.ToPointer(), (global::SoMFVec3d *)__r.ToPointer());
            GC.KeepAlive(this);
        }

        public unsafe void FinishEditing()
        {
            UnmanagedHandle __r = UnmanagedHandle;
            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec3d_finishEditing((global::SoMFVec3d *)__r.ToPointer());
            GC.KeepAlive(this);
        }

        public override unsafe bool Equals(object obj)
        {
            // Equality needs an identical runtime type, so a subclass instance always compares
            // unequal. The native isEquals returns nonzero on a match.
            if ( obj != null && obj.GetType().Equals(GetType()) )
            {                
                UnmanagedHandle __r = ((SoNetBase)obj).UnmanagedHandle;
                UnmanagedHandle __in = UnmanagedHandle;
                bool ___ret = IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec3d_isEquals((global::SoMFVec3d *)__in.ToPointer(), (global::SoMFVec3d *)__r.ToPointer()) != 0;
                GC.KeepAlive(this);

                return ___ret;
            }
            else
            {                                
				GC.KeepAlive(this);
                return false;
            }
        }

        public static bool operator != (SoMFVec3d o1, SoMFVec3d o2)
        {            
            return !( o1 == o2 );
        }
        #endregion        
    }
}
