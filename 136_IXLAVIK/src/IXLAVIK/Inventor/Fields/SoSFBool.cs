/*
 * Exposes a native boolean field through a managed Value property and converts between bool and
 * the int 0/1 the native wrapper uses. The public constructor adds the field to a container and
 * then assigns its default value. The obsolete GetValue and SetValue methods do the same work as
 * the property. Equals compares fields through SoSFBoolWrapper.IsEqual, but only when both objects
 * have the same runtime type, and the == and != operators go through Equals.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.ComponentModel;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.GL;

    #region class SoSFBool


    public partial class SoSFBool :  IXLAVIK.Inventor.Fields.SoSField
    {

         public unsafe bool Value
            {
                get
                    {
                        IntPtr _unmanagedObject = UnmanagedHandle;
                        global::SoSFBool* _pobj = (global::SoSFBool*)_unmanagedObject;
                        // Any nonzero native value reads as true, not only 1.
                        bool _ret = (SoSFBoolWrapper.GetValue(_pobj) != 0) ? true : false;
                        GC.KeepAlive(this);
                        return _ret;
                    }
                set
                    {
                        // The native setter takes an int, so true is sent as 1 and false as 0.
                        int _pargsnewValue = (value) ? 1 : 0;
                        IntPtr _unmanagedObject = UnmanagedHandle;
                        global::SoSFBool* _pobj = (global::SoSFBool*)_unmanagedObject;
                        SoSFBoolWrapper.SetValue(_pobj, _pargsnewValue);
                        GC.KeepAlive(this);
                        
                    }
        }

        #region Internal methods

 
        /// <summary>
        /// The c argument is ignored and Internal goes to the base. obj becomes the handle before
        /// InitializeManagedFields runs.
        /// </summary>
        protected internal unsafe  SoSFBool(IntPtr obj, ConstructorCommand c)
                                    
:base(ConstructorCommand.Internal)
        {
            unsafe
            {
                global::SoSFBool* _pobj = (global::SoSFBool*)obj;

                IntPtr _unmanagedObject = new IntPtr(_pobj);
                SetUnmanagedHandle(_unmanagedObject);
            }

            this.InitializeManagedFields();
        }
        #endregion

        #region Constructors

        protected internal SoSFBool(ConstructorCommand c)
          :base(c)
        {

        }

        /// <summary>
        /// Adds a field named fieldName to fieldContainer and sets it to defaultValue.
        /// </summary>
        public SoSFBool(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, bool defaultValue)
            : base(SoNetBase.ConstructorCommand.Internal)
        {
            // The Value setter needs UnmanagedHandle, so the default is written only after
            // CommonConstructor has run.
            CommonConstructor(fieldContainer, fieldName, fieldType);
            Value = defaultValue;
        }
        #endregion






        public unsafe void CopyFrom(SoSFBool f)
        {
            // A null source throws ArgumentNullException before either handle is read.
            if (f == null) 
            {
                throw new System.ArgumentNullException();
            }

            IntPtr p0 = GetUnmanagedHandle(f);


            IntPtr _unmanagedObject = UnmanagedHandle;

            global::SoSFBool* _pobj = (global::SoSFBool*)_unmanagedObject;
            SoSFBoolWrapper.CopyFrom(_pobj, (global::SoSFBool*)p0);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// overloading for operator '!='
        /// </summary>
        public static bool operator !=(SoSFBool o1, SoSFBool o2)
		{
			// Defined as !(o1 == o2), so null handling matches ==.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			return (!(o1 == o2));
		}


        /// <summary>
        /// overloading for operator '=='
        /// </summary>
        public static bool operator ==(SoSFBool o1, SoSFBool o2)
		{
			// Triggers the SoNetBase static constructor before comparing.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// Both null means equal, and only the left being null means unequal. Two non-null
			// operands are compared by Equals.
			if (ReferenceEquals(o1, null))
			{
				return ReferenceEquals(o2, null);
			}
			return o1.Equals(o2);
		}


[EditorBrowsable(EditorBrowsableState.Never)]
[Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
            public unsafe void SetValue(bool newValue)
            {
                // Converts the value the same way as the Value setter: 1 for true, 0 for false.
                int _pargsnewValue = (newValue) ? 1 : 0;
                IntPtr _unmanagedObject = UnmanagedHandle;
                global::SoSFBool* _pobj = (global::SoSFBool*)_unmanagedObject;
                SoSFBoolWrapper.SetValue(_pobj, _pargsnewValue);
                GC.KeepAlive(this);
                
            }

        
[EditorBrowsable(EditorBrowsableState.Never)]
[Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public unsafe bool GetValue()
        {
            IntPtr _unmanagedObject = UnmanagedHandle;
            global::SoSFBool* _pobj = (global::SoSFBool*)_unmanagedObject;
            // Nonzero maps to true, exactly as in the Value getter.
            bool _ret = (SoSFBoolWrapper.GetValue(_pobj) != 0) ? true : false;
            GC.KeepAlive(this);
            return _ret;
        }
            
        public override unsafe bool Equals(object obj)
        {
            // Only an object of exactly this runtime type is compared natively. Null or any other
            // type returns false.
            if (obj != null && obj.GetType().Equals(GetType()))
             {
                IntPtr p0 = ((SoNetBase)obj).UnmanagedHandle;


                IntPtr _unmanagedObject = UnmanagedHandle;

                    global::SoSFBool* _pobj = (global::SoSFBool*)_unmanagedObject;
                    bool _ret = (SoSFBoolWrapper.IsEqual(_pobj, (global::SoSFBool*)p0)) ? true : false;
                    GC.KeepAlive(this);
                    return _ret;
            }
            GC.KeepAlive(this);
            return false;
        }
    }

    #endregion
}
