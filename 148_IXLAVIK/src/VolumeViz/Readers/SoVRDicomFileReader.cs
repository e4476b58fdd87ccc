namespace IXLAVIK.VolumeViz.Readers
{
    /// <summary>
    /// Reader of a stack of DICOM files (one file, a list, or numbered files).
    /// </summary>
    public class SoVRDicomFileReader : global::IXLAVIK.LDM.Readers.SoVolumeReader
    {
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

            global::Module1.SoVRDicomFileReader_initClass();
        }

        protected internal SoVRDicomFileReader(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
            {
                bool initSuccess = false;
                try
                {
                    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
                    initSuccess = true;
                }
                finally
                {
                    if (!initSuccess) Dispose(true);
                }
            }
        }

        protected internal unsafe SoVRDicomFileReader(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR)
        {
            {
                var initSuccess = false;
                try
                {
                    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

                    var nativePtr = (global::SoVRDicomFileReader*) obj;
                    var returnValue = new global::System.IntPtr(nativePtr);

                    SetUnmanagedHandle(returnValue, true);
                    InitializeManagedFields();
                    initSuccess = true;
                }
                finally
                {
                    if (!initSuccess) Dispose(true);
                }
            }
        }

        public unsafe SoVRDicomFileReader() : this(new global::System.IntPtr(global::Module1.NewNativeObject("SoVRDicomFileReader")), global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        static SoVRDicomFileReader()
        {
            classInitialized = true;

            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);

            NativeDerivedClassInit();
        }

        /// <summary>
        /// Reads the numbered files made from the printf-like pattern filePattern, from number first to
        /// last (e.g. "img%03d.dcm", 1, 3: img001.dcm, img002.dcm, img003.dcm); 0 when they were accepted.
        /// </summary>
        public unsafe int SetFilenameList(string filePattern, int first, int last)
        {
            var __ptr_0 = UnmanagedHandle;
            var __retVal = global::Module1.SoVRDicomFileReader_setFilenameList((global::SoVRDicomFileReader*)__ptr_0.ToPointer(), filePattern, first, last);
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        /// <summary>
        /// The header data of the first file read (null before a file is read).
        /// </summary>
        public unsafe SoVRDicomData GetDicomData()
        {
            var __ptr_0 = UnmanagedHandle;
            var __local_retVal0 = global::Module1.SoVRDicomFileReader_getDicomData((global::SoVRDicomFileReader*)__ptr_0.ToPointer());
            global::System.GC.KeepAlive(this);
            return (SoVRDicomData)global::IXLAVIK.Inventor.SoNetBase.GetManagedObject(__local_retVal0, typeof(SoVRDicomData));
        }

        /// <summary>
        /// The DICOM elements of the first file read (null before a file is read).
        /// </summary>
        public unsafe global::IXLAVIK.VolumeViz.Readers.Dicom.SiDicomDataSet GetDicomDataSet()
        {
            var __ptr_0 = UnmanagedHandle;
            var __local_retVal0 = global::Module1.SoVRDicomFileReader_getDicomDataSet((global::SoVRDicomFileReader*)__ptr_0.ToPointer());
            global::System.GC.KeepAlive(this);
            return (global::IXLAVIK.VolumeViz.Readers.Dicom.SiDicomDataSet)global::IXLAVIK.Inventor.SoNetBase.GetManagedObject(__local_retVal0, typeof(global::IXLAVIK.VolumeViz.Readers.Dicom.SiDicomDataSet));
        }
    }
}
