namespace IXLAVIK.Inventor.Win.Viewers
{
    /// <summary>SoWinFullViewer inherits from one of the "core" viewers,
    ///	and adds to it all the common user-interface components 
    ///	(in Windows Forms environment): no decoration, redraw button,
    ///	interaction button, view all button, etc. This viewer is the
    ///	most useful for developing applications around.
    ///	</summary>
    public partial class SoWinFullViewer : SoWinViewer
    {
        /// <exclude/>
        public enum BuildFlags
        {
            /// <summary>
            /// Flags may be combined bitwise; BUILD_ALL sets every bit, covering both the
            /// decoration and the popup.
            /// </summary>
            BUILD_NONE = 0x00,
            BUILD_DECORATION = 0x01,
            BUILD_POPUP = 0x02,
            BUILD_ALL = 0xff
        }
    }
}
