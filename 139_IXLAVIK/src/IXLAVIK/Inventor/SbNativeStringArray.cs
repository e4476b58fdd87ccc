/*
 * Holds a pointer to unmanaged SbString or SbName data, together with an element count and a tag
 * recording which of the two types the pointer was cast to. Both constructors dispatch on
 * nativeType to one of two InitConstructor overloads. Each overload stores the pointer, the count
 * and the matching tag, and each sets isConst to true.
 */
using System;

#pragma warning disable 1591

namespace IXLAVIK.Inventor
{
    public sealed class SbNativeStringArray{
        internal enum NativeType{
            SB_STRING =0,
            SB_NAME = 1
        };
        internal unsafe SbNativeStringArray(void* data,Int32 size,NativeType nativeType){
            if (nativeType == NativeType.SB_STRING)
                this.InitConstructor ((global::SbString*)data, size);
            else
                this.InitConstructor ((global::SbName*)data, size);
        }
        /// <summary>
        /// Without a size the count is negative, so WellKnown is false and the length is
        /// unknown.
        /// </summary>
        internal unsafe SbNativeStringArray(void* data, NativeType nativeType){
            if (nativeType == NativeType.SB_STRING)
                this.InitConstructor ((global::SbString*)data, -1);
            else
                this.InitConstructor ((global::SbName*)data, -1);
        }
        private unsafe void InitConstructor(global::SbName* data,Int32 size){
            this.nativeType = NativeType.SB_NAME;			
            this.elementCount = size;
            this.pData = data;
            this.isConst = true;
        }
        private unsafe void InitConstructor(global::SbString* data,Int32 size){
            this.nativeType = NativeType.SB_STRING;			
            this.elementCount = size;
            this.pData = data;
            this.isConst = true;
        }
        NativeType nativeType;
        unsafe void* pData;
        Int32 elementCount;
        bool isConst;

        #region "properties for usage in C++"
        /// <summary>
        /// True for any count of zero or more, so an array built with size 0 still counts as known;
        /// only a negative count, such as the -1 from the size-less constructor, gives false. The
        /// result is marshalled as a one-byte value (U1) for the C++ side.
        /// </summary>
        internal bool WellKnown{
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return (this.elementCount >= 0); }
        }

        #endregion
    }

}
