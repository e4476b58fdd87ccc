namespace IXLAVIK.Inventor.ViewerComponents
{
using System;
using IXLAVIK;
using IXLAVIK.Inventor.Actions;

    /// <summary>
    /// Specialization for stereo "rendering" parameters.  Stereo image(s) are captured by
    /// the viewer one eye at a time, collecting the results in an image array.
    /// 
    /// This class just renders the images for each eye.  Typically, SoRawStereoParameters
    /// would only be used by applications that want to retrieve the image array, possibly
    /// for further composition.
    ///</summary>
    public class SoRawStereoParameters : SoStereoParameters
    {

#region Dispose logic

         
        /// <summary>
        /// Adopts an existing native raw stereo parameters pointer as the handle; disposal comes
        /// from SoStereoParameters.
        /// </summary>
        protected internal unsafe SoRawStereoParameters(IntPtr obj, SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.PVDummy )
        {
            global::SoRawStereoParameters* par_internalObject = (global::SoRawStereoParameters*)obj.ToPointer();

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
        protected internal SoRawStereoParameters(SoNetBase.ConstructorCommand c) : base( c )
        {
        }
            
#endregion Dispose logic

    }
}
