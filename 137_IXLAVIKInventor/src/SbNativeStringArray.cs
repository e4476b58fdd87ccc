/*
 * Holds a raw pointer to a native array of either SbString or SbName values together with an
 * element count, and records which of the two the pointer points to; a count of -1 marks an array
 * of unknown length.
 */
using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor
{
    public sealed unsafe class SbNativeStringArray
    {
        //data
        NativeType nativeType;
        /// <summary>
        /// Untyped pointer; nativeType decides whether it is read as SbString or SbName.
        /// </summary>
        private void* pData = null;
        private Int32 elementCount = 0;
        /// <summary>
        /// Set to true by both InitConstructor overloads.
        /// </summary>
        private Boolean isConst = false;

        internal enum NativeType
        {
            SB_STRING,
            SB_NAME
        }

        void InitConstructor(global::SbName* data, Int32 size)
        {
            nativeType = NativeType.SB_NAME;
            elementCount = size;
            pData = data;
            isConst = true;
        }

        void InitConstructor(global::SbString* data, Int32 size)
        {
            nativeType = NativeType.SB_STRING;
            elementCount = size;
            pData = data;
            isConst = true;
        }

        internal SbNativeStringArray(void* data, Int32 size, NativeType nativeType)
        {
            // Any value other than SB_STRING is taken as SB_NAME.
            if (nativeType == NativeType.SB_STRING)
            {
                this.InitConstructor((global::SbString*)data, size);
            }
            else
            {
                this.InitConstructor((global::SbName*)data, size);
            }
        }

        /// <summary>
        /// Builds the array with an element count of -1: the length is unknown.
        /// </summary>
        internal SbNativeStringArray(void* data, NativeType nativeType)
        {
            if (nativeType == NativeType.SB_STRING)
            {
                this.InitConstructor((global::SbString*)data, -1);
            }
            else
            {
                this.InitConstructor((global::SbName*)data, -1);
            }
        }


        internal Boolean WellKnown
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // False only for a negative count, as the constructor without a size gives.
                return elementCount >= 0;
            }
        }

    } // SbNativeStringArray

} // namespace IXLAVIK.Inventor
