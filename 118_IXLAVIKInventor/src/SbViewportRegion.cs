using System;

namespace IXLAVIK.Inventor
{

/// <summary>
/// This structure manages 2D viewport regions.
/// </summary>
public struct SbViewportRegion
{
    /// <summary>
    /// All fields are left at zero, and the constructors start from this value so that every field
    /// not assigned afterwards has a known value.
    /// </summary>
    internal static readonly SbViewportRegion Zero;

    public static readonly SbViewportRegion Default;
  static SbViewportRegion()
  {
    // Default is a 100 by 100 pixel window whose viewport covers the whole window, with a scale of
    // 1.0.
    Default =  new SbViewportRegion( 100, 100, 1.0f );
  }
      // Window size in pixels
      private SbVec2i32 windowSize_i32;
      private SbVec2s windowSize;
      // Viewport region within this window.
      // Normalized to the range 0..1
      private SbVec2f vpOrigin;
      private SbVec2s vpOriginPix;
      private SbVec2i32 vpOriginPix_i32;
      private SbVec2f vpSize;
      private SbVec2s vpSizePix;
      private SbVec2i32 vpSizePix_i32;
      // Has viewport been explicitly set - or is it the whole window?
      private int /*SbBool*/ vpSet;
      // Pixels per inch for this display. Used to calculate
      // point and font sizes
      private float pixelsPerInch;
      // Scale factor to use when generating vector graphics output with
      // viewportGen.
      private float viewportScale;
	  
        public SbViewportRegion(Int16 width, Int16 height)
            : this(width, height, 1.0f)
        {
            
        }
        public SbViewportRegion(Int16 width, Int16 height, float newScale)
        {
            // The struct is reset to Zero first so that fields such as vpSet start cleared before
            // the full viewport is computed.
            this = Zero;
            this.windowSize.SetValue(width, height);
            this.windowSize_i32.SetValue(width, height);
            // The window size must be stored before this call, because the pixel viewport is
            // copied from it.
            SetFullViewport();
            // A viewport derived from the whole window follows later window resizes until
            // SetViewport or SetViewportPixels is called.
            this.vpSet = 0; // FALSE;
            // 72 pixels per inch makes GetPixelsPerPoint return 1.0 until a display value is set.
            this.pixelsPerInch = 72.0f;
            this.viewportScale = newScale;
        }

        public SbViewportRegion(SbVec2s winSize)
            : this( winSize.X, winSize.Y, 1.0f )
        {
        }

        public SbViewportRegion(SbVec2s winSize, float newScale)
            : this(winSize.X, winSize.Y, newScale)
        {
        }

        /// <summary>
        /// The 32-bit window size is stored exactly; only the 16-bit copies keep the low 16 bits
        /// for values above 32767.
        /// </summary>
        public SbViewportRegion(SbVec2i32 winSize)
            : this((Int16)winSize.X, (Int16)winSize.Y, 1.0f)
        {
            SetWindowSize(winSize);
        }

        public SbViewportRegion(SbVec2i32 winSize, float newScale)
            : this((Int16)winSize.X, (Int16)winSize.Y, newScale)
        {
            SetWindowSize(winSize);
        }

    /// <summary>
    /// Sets the window size for this viewport.
    /// Both width and height are positive non-zero values.
    /// </summary>
    public void SetWindowSize( Int16 width, Int16 height )
    {
      // The 16-bit values are widened to 32 bits here, so this overload never truncates.
      SetWindowSize( new SbVec2i32( width, height ) );
    }

    public void SetWindowSize(ref SbVec2s winSize)
    {
      windowSize_i32.X = winSize.X;
      windowSize.X = winSize.X;
      windowSize_i32.Y = winSize.Y;
      windowSize.Y = winSize.Y;
      // With no explicit viewport the region tracks the new window size; otherwise the normalized
      // rectangle is kept and its pixel values are recomputed.
      if (vpSet == 0) SetFullViewport();
      else AdjustViewport();
    }

        public void SetWindowSize(SbVec2s winSize)
        {
            this.SetWindowSize(ref winSize);
        }

        public void SetWindowSize(ref SbVec2i32 winSize)
        {
            windowSize_i32.X = winSize.X;
            windowSize_i32.Y = winSize.Y;
            // The 16-bit copy keeps only the low 16 bits, so only the I32 fields are exact for
            // windows larger than 32767 pixels.
            windowSize.X = (Int16)windowSize_i32.X;
            windowSize.Y = (Int16)windowSize_i32.Y;
            if( vpSet == 0 )
                SetFullViewport();
            else
                AdjustViewport();
        }
        
        public void SetWindowSize(SbVec2i32 winSize)
        {
            this.SetWindowSize(ref winSize);
        }

        /// <summary>
        /// This method sets the viewport region in normalized coordinates.
        ///        left in [0..1] is the horizontal normalized origin
        ///        bottom in [0..1] is the vertical normalized origin
        ///        width in [0..inf] is the horizontal normalized size
        ///        height in [0..inf] is the vertical normalized size
        /// (0, 0) is the lower left corner of window while
        /// (1, 1) is the upper right when mapped.
        /// </summary>
        public void SetViewport(float left, float bottom, float width, float height)
    {
      SetViewport( new SbVec2f( left, bottom ), new SbVec2f( width, height ) );
    }

        /// <summary>
        /// Set viewport region in normalized coordinates.
        /// </summary>
        public void SetViewport(ref SbVec2f origin, ref SbVec2f size)
        {
      vpOrigin = origin;
      vpSize = size;
            // The pixel values are recomputed from the new normalized values against the current
            // window size; for example, an origin of 0.25 in an 800-pixel window gives pixel 200.
            AdjustViewport();
            vpSet = 1;//TRUE;
        }

        public void SetViewport(SbVec2f origin, SbVec2f size)
        {
            this.SetViewport(ref origin, ref size);
        }

        /// <summary>
        /// Sets the viewport in integer pixel coordinates.
        /// Given left/bottom and width/height in pixel values.
        /// </summary>
        public void SetViewportPixels(Int16 left, Int16 bottom, Int16 width, Int16 height)
        {
            this.SetViewportPixels(new SbVec2i32(left, bottom), new SbVec2i32(width, height));
        }

        /// <summary>
        /// This method is used to define the boundaries of the part of the screen
        /// that should be used for rendering. Given in pixels per viewport size.
        /// </summary>
        public void SetViewportPixels(ref SbVec2s origin, ref SbVec2s size)
        {
            this.vpOriginPix_i32.X = origin.X;
            this.vpOriginPix.X = origin.X;
            this.vpOriginPix_i32.Y = origin.Y;
            this.vpOriginPix.Y = origin.Y;
            this.vpSizePix_i32.X = size.X;
            this.vpSizePix.X = size.X;
            this.vpSizePix_i32.Y = size.Y;
            this.vpSizePix.Y = size.Y;
            // This is the reverse of AdjustViewport, with pixels converted to fractions of the
            // window: origin 200 in an 800-pixel window gives 0.25. A zero window dimension makes
            // the float division return infinity or NaN rather than throw.
            this.vpOrigin.SetValue(((float)this.vpOriginPix_i32.X / this.windowSize_i32.X), ((float)this.vpOriginPix_i32.Y / this.windowSize_i32.Y));
            this.vpSize.SetValue(((float)this.vpSizePix_i32.X / this.windowSize_i32.X), ((float)this.vpSizePix_i32.Y / this.windowSize_i32.Y));
            this.vpSet = 1;
        }

        public void SetViewportPixels(SbVec2s origin, SbVec2s size)
        {
            this.SetViewportPixels(ref origin, ref size);
        }

        public void SetViewportPixels(ref SbVec2i32 origin, ref SbVec2i32 size)
        {
            this.vpOriginPix_i32.X = origin.X;
            this.vpOriginPix_i32.Y = origin.Y;
            this.vpOriginPix.X = (Int16)this.vpOriginPix_i32.X;
            this.vpOriginPix.Y = (Int16)this.vpOriginPix_i32.Y;
            this.vpSizePix_i32.X = size.X;
            this.vpSizePix_i32.Y = size.Y;
            this.vpSizePix.X = (Int16)this.vpSizePix_i32.X;
            this.vpSizePix.Y = (Int16)this.vpSizePix_i32.Y;
            this.vpOrigin.SetValue(((float)this.vpOriginPix_i32.X / this.windowSize_i32.X), ((float)this.vpOriginPix_i32.Y / this.windowSize_i32.Y));
            this.vpSize.SetValue(((float)this.vpSizePix_i32.X / this.windowSize_i32.X), ((float)this.vpSizePix_i32.Y / this.windowSize_i32.Y));
            this.vpSet = 1;
        }

        public void SetViewportPixels(SbVec2i32 origin, SbVec2i32 size)
        {
            this.SetViewportPixels(ref origin, ref size);
        }

        /// <summary>
        /// Returns the window size
        /// </summary>
        [System.Obsolete("Use WindowSize property instead")]
        public SbVec2s GetWindowSize()
        {
            return WindowSize;
        }
        /// <summary>
        /// Returns the window size
        /// </summary>
        public SbVec2s WindowSize
        {
            get
            {
                return windowSize;
            }
        }

        /// <summary>
        /// Returns window size is easy-to-use int32 components.
        /// This is the same as GetWindowSize, except in a different format.
        /// </summary>
        [System.Obsolete("Use WindowSizeI32 instead")]
        public SbVec2i32 GetWindowSize_i32()
        {
            return WindowSizeI32;
        }
        /// <summary>
        /// Returns window size is easy-to-use int32 components.
        /// This is the same as GetWindowSize, except in a different format.
        /// </summary>
        public SbVec2i32 WindowSizeI32
        {
            get
            {
                return windowSize_i32;
            }
        }

        /// <summary>
        /// Returns origin of the viewport region according to normalized
        /// coordinates described at SbViewportRegion::setViewport.
        /// </summary>
        [System.Obsolete("Use ViewportOrigin property instead")]
        public SbVec2f GetViewportOrigin()
        {
            return ViewportOrigin;
        }
        /// <summary>
        /// Returns origin of the viewport region according to normalized
        /// coordinates described at SbViewportRegion::setViewport.
        /// </summary>
        public SbVec2f ViewportOrigin
        {
            get
            {
                return vpOrigin;
            }
        }
        /// <summary>
        /// Returns pixel size for the viewport origin.
        /// </summary>
        [System.Obsolete("Use ViewportOriginPixelsI32 property instead")]
        public SbVec2i32 GetViewportOriginPixels_i32()
        {
            return ViewportOriginPixelsI32;
        }
        /// <summary>
        /// Returns pixel size for the viewport origin.
        /// </summary>
        public SbVec2i32 ViewportOriginPixelsI32
        {
            get
            {
                return vpOriginPix_i32;
            }
        }

        /// <summary>
        /// Returns size of the viewport region according to normalized
        /// coordinates described at SbViewportRegion::setViewport.
        /// </summary>
        [System.Obsolete("Use ViewportSize property instead")]
        public SbVec2f GetViewportSize()
        {
            return ViewportSize;
        }
        /// <summary>
        /// Returns size of the viewport region according to normalized
        /// coordinates described at SbViewportRegion::setViewport.
        /// </summary>
        public SbVec2f ViewportSize
        {
            get
            {
                return vpSize;
            }
        }

        /// <summary>
        /// Returns size of viewport in pixels
        /// </summary>
        [System.Obsolete("Use ViewportSizePixels property instead")]
        public SbVec2s GetViewportSizePixels()
        {
            return ViewportSizePixels;
        }
        /// <summary>
        /// Returns size of viewport in pixels
        /// </summary>
        public SbVec2s ViewportSizePixels
        {
            get
            {
                return vpSizePix;
            }
        }

        /// <summary>
        /// Returns size of viewport in pixels in easy-to-use SbVec2i32 format
        /// </summary>
        [System.Obsolete("Use ViewportSizePixelsI32 property instead")]
        public SbVec2i32 GetViewportSizePixels_i32()
        {
            return ViewportSizePixelsI32;
        }
        /// <summary>
        /// Returns size of viewport in pixels in easy-to-use SbVec2i32 format
        /// </summary>
        public SbVec2i32 ViewportSizePixelsI32
        {
            get
            {
                return vpSizePix_i32;
            }
        }

        /// <summary>
        /// Gives the width/height aspect ratio of the viewport.
        /// </summary>
        [System.Obsolete("Use ViewportAspectRatio property instead")]
        public float GetViewportAspectRatio()
        {
            return ViewportAspectRatio;
        }

        /// <summary>
        /// Gives the width/height aspect ratio of the viewport.
        /// </summary>
        public float ViewportAspectRatio
        {
            get
            {
                // A zero pixel height gives 1.0 instead of a division by zero. For example, 800 by
                // 400 pixels gives 2.0.
                return ( ( vpSizePix_i32.Y == 0 ) ? 1.0f : ( (float)(vpSizePix_i32.X) / vpSizePix_i32.Y ) );
            }
        }

        /// <summary>
        /// Scales width of viewport region; the center of the origin is kept
        /// constant.
        /// </summary>
    public void ScaleWidth( float ratio )
    {
      // This is half the width, so that the origin can be moved about the centre. For example,
      // origin 0.2 and size 0.4 with a ratio of 0.5 give origin 0.3 and size 0.2.
      float width = vpSize.X / 2;
      float center = vpOrigin.X + width;
      vpOrigin.X = center - ratio * width;

      vpSize.X *= ratio;
      // The clamps are applied one after the other, so a clamped origin no longer stays centred,
      // and the right edge can still go past 1.
      if( vpOrigin.X < 0 )
        vpOrigin.X = 0.0f;
      if( vpSize.X > 1.0 )
        vpSize.X = 1.0f;
      // The pixel values are updated only after both normalized values have been clamped.
      AdjustViewport();
    }

        /// <summary>
        /// Scales height of viewport region; the center of the origin is kept
        /// constant.
        /// </summary>
    public void ScaleHeight( float ratio )
    {
      float height = vpSize.Y / 2;
      float center = vpOrigin.Y + height;
      vpOrigin.Y = center - ratio * height;

      vpSize.Y *= ratio;
      if( vpOrigin.Y < 0 )
        vpOrigin.Y = 0.0f;
      if( vpSize.Y > 1.0 )
        vpSize.Y = 1.0f;
      AdjustViewport();
    }

        /// <summary>
        /// Set the number of pixels for each inch for the current display.
        /// Used when calculating font sizes.
        /// </summary>
        public void SetPixelsPerInch(float ppi)
        {
            this.pixelsPerInch = ppi;
        }

        /// <summary>
        /// Retrieves the PPI value that has been set for this display.
        /// </summary>
        public float GetPixelsPerInch()
        {
            return this.pixelsPerInch;
        }

        /// <summary>
        /// Returns pixels per point for this display. Calculated based on
        /// pixels per inch, so there is only one for all vertical and
        /// horizontal values.
        /// </summary>
        public float GetPixelsPerPoint()
        {
            // A point is 1/72 inch. For example, 144 ppi gives 2 pixels per point.
            return (float)(this.pixelsPerInch / 72.0);
        }

        /// <summary>
        /// Utility function to normalize 2D coordinates (e.g. mouse position)
        /// using the viewport's size.
        ///
        /// Given mouse position (in pixels), returns normalized position in
        /// 0-1.0 (percentage) in viewport.  Pixel position must be in
        /// left-handed coordinates, where origin is the lower left corner
        /// of the screen; that is, (0,0).
        /// </summary>
        public SbVec2f Normalize(SbVec2s position)
        {
            SbVec2f             norm;
            // The position is made relative to the viewport's lower-left pixel, so points outside
            // the viewport give values below 0 or above 1.
            float               dpPoint_x = (float)position.X - (float)vpOriginPix.X;
            float               dpPoint_y = (float)position.Y - (float)vpOriginPix.Y;
            norm = new SbVec2f();
            // A zero-sized axis yields 0 instead of dividing by zero.
            if (this.vpSizePix.X == 0)
                norm.X = 0.0f;
            else
                norm.X = dpPoint_x / this.vpSizePix.X;
            if (this.vpSizePix.Y == 0)
                norm.Y = 0.0f;
            else
                norm.Y = dpPoint_y / this.vpSizePix.Y;
            return (norm);
        } // normalize()
 
        public override bool Equals(System.Object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }
            SbViewportRegion other = (SbViewportRegion) obj;
            // Only the 32-bit window size, the normalized rectangle and the scale are compared;
            // pixels per inch and vpSet are ignored.
            return  this.windowSize_i32 == other.windowSize_i32 &&
                    this.vpOrigin == other.vpOrigin &&
                    this.vpSize == other.vpSize &&
                    this.viewportScale == other.viewportScale;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator == (SbViewportRegion o1, object o2)
        {
            // The struct is boxed for this null check, which is never null, so the comparison
            // always falls through to Equals.
            if ((object)o1 == null)
                return o2 == null;


            return o1.Equals(o2);
        }
        public static bool operator != (SbViewportRegion o1, object o2)
        {
            return !(o1 == o2);
        }

        /// <summary>
        /// Size in bytes of the region as the native side copies it.
        /// </summary>
        public static int SizeOf()
        {
            return System.Runtime.InteropServices.Marshal.SizeOf(typeof(SbViewportRegion));
        }

        /// <summary>
        /// Sets the viewport scale for generating vector graphics from 
        /// the current window. The default scale is 1.0. The larger the scale, 
        /// the larger the output image will be.
        /// </summary>
        internal void SetViewportScale(float vpScale)
        {
            this.viewportScale = vpScale;
        }

        /// <summary>
        /// Gets the current value set for vector graphics generation.
        /// </summary>
        internal float GetViewportScale()
        {
            return this.viewportScale;
        }

        /// <summary>
        /// Sets up viewport for entire window.
        /// </summary>
        private void SetFullViewport()
        {
            this.vpOrigin.SetValue(0.0, 0.0);
            this.vpSize.SetValue(1.0, 1.0);
            this.vpOriginPix_i32.SetValue(0, 0);
            // The pixel size is copied from the window size directly, so the full viewport does
            // not depend on float rounding.
            this.vpSizePix_i32 = this.windowSize_i32;
            this.vpOriginPix.SetValue((Int16)0, (Int16)0);
            this.vpSizePix = this.windowSize;
        }

        /// <summary>
        /// Updates pixel viewport values that must be calculated when viewport
        /// or viewport size has changed.
        /// </summary>
        private void AdjustViewport()
        {
            // The casts truncate toward zero. For example, 0.333 × 100 gives 33 pixels. The 16-bit
            // and 32-bit values can differ when the window is wider than Int16 allows.
            this.vpOriginPix.SetValue((Int16)(this.vpOrigin.X * this.windowSize.X),
                              (Int16)(this.vpOrigin.Y * this.windowSize.Y));

            this.vpSizePix.SetValue((Int16)(this.vpSize.X * this.windowSize.X),
                            (Int16)(this.vpSize.Y * this.windowSize.Y));

            this.vpOriginPix_i32.SetValue((int)(this.vpOrigin.X * this.windowSize_i32.X),
                          (int)(this.vpOrigin.Y * this.windowSize_i32.Y));

            this.vpSizePix_i32.SetValue((int)(this.vpSize.X * this.windowSize_i32.X),
                        (int)(this.vpSize.Y * this.windowSize_i32.Y));
        } 

	};
}
