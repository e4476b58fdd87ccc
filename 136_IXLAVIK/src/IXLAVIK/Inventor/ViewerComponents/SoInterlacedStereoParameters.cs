namespace IXLAVIK.Inventor.ViewerComponents
{
using System;
using System.Runtime.InteropServices;
using IXLAVIK;
using IXLAVIK.Inventor.Actions;

    /// <summary>
    /// Specialization for interlacing. 
    ///
    /// This class deals with stereo displays that require alternating scan lines.
    /// 
    /// Horizontal interlacing is typically best suited to "flip" stereo.
    /// Vertical interlacing is best suited for polarized or anaglyph stereo.
    ///</summary>
    public class SoInterlacedStereoParameters : SoStereoParameters
    {
        /// <summary>
        /// Cast one-to-one to and from the native InterlacedMode, so the order must stay in step
        /// with it.
        /// </summary>
        public enum InterlacedModes
        {
            HORIZONTAL,
            VERTICAL,
        }
#region Dispose logic

         
        /// <summary>
        /// Adopts an existing native interlaced parameters pointer as the handle; the command
        /// argument is not used.
        /// </summary>
        protected internal unsafe SoInterlacedStereoParameters(IntPtr obj, SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.PVDummy )
        {
            global::SoInterlacedStereoParameters* par_internalObject = (global::SoInterlacedStereoParameters*)obj.ToPointer();

            IntPtr par_obj = new IntPtr(par_internalObject);            
            SetUnmanagedHandle(par_obj);
            InitializeManagedFields();
        }

        ///<summary>
        /// Constructor
        ///
        /// Use:
        /// protected
        ///</summary>
        protected internal SoInterlacedStereoParameters(SoNetBase.ConstructorCommand c) : base( c )
        {
        }
            
#endregion Dispose logic
        /// <summary>
        /// Allows lines to be shifted within the displayed image. (Unshifted in Anaglyph)
        /// </summary>
        public unsafe void SetGreenShift([MarshalAs(UnmanagedType.U1)] bool greenShift)
        {
            // The flag is passed straight to native code and read back by GetGreenShift.
            global::Module1.soInterlacedStereoParametersSetGreenShift(( global::SoInterlacedStereoParameters *)this.UnmanagedHandle.ToPointer(), greenShift);
            GC.KeepAlive(this);
        }
    
        /// <summary>
        /// Determines whether the lines within the displayed image have been shifted. (Unshifted in Anaglyph)
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetGreenShift()
        {
            bool __ret = Module1.soInterlacedStereoParametersGetGreenShift(( global::SoInterlacedStereoParameters *)this.UnmanagedHandle.ToPointer()) ? true : false;
            GC.KeepAlive(this);
            return __ret;
        }
    
        /// <summary>
        /// Selects the structure of the interlace, or whether the mode is for anaglyphic or polarization displays.
        /// Options are vertical and horizontal.
        /// </summary>

        public unsafe void SetInterlacingMode(SoInterlacedStereoParameters.InterlacedModes mode)
        {
            // Converted by cast, so only HORIZONTAL and VERTICAL map to defined native modes.
            global::Module1.soInterlacedStereoParametersSetInterlacingMode(( global::SoInterlacedStereoParameters *)this.UnmanagedHandle.ToPointer(), (global::SoInterlacedStereoParameters.InterlacedMode)mode);
            GC.KeepAlive(this);
        }
    
        /// <summary>
        /// Returns the structure of the interlacing.
        /// </summary>
        public unsafe SoInterlacedStereoParameters.InterlacedModes GetInterlacingMode()
        {
            // Cast back to the managed enum using the same positional mapping as the setter.
            global::SoInterlacedStereoParameters.InterlacedMode value = Module1.soInterlacedStereoParametersGetInterlacingMode(( global::SoInterlacedStereoParameters *)this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return (SoInterlacedStereoParameters.InterlacedModes)value;
        }
    
        /// <summary>
        /// Enables/disables high quality rendering by eliminating jaggies on a 3D scene.
        /// The TRUE/FALSE value:
        ///
        /// - TRUE enables High-Quality rendering
        /// - FALSE disables High-Quality rendering
        /// </summary>

        public unsafe void SetQualityRendering([MarshalAs(UnmanagedType.U1)] bool qualityRendering)
        {
            // Read back through GetQualityRendering.
            global::Module1.soInterlacedStereoParametersSetQualityRendering(( global::SoInterlacedStereoParameters *)this.UnmanagedHandle.ToPointer(), qualityRendering);
            GC.KeepAlive(this);
        }
    
        /// <summary>
        /// Determines if interlaced lines are reversed
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsReverseInterlacing()
        {
            // Reports the value set by SetReverseInterlacing.
            bool __ret = Module1.soInterlacedStereoParametersIsReverseInterlacing(( global::SoInterlacedStereoParameters *)this.UnmanagedHandle.ToPointer()) ? true : false;
            GC.KeepAlive(this);
            return __ret;
        }
    
        /// <summary>
        /// Returns whether high quality rendering is on (TRUE) or off (FALSE).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetQualityRendering()
        {
            bool __ret = Module1.soInterlacedStereoParametersGetQualityRendering(( global::SoInterlacedStereoParameters *)this.UnmanagedHandle.ToPointer()) ? true : false;
            GC.KeepAlive(this);
            return __ret;
        }
    
        /// <summary>
        /// Determines whether the interlaced lines have been switched. False is default
        /// </summary>

        public unsafe void SetReverseInterlacing([MarshalAs(UnmanagedType.U1)] bool reversed)
        {
            // The default is false; true swaps which eye gets which lines.
            global::Module1.soInterlacedStereoParametersSetReverseInterlacing(( global::SoInterlacedStereoParameters *)this.UnmanagedHandle.ToPointer(), reversed);
            GC.KeepAlive(this);
        }
    }
}
