/*
 * Wraps an unmanaged byte buffer as an array object and lets it be read as arrays of other element
 * types without copying. Each constructor passes the pointer and size to the base InitConstructor
 * and then sets isConst, disposing the half-built object if either step throws. The implicit
 * operator builds one of these from a generic byte array, choosing the read-only or writable
 * constructor from CanWrite. The explicit operators go the other way: they retype DataPointer,
 * divide the byte Length by the element size and pass DataObject on, so the result addresses the
 * same memory as its source.
 */
using System;
using IXLAVIK.Util;

namespace IXLAVIK.Inventor 
{
    [Obsolete("Use generic type in IXLAVIK.Inventor.Generic namespace")]
    public partial class SbNativeByteArray : SbNativeArray
    {
        #region call base constructors for SbNativeArray
        /// <summary>Initializes a new instance of the <see cref="SbNativeByteArray" /> class.</summary>
        [Obsolete]
	    public unsafe SbNativeByteArray() {
            // flag turns true only after every step has succeeded, so the finally block can tell a
            // normal exit from an exception.
            bool flag = false;
            try{
                // Passes a null pointer with size 0 to the base initializer and marks the result
                // non-const.
                this.InitConstructor((byte*)null, 0);
                this.isConst = false;
                flag = true;
            }
            finally{
                // If InitConstructor threw, Dispose(true) releases whatever the partial
                // initialization set up before the exception leaves the constructor, because the
                // caller never receives an object it could dispose.
                if(flag == false) this.Dispose(true);
            }
        }
        /// <summary>Initializes a new instance of the <see cref="SbNativeByteArray" /> class.</summary>
        /// <param name="data">read-only unmanaged buffer.</param>
        /// <param name="size">size of the buffer.</param>
        internal unsafe SbNativeByteArray (void* data, UInt64 size) {
            bool flag = false;
            try{
                this.InitConstructor ((byte*)data, size);
                // The void* overloads set isConst to true and the byte* overloads set it to false,
                // so the pointer type a caller passes decides the flag; the implicit operator
                // below relies on this split.
                this.isConst = true;
                flag = true;
            }
            finally{
                if(flag == false) this.Dispose(true);
            }
        }
        /// <summary>Initializes a new instance of the <see cref="SbNativeByteArray" /> class.</summary>
        /// <param name="data">read-only unmanaged buffer.</param>
        internal unsafe SbNativeByteArray(void* data) {
            bool flag = false;
            try{
                this.InitConstructor ((byte*)data, 0);
                this.isConst = true;
                flag = true;
            }
            finally{
                if(flag == false) this.Dispose(true);
            }
        }
        /// <summary>Initializes a new instance of the <see cref="SbNativeByteArray" /> class.</summary>
        /// <param name="data">unmanaged buffer.</param>
        /// <param name="size">size of the buffer.</param>
        internal unsafe SbNativeByteArray (byte* data, UInt64 size) {
            bool flag = false;
            try{
                // The byte* pointer is passed without a cast, and the same try/finally guard as
                // the other constructors applies.
                this.InitConstructor (data, size);
                this.isConst = false;
                flag = true;
            }
            finally{
                if(flag == false) this.Dispose(true);
            }
        }
        /// <summary>Initializes a new instance of the <see cref="SbNativeByteArray" /> class.</summary>
        /// <param name="data">unmanaged buffer.</param>
        internal unsafe SbNativeByteArray(byte* data) {
            bool flag = false;
            try{
                this.InitConstructor (data, 0);
                this.isConst = false;
                flag = true;
            }
            finally{
                if(flag == false) this.Dispose(true);
            }
        }
        #endregion
        /// <summary>
        /// Converts a generic byte array into this older wrapper over the same memory, and is
        /// usable without a cast because it is implicit.
        /// </summary>
        [Obsolete]
        unsafe public static implicit operator SbNativeByteArray (IXLAVIK.Inventor.Generic.SbNativeArray<Byte> genericArray)
        {
            SbNativeByteArray returnValue=null;
                // A source that cannot be written goes through the void* constructor (isConst
                // true), and a writable one goes through the byte* constructor (isConst false).
                if(genericArray.CanWrite == false)
                {
                    void* arraypointer = (void*)genericArray.DataPointer;
                    // The pointer is the generic array's own DataPointer and Size is passed
                    // straight through as UInt64, so both objects address the same memory and no
                    // copy is made.
                    returnValue = new SbNativeByteArray( arraypointer, (UInt64)genericArray.Size );
                }
                else
                {
                    byte* arraypointer = (byte*)genericArray.DataPointer;
                    returnValue = new SbNativeByteArray ( arraypointer, (UInt64)genericArray.Size );
                }
                // Copies the generic array's Buffer reference into DataObject, so the new wrapper
                // holds the same backing object for as long as it lives.
                returnValue.DataObject = genericArray.Buffer;
            return returnValue ;
        }
        unsafe public static explicit operator SbNativeSByteArray(SbNativeByteArray objectArray){
            SbNativeSByteArray rvalue=null;
            if((UInt64)objectArray.Length % 1 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            sbyte* newArray = (sbyte*)objectArray.DataPointer;
            // sbyte and byte are both one byte wide, so the length carries over unchanged and the
            // same memory is read as signed values.
            rvalue = new SbNativeSByteArray ( newArray,(UInt64)objectArray.Length);
            // Every cast in this class passes DataObject on, so each reinterpreted view holds the
            // same backing object reference as the byte array it came from.
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// A short is two bytes, so the element count is Length / 2. The modulo check first rejects
        /// any byte count that would leave part of an element: 7 bytes throws, while 8 bytes gives
        /// 4 shorts.
        /// </summary>
        unsafe public static explicit operator SbNativeShortArray(SbNativeByteArray objectArray){
            SbNativeShortArray rvalue=null;
            if((UInt64)objectArray.Length % 2 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            // Only the pointer's type changes here; no data is copied or converted.
            short* newArray = (short*)objectArray.DataPointer;
            rvalue = new SbNativeShortArray ( newArray,(UInt64)objectArray.Length / 2);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// Uses the same size rule as the short cast; only the element type read from the memory
        /// differs.
        /// </summary>
        public unsafe static explicit operator SbNativeUShortArray(SbNativeByteArray objectArray){
            SbNativeUShortArray rvalue=null;
            if((UInt64)objectArray.Length % 2 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            ushort* newArray = (ushort*)objectArray.DataPointer;
            rvalue = new SbNativeUShortArray ( newArray,(UInt64)objectArray.Length / 2);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// An int is four bytes: 12 bytes gives 3 elements, while 10 bytes leaves 2 over and throws
        /// InvalidCastException.
        /// </summary>
        public unsafe static explicit operator SbNativeInt32Array (SbNativeByteArray objectArray){
            SbNativeInt32Array rvalue=null;
            if((UInt64)objectArray.Length % 4 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            int* newArray = (int*)objectArray.DataPointer;
            rvalue = new SbNativeInt32Array( newArray,(UInt64)objectArray.Length / 4);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// Uses divisor 4, the same as the Int32 and float casts, so one buffer that passes one of
        /// these checks passes all three.
        /// </summary>
        public unsafe static explicit operator SbNativeUInt32Array (SbNativeByteArray objectArray){
            SbNativeUInt32Array rvalue=null;
            if((UInt64)objectArray.Length % 4 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            uint* newArray = (uint*)objectArray.DataPointer;
            rvalue = new SbNativeUInt32Array(newArray,(UInt64)objectArray.Length / 4);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// An Int64 is eight bytes: 16 bytes gives 2 elements, while 20 bytes leaves remainder 4
        /// and throws.
        /// </summary>
        public unsafe static explicit operator SbNativeInt64Array (SbNativeByteArray objectArray){
            SbNativeInt64Array rvalue=null;
            if((UInt64)objectArray.Length % 8 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            Int64* newArray = (Int64*)objectArray.DataPointer;
            rvalue = new SbNativeInt64Array( newArray,(UInt64)objectArray.Length / 8);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// A float is four bytes, so a 16-byte buffer becomes 4 floats.
        /// </summary>
        public unsafe static explicit operator SbNativeFloatArray(SbNativeByteArray objectArray){
            SbNativeFloatArray rvalue=null;
            if((UInt64)objectArray.Length % 4 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            float* newArray = (float*)objectArray.DataPointer;
            rvalue = new SbNativeFloatArray ( newArray,(UInt64)objectArray.Length / 4);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// A double is eight bytes, so 24 bytes gives 3 doubles and 20 bytes throws.
        /// </summary>
        public unsafe static explicit operator SbNativeDoubleArray(SbNativeByteArray objectArray){
            SbNativeDoubleArray rvalue=null;
            if((UInt64)objectArray.Length % 8 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            double* newArray = (double*)objectArray.DataPointer;
            rvalue = new SbNativeDoubleArray( newArray,(UInt64)objectArray.Length / 8);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// The vector casts hand a void* to the target constructor and divide by a fixed
        /// bytes-per-element value. Here the divisor is 8, so 24 bytes gives 3 elements.
        /// </summary>
        public unsafe static explicit operator SbNativeVec2fArray(SbNativeByteArray objectArray){
            SbNativeVec2fArray rvalue=null;
            if((UInt64)objectArray.Length % 8 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            void* newArray = (void*)objectArray.DataPointer;
            rvalue = new SbNativeVec2fArray ( newArray,(UInt64)objectArray.Length / 8);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// Divisor 12: a 36-byte buffer gives 3 elements, while 32 bytes leaves 8 over and throws.
        /// </summary>
        public unsafe static explicit operator SbNativeVec3fArray(SbNativeByteArray objectArray){
            SbNativeVec3fArray rvalue=null;
            if((UInt64)objectArray.Length % 12 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            void* newArray = (void*)objectArray.DataPointer;
            rvalue = new SbNativeVec3fArray ( newArray,(UInt64)objectArray.Length / 12);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// Divisor 16: 64 bytes gives 4 elements.
        /// </summary>
        public unsafe static explicit operator SbNativeVec4fArray(SbNativeByteArray objectArray){
            SbNativeVec4fArray rvalue=null;
            if((UInt64)objectArray.Length % 16 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            void* newArray = (void*)objectArray.DataPointer;
            rvalue = new SbNativeVec4fArray ( newArray,(UInt64)objectArray.Length / 16);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// Divisor 16, the same as the Vec4f cast, so a 32-byte buffer gives 2 elements through
        /// either cast.
        /// </summary>
        public unsafe static explicit operator SbNativeVec2dArray(SbNativeByteArray objectArray){
            SbNativeVec2dArray rvalue=null;
            if((UInt64)objectArray.Length % 16 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            void* newArray = (void*)objectArray.DataPointer;
            rvalue = new SbNativeVec2dArray ( newArray,(UInt64)objectArray.Length / 16);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// Divisor 24: 48 bytes gives 2 elements, while 40 bytes leaves 16 over and throws.
        /// </summary>
        public unsafe static explicit operator SbNativeVec3dArray(SbNativeByteArray objectArray){
            SbNativeVec3dArray rvalue=null;
            if((UInt64)objectArray.Length % 24 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            void* newArray = (void*)objectArray.DataPointer;
            rvalue = new SbNativeVec3dArray ( newArray,(UInt64)objectArray.Length / 24);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// Divisor 8: 16 bytes gives 2 elements, while 12 bytes throws.
        /// </summary>
        public unsafe static explicit operator SbNativeVec2i32Array(SbNativeByteArray objectArray){
            SbNativeVec2i32Array rvalue=null;
            if((UInt64)objectArray.Length % 8 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            void* newArray = (void*)objectArray.DataPointer;
            rvalue = new SbNativeVec2i32Array ( newArray,(UInt64)objectArray.Length / 8);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// Divisor 12, as in the Vec3f cast.
        /// </summary>
        public unsafe static explicit operator SbNativeVec3i32Array(SbNativeByteArray objectArray){
            SbNativeVec3i32Array rvalue=null;
            if((UInt64)objectArray.Length % 12 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            void* newArray = (void*)objectArray.DataPointer;
            rvalue = new SbNativeVec3i32Array ( newArray,(UInt64)objectArray.Length / 12);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// Divisor 16: 48 bytes gives 3 elements.
        /// </summary>
        public unsafe static explicit operator SbNativeVec4i32Array(SbNativeByteArray objectArray){
            SbNativeVec4i32Array rvalue=null;
            if((UInt64)objectArray.Length % 16 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            void* newArray = (void*)objectArray.DataPointer;
            rvalue = new SbNativeVec4i32Array ( newArray,(UInt64)objectArray.Length / 16);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// Divisor 16, as in the Vec4i32 cast; only the target type differs.
        /// </summary>
        public unsafe static explicit operator SbNativeVec4ui32Array(SbNativeByteArray objectArray){
            SbNativeVec4ui32Array rvalue=null;
            if((UInt64)objectArray.Length % 16 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            void* newArray = (void*)objectArray.DataPointer;
            rvalue = new SbNativeVec4ui32Array ( newArray,(UInt64)objectArray.Length / 16);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// Divisor 6: 18 bytes gives 3 elements, while 16 bytes leaves 4 over and throws.
        /// </summary>
        public unsafe static explicit operator SbNativeVec3sArray(SbNativeByteArray objectArray){
            SbNativeVec3sArray rvalue=null;
            if((UInt64)objectArray.Length % 6 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            void* newArray = (void*)objectArray.DataPointer;
            rvalue = new SbNativeVec3sArray ( newArray,(UInt64)objectArray.Length / 6);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// Divisor 8: 24 bytes gives 3 elements.
        /// </summary>
        public unsafe static explicit operator SbNativeVec4sArray(SbNativeByteArray objectArray){
            SbNativeVec4sArray rvalue=null;
            if((UInt64)objectArray.Length % 8 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            void* newArray = (void*)objectArray.DataPointer;
            rvalue = new SbNativeVec4sArray ( newArray,(UInt64)objectArray.Length / 8);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// Divisor 8, as in the Vec4s cast.
        /// </summary>
        public unsafe static explicit operator SbNativeVec4usArray(SbNativeByteArray objectArray){
            SbNativeVec4usArray rvalue=null;
            if((UInt64)objectArray.Length % 8 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            void* newArray = (void*)objectArray.DataPointer;
            rvalue = new SbNativeVec4usArray ( newArray,(UInt64)objectArray.Length / 8);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// Divisor 4: 8 bytes gives 2 elements, while 10 bytes throws.
        /// </summary>
        public unsafe static explicit operator SbNativeVec4bArray(SbNativeByteArray objectArray){
            SbNativeVec4bArray rvalue=null;
            if((UInt64)objectArray.Length % 4 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            void* newArray = (void*)objectArray.DataPointer;
            rvalue = new SbNativeVec4bArray ( newArray,(UInt64)objectArray.Length / 4);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
        /// <summary>
        /// Divisor 4, as in the Vec4b cast.
        /// </summary>
        public unsafe static explicit operator SbNativeVec4ubArray(SbNativeByteArray objectArray){
            SbNativeVec4ubArray rvalue=null;
            if((UInt64)objectArray.Length % 4 != 0)
                throw new InvalidCastException("Cannot cast array. Incompatible size detected");
            void* newArray = (void*)objectArray.DataPointer;
            rvalue = new SbNativeVec4ubArray ( newArray,(UInt64)objectArray.Length / 4);
            rvalue.DataObject = objectArray.DataObject;
            return rvalue ;
        }
    }
}
