namespace IXLAVIK.VolumeViz.Converters
{
    using global::System;
    using global::System.ComponentModel;
    using global::IXLAVIK.Inventor;
    using global::IXLAVIK.LDM.Converters;
    using global::IXLAVIK.LDM.Readers;

    /// <summary>
    /// Converts a volume file to the LDM format. The input is read by the reader that GetReader gives for
    /// the input file; a derived converter hands over its own reader.
    /// </summary>
    public class SoVolumeConverter : SoNetBase
    {
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

            global::Module1.SoVolumeConverter_initClass();
        }

        protected internal SoVolumeConverter(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        protected internal unsafe SoVolumeConverter(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR)
        {
            bool initSuccess = false;
            try
            {
                if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
                SetUnmanagedHandle(new IntPtr((global::SoVolumeConverter*)obj.ToPointer()), true);
                InitializeManagedFields();
                initSuccess = true;
            }
            finally
            {
                if (!initSuccess) Dispose(true);
            }
        }

        public unsafe SoVolumeConverter() : this(new IntPtr(global::Module1.NewNativeObject("SoVolumeConverter")), SoNetBase.ConstructorCommand.CreateInstance) { }

        static SoVolumeConverter()
        {
            classInitialized = true;
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Runs the conversion described by parameters; 0 when it succeeded, else an error code.
        /// </summary>
        public unsafe int Convert(SoConverterParameters parameters)
        {
            if (parameters == null) throw new ArgumentNullException("parameters");
            int __retVal = global::Module1.SoVolumeConverter_convert((global::SoVolumeConverter*)UnmanagedHandle.ToPointer(), SoNetBase.GetUnmanagedHandle(parameters).ToPointer());
            GC.KeepAlive(parameters);
            GC.KeepAlive(this);
            return __retVal;
        }

        /// <summary>
        /// The reader of the input file filename whose extension is fileExt (the toolkit's reader for that
        /// extension unless a derived converter gives its own).
        /// </summary>
        public virtual unsafe SoVolumeReader GetReader(string filename, string fileExt)
        {
            void* reader = global::Module1.SoVolumeConverter_getReader((global::SoVolumeConverter*)UnmanagedHandle.ToPointer(), filename, fileExt);
            GC.KeepAlive(this);
            return (SoVolumeReader)SoNetBase.GetManagedObject(reader, typeof(SoVolumeReader));
        }
    }
}
