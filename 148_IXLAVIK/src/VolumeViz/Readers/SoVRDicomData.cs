/*
 * Wraps a native DICOM data object. Its getters each pass the native pointer to one Module1
 * function and return the result as is, except that the bool methods map a nonzero int to true.
 * ReadDicomHeader is the one method that takes a file name. GetDicomInfo, GetImagePosition and
 * GetOrientation pass the native pointer and return what the native side reports. Methods
 * returning objects turn a null native result into null or an empty string. Every call keeps the
 * wrapper alive until the native side returns. This class has no classInitialized flag or static
 * constructor.
 */
namespace IXLAVIK.VolumeViz.Readers
{
    public class SoVRDicomData : global::IXLAVIK.Inventor.SoNetBase
    {
        private static global::IXLAVIK.Inventor.SoNetBase.DeleteDelegate deleteDelegate;

        protected internal SoVRDicomData(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        protected internal unsafe SoVRDicomData(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR)
        {

            // Adopts an existing native pointer. There is no try/finally here, so an exception
            // from SetUnmanagedHandle or InitializeManagedFields propagates with no dispose step.
            var nativePtr = (global::SoVRDicomData*) obj;
            var returnValue = new global::System.IntPtr(nativePtr);

            SetUnmanagedHandle(returnValue);
            InitializeManagedFields();
        }

        /// <summary>
        /// The native object is created by name first and then adopted by the pointer constructor.
        /// </summary>
        public unsafe SoVRDicomData() : this(new global::System.IntPtr(global::Module1.NewNativeObject("SoVRDicomData")), global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        public unsafe int GetBitsStored()
        {
            var __ptr_0 = UnmanagedHandle;
            // rks receives only the native pointer and its int is returned unchanged, with no
            // range check on the managed side.
            var __retVal = Module1.rks((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            // Keeps this wrapper from being collected while rks still uses its pointer; every
            // getter below follows the same pattern.
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe float GetSliceLocation()
        {
            float __retVal;
            var __ptr_0 = UnmanagedHandle;
            __retVal = Module1.rkm((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe int GetImageNumber()
        {
            var __ptr_0 = UnmanagedHandle;
            var __retVal = Module1.rkl((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe float GetYPixelSize()
        {
            float __retVal;
            var __ptr_0 = UnmanagedHandle;
            __retVal = Module1.rko((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe float GetXPixelSize()
        {
            float __retVal;
            var __ptr_0 = UnmanagedHandle;
            __retVal = Module1.rkn((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe global::IXLAVIK.VolumeViz.Readers.Dicom.SiDicomDataSet GetDicomDataSet()
        {
            var __ptr_0 = UnmanagedHandle;
            var __local_retVal0 = Module1.rkh((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            // A null native result returns null right away, without calling lke, after the same
            // KeepAlive as the other path.
            if (__local_retVal0 == null)
            {
                
                global::System.GC.KeepAlive(this);
                return null;
            }
            
            var _retConvType = typeof(global::IXLAVIK.VolumeViz.Readers.Dicom.SiDicomDataSet);
            // lke is given the native pointer and the target type. The cast below throws
            // InvalidCastException if the object it returns is of another type.
            IXLAVIK.Inventor.SoNetBase __retVal = Module1.lke(__local_retVal0, _retConvType);
            
            global::System.GC.KeepAlive(this);
            return (global::IXLAVIK.VolumeViz.Readers.Dicom.SiDicomDataSet)__retVal;
        }

        /// <summary>
        /// Returns the native int as is rather than as a bool, so callers compare it themselves.
        /// </summary>
        public unsafe int SignedData()
        {
            var __ptr_0 = UnmanagedHandle;
            var __retVal = Module1.rku((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe int GetHighBit()
        {
            var __ptr_0 = UnmanagedHandle;
            var __retVal = Module1.rkt((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe float GetSlope()
        {
            float __retVal;
            var __ptr_0 = UnmanagedHandle;
            __retVal = Module1.rkw((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe float GetIntercept()
        {
            float __retVal;
            var __ptr_0 = UnmanagedHandle;
            __retVal = Module1.rkv((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe int GetNumFrames()
        {
            var __ptr_0 = UnmanagedHandle;
            var __retVal = Module1.rka((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        /// <summary>
        /// MarshalAs U1 marshals the bool return as a single byte.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool Close()
        {
            bool __retVal;
            var __ptr_0 = UnmanagedHandle;
            // Any nonzero int from rjz maps to true, and zero maps to false.
            __retVal = (Module1.rjz((global::SoVRDicomData*)__ptr_0.ToPointer()) != 0);
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe int GetImageHeight()
        {
            var __ptr_0 = UnmanagedHandle;
            var __retVal = Module1.rkc((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe int GetImageWidth()
        {
            var __ptr_0 = UnmanagedHandle;
            var __retVal = Module1.rkb((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe int GetSizeInBytes()
        {
            var __ptr_0 = UnmanagedHandle;
            var __retVal = Module1.rkd((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe float GetSliceThicknessMM()
        {
            float __retVal;
            var __ptr_0 = UnmanagedHandle;
            __retVal = Module1.rki((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe int GetSeriesNumber()
        {
            var __ptr_0 = UnmanagedHandle;
            var __retVal = Module1.rkk((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe float GetSliceSpacing()
        {
            float __retVal;
            var __ptr_0 = UnmanagedHandle;
            __retVal = Module1.rkj((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe int GetSamplesPerPixel()
        {
            var __ptr_0 = UnmanagedHandle;
            var __retVal = Module1.rkf((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe int GetBytesPerPixel()
        {
            var __ptr_0 = UnmanagedHandle;
            var __retVal = Module1.rke((global::SoVRDicomData*)__ptr_0.ToPointer());
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SupportedTransferSyntax()
        {
            bool __retVal;
            var __ptr_0 = UnmanagedHandle;
            // The same nonzero-to-true mapping as in Close, applied to rkg's result.
            __retVal = (Module1.rkg((global::SoVRDicomData*)__ptr_0.ToPointer()) != 0);
            
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        /// <summary>
        /// Reads the header of the DICOM file fileName; false when it can't be read.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool ReadDicomHeader(string fileName)
        {
            var __ptr_0 = UnmanagedHandle;
            // The managed string goes straight to the native function, and any nonzero result
            // counts as success.
            bool __retVal = global::Module1.SoVRDicomData_readDicomHeader((global::SoVRDicomData*)__ptr_0.ToPointer(), fileName) != 0;
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        /// <summary>
        /// The value of the element (group, element) of the header read, as text (empty when absent).
        /// </summary>
        public unsafe string GetDicomInfo(ushort group, ushort element)
        {
            var __ptr_0 = UnmanagedHandle;
            string __retVal = global::Module1.SoVRDicomData_getDicomInfo((global::SoVRDicomData*)__ptr_0.ToPointer(), group, element);
            global::System.GC.KeepAlive(this);
            // A null from the native side becomes string.Empty, so callers never receive null.
            return __retVal ?? string.Empty;
        }

        /// <summary>
        /// The position of the image (its first voxel's center) in patient coordinates.
        /// </summary>
        public unsafe global::IXLAVIK.Inventor.SbVec3f GetImagePosition()
        {
            var __ptr_0 = UnmanagedHandle;
            global::IXLAVIK.Inventor.SbVec3f __retVal;
            // The native call fills __retVal through its address. A local lives on the stack, so
            // taking its address needs no pinning.
            global::Module1.SoVRDicomData_getImagePosition((global::SoVRDicomData*)__ptr_0.ToPointer(), &__retVal);
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        /// <summary>
        /// The orientation of the image in patient coordinates; false when the header gives none.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool GetOrientation(out global::IXLAVIK.Inventor.SbMatrix orientation)
        {
            var __ptr_0 = UnmanagedHandle;
            // Starts as the identity matrix, so the out value stays identity unless the native
            // call writes through the pointer.
            global::IXLAVIK.Inventor.SbMatrix m = global::IXLAVIK.Inventor.SbMatrix.Identity();
            bool __retVal = global::Module1.SoVRDicomData_getOrientation((global::SoVRDicomData*)__ptr_0.ToPointer(), &m) != 0;
            global::System.GC.KeepAlive(this);
            // The out parameter is assigned only after the call, from the local copy.
            orientation = m;
            return __retVal;
        }
    }
}
