using System;

namespace IXLAVIK.Inventor.IO.CAD
{
    /// <summary>
    /// Input parameters for the CAD file readers: how finely surfaces are tessellated and what is
    /// imported. Hand them to the reader through <see cref="SoInput.SetInputParameters"/> before
    /// the file is read.
    /// </summary>
    public class SoCADInputReaderParameters : SoInputParameters
    {
        /// <summary>
        /// Tessellation quality of the imported surfaces; cast by number to the native value.
        /// </summary>
        public enum Qualities
        {
            Low
        }

        /// <summary>
        /// What the reader imports besides the faces, and whether faces are merged.
        /// </summary>
        public class ImportOption
        {
            public bool ImportEdges { get; set; }
            public bool ImportOpenShells { get; set; }
            public bool ImportPMI { get; set; }
            public bool MergeFaces { get; set; }
        }

        protected internal SoCADInputReaderParameters(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(obj, c)
        {
        }

        public unsafe SoCADInputReaderParameters() : this(new IntPtr(global::Module1.NewNativeObject("SoCADInputReaderParameters")), SoNetBase.ConstructorCommand.CreateInstance)
        {
        }

        public unsafe void SetTessellationOption(Qualities quality)
        {
            global::Module1.SoCADInputReaderParameters_setTessellationOption((global::SoCADInputReaderParameters*)UnmanagedHandle.ToPointer(), (int)quality);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The four flags are sent as 1 or 0.
        /// </summary>
        public unsafe void SetImportOption(ImportOption option)
        {
            global::Module1.SoCADInputReaderParameters_setImportOption((global::SoCADInputReaderParameters*)UnmanagedHandle.ToPointer(),
                option.ImportEdges ? 1 : 0, option.ImportOpenShells ? 1 : 0, option.ImportPMI ? 1 : 0, option.MergeFaces ? 1 : 0);
            GC.KeepAlive(this);
        }
    }
}
