/*
 * Wraps a native single-value field that holds a two-dimensional float box. The Value property
 * only reads: it copies four floats from the native getter into an SbBox2f. Writing goes through
 * SetValue, which passes the four bounds separately. Equality uses the native IsEqual once the
 * runtime types match exactly, with == and != built on Equals. CopyFrom copies another field's
 * native value into this one.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.ComponentModel;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.GL;

    #region class SoSFBox2f


    public partial class SoSFBox2f :  IXLAVIK.Inventor.Fields.SoSField, IXLAVIK.Inventor.Fields.ISoSField<IXLAVIK.Inventor.SbBox2f>
    {

        /// <summary>
        /// Virtual and get-only. A new box is written through SetValue instead.
        /// </summary>
        public virtual unsafe IXLAVIK.Inventor.SbBox2f Value
        {
            get
            {
                IntPtr _unmanagedObject = UnmanagedHandle;
                global::SoSFBox2f* _pobj = (global::SoSFBox2f*)_unmanagedObject;

                // 16 bytes are copied: four 32-bit floats.
                SbBox2f ret = SbUtils.Marshall<SbBox2f>((IntPtr)SoSFBox2fWrapper.GetValue(_pobj),16);
                GC.KeepAlive(this);
                return ret;
            }
        }

        #region Internal methods

       protected internal SoSFBox2f(ConstructorCommand c)
          :base(c)
        {

        }
        #endregion

        #region Constructors

        /// <summary>
        /// Ignores c and passes Internal to the base. The native pointer is adopted as the handle,
        /// and InitializeManagedFields runs after that.
        /// </summary>
        protected internal SoSFBox2f(IntPtr obj, ConstructorCommand c)
                                    
:base(ConstructorCommand.Internal)
        {
            unsafe
            {
                global::SoSFBox2f* _pobj = (global::SoSFBox2f*)obj;

                IntPtr _unmanagedObject = new IntPtr(_pobj);
                SetUnmanagedHandle(_unmanagedObject);
            }

            this.InitializeManagedFields();
        }

        #endregion




    
        public override unsafe bool Equals(object obj)
        {
            // An object of a different runtime type, or null, yields false with no native call.
            if (obj != null && obj.GetType().Equals(GetType()))
             {
                IntPtr p0 = ((SoNetBase)obj).UnmanagedHandle;


                IntPtr _unmanagedObject = UnmanagedHandle;

                    global::SoSFBox2f* _pobj = (global::SoSFBox2f*)_unmanagedObject;
                    bool _ret = (SoSFBox2fWrapper.IsEqual(_pobj, (global::SoSFBox2f*)p0)) ? true : false;
                    GC.KeepAlive(this);
                    return _ret;
            }
            GC.KeepAlive(this);
            return false;
        }


        public unsafe void CopyFrom(SoSFBox2f f)
        {
            // Checked first, so a null source throws ArgumentNullException and this field stays
            // unchanged.
            if (f == null) 
            {
                throw new System.ArgumentNullException();
            }

            IntPtr p0 = GetUnmanagedHandle(f);


            IntPtr _unmanagedObject = UnmanagedHandle;

            global::SoSFBox2f* _pobj = (global::SoSFBox2f*)_unmanagedObject;
            SoSFBox2fWrapper.CopyFrom(_pobj, (global::SoSFBox2f*)p0);
            GC.KeepAlive(this);
        }


        

            public unsafe void SetValue(float xmin,float ymin,float xmax,float ymax)
            {
                IntPtr _unmanagedObject = UnmanagedHandle;
                global::SoSFBox2f* _pobj = (global::SoSFBox2f*)_unmanagedObject;
                // The bounds go to the native side in the order xmin, ymin, xmax, ymax. Nothing
                // here checks that a minimum does not exceed its maximum.
                SoSFBox2fWrapper.SetValue(_pobj, xmin,ymin,xmax,ymax);
                GC.KeepAlive(this);
                
            }


        #region Operators

        /// <summary>
        /// overloading for operator '=='
        /// </summary>
        public static bool operator ==(SoSFBox2f o1, SoSFBox2f o2)
		{
			// Runs the SoNetBase static constructor if it has not run yet.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			if (ReferenceEquals(o1, null))
			{
				return ReferenceEquals(o2, null);
			}
			// Reached only when o1 is non-null, so a null o2 is handled inside Equals and gives
			// false.
			return o1.Equals(o2);
		}


    #endregion

        /// <summary>
        /// overloading for operator '!='
        /// </summary>
        public static bool operator !=(SoSFBox2f o1, SoSFBox2f o2)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// The negation of ==.
			return (!(o1 == o2));
		}




        #region Map 9.0 methods

        	[EditorBrowsable(EditorBrowsableState.Never)]
            [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
            public unsafe SbBox2f GetValue()
            {
                IntPtr _unmanagedObject = UnmanagedHandle;
                global::SoSFBox2f* _pobj = (global::SoSFBox2f*)_unmanagedObject;

                // Performs the same 16-byte read as the Value getter.
                SbBox2f ret = SbUtils.Marshall<SbBox2f>((IntPtr)SoSFBox2fWrapper.GetValue(_pobj),16);
                GC.KeepAlive(this);
                return ret;
            }

         #endregion
    }

    #endregion
}
