namespace IXLAVIK.Inventor.Projection
{
  /// <summary>
  ///  
  ///   This class extends the SbProjection class to use PROJ4 to
  ///   change the coordinate system.
  ///    
  /// </summary>
  /// <remarks>
  /// <para />
  ///    
  ///   PROJ4 is an open-source library that provides geo-referencing
  ///   tools, available from http://proj.osgeo.org/. You can change
  ///   the ellipsoid in which geodetic coordinates are projected, and
  ///   perform tasks such as selecting zones for UTM projections. You
  ///   can also use different sets of coordinates altogether, such as
  ///   geocentric coordinates.
  /// <para />
  ///    
  ///   For example, you can use this class to take the coordinates of 
  ///   the points on the globe and convert them to XYZ values for the 
  ///   projection node in an SoDEMTerrain node.
  /// </remarks>
  public class SbProj4Projection: SbProjection {


    /// <summary>
    ///  
    ///   Enumeration of the types of coordinates that Proj4 supports. 
    ///    
    /// </summary>
    public enum CoordinateSystems
    {
      /// <summary>
      /// The numeric values of these members are passed straight to the native CoordinateSystem
      /// enum, so they must match it. NUM_COORDINATE_SYSTEMS is a count, not a system to choose.
      /// </summary>
      GEOCENTRIC = 0, 
      GEODETIC = 1, 
      NUM_COORDINATE_SYSTEMS = 2
    }


    /// <summary>
    ///  
    ///   Predefined ellipsoids supported by Proj4.
    ///    
    /// </summary>
    public enum PredefinedEllipsoids
    {
      /// <summary>
      /// The values are cast one to one to the native PredefinedEllipsoid enum. Reordering or
      /// inserting members would select a different ellipsoid on the native side. NUM_ELLIPSOIDS is
      /// a count.
      /// </summary>
      SPHERE = 0, 
      AIRY = 1, 
      AIRYM = 2, 
      ANDRAE = 3, 
      APL = 4, 
      AUST_SA = 5, 
      BESSEL = 6, 
      BESS_NAM = 7, 
      CLRK66 = 8, 
      CLRK80 = 9, 
      CPM = 10, 
      DELMBR = 11, 
      ENGELIS = 12, 
      EVRST30 = 13, 
      EVRST48 = 14, 
      EVRST56 = 15, 
      EVRST69 = 16, 
      EVRSTSS = 17, 
      FSCHR60 = 18, 
      FSCHR60M = 19, 
      FSCHR68 = 20, 
      GRS67 = 21, 
      GRS80 = 22, 
      HELMERT = 23, 
      HOUGH = 24, 
      IAU76 = 25, 
      INTL = 26, 
      KAULA = 27, 
      KRASS = 28, 
      LERCH = 29, 
      MERIT = 30, 
      MPRTS = 31, 
      NEW_INTL = 32, 
      NWL9D = 33, 
      PLESSIS = 34, 
      SE_ASIA = 35, 
      SGS85 = 36, 
      WALBECK = 37, 
      WGS60 = 38, 
      WGS66 = 39, 
      WGS72 = 40, 
      WGS84 = 41, 
      NUM_ELLIPSOIDS = 42
    }


    /// <summary>
    ///  
    ///   Enumeration of the projections that Proj4 supports. 
    ///    
    /// </summary>
    public enum Projections
    {
      /// <summary>
      /// The values are cast one to one to the native Projection enum, so their order must match
      /// it. NUM_PROJ4_PROJECTIONS is a count, not a projection.
      /// </summary>
      CASSINI = 0, 
      EQUAL_AREA_CYLINDRICAL = 1, 
      COLLIGNON = 2, 
      CRASTER_PARABOLIC = 3, 
      ECKERT_I = 4, 
      ECKERT_II = 5, 
      ECKERT_III = 6, 
      ECKERT_IV = 7, 
      ECKERT_V = 8, 
      ECKERT_VI = 9, 
      EQUIDISTANT_CYLINDRICAL = 10, 
      FAHEY = 11, 
      FOUCAUT_SINUSOIDAL = 12, 
      GALL = 13, 
      GEOCENTRIC_PROJ = 14, 
      HATANO_ASYMMETRICAL_EQUAL_AREA = 15, 
      KAVRAISKY_VII = 16, 
      KROVAK = 17, 
      LAMBERT_AZIMUTHAL_EQUAL_AREA = 18, 
      LAT_LONG = 19, 
      LONG_LAT = 20, 
      LAMBERT_EQUAL_AREA_CONIC = 21, 
      LOXIMUTHAL = 22, 
      MCBRYDE_THOMAS_FLAT_POLE_SINE = 23, 
      MCBRYDE_THOMAS_FLAT_POLAR_PARABOLIC = 24, 
      MCBRYDE_THOMAS_FLAT_POLAR_QUARTIC = 25, 
      MCBRYDE_THOMAS_FLAT_POLAR_SINUSOIDAL = 26, 
      MERCATOR = 27, 
      MILLER_CYLINDRICAL = 28, 
      MOLLWEIDE = 29, 
      NELL = 30, 
      NELL_HAMMER = 31, 
      OBLIQUE_CYLINDRICAL_EQUAL_AREA = 32, 
      POLYCONIC = 33, 
      PUTNINS_P1 = 34, 
      PUTNINS_P2 = 35, 
      PUTNINS_P3_2 = 36, 
      PUTNINS_P4_2 = 37, 
      PUTNINS_P5 = 38, 
      PUTNINS_P5_2 = 39, 
      PUTNINS_P6 = 40, 
      PUTNINS_P6_2 = 41, 
      ROBINSON = 42, 
      SINUSOIDAL = 43, 
      SWISS_OBL_MERCATOR = 44, 
      OBLIQUE_STEREOGRAPHIC_ALTERNATIVE = 45, 
      TRANSVERSE_CYLINDRICAL_EQUAL_AREA = 46, 
      TRANSVERSE_MERCATOR = 47, 
      UNIVERSAL_POLAR_STEREOGRAPHIC = 48, 
      UNIVERSAL_TRANSVERSE_MERCATOR = 49, 
      VAN_DER_GRINTEN_I = 50, 
      WAGNER_I = 51, 
      WAGNER_II = 52, 
      WAGNER_III = 53, 
      WAGNER_IV = 54, 
      WAGNER_V = 55, 
      WAGNER_VI = 56, 
      WERENSKIOLD_I = 57, 
      WINKEL_I = 58, 
      WINKEL_TRIPEL = 59, 
      NUM_PROJ4_PROJECTIONS = 60
    }

    #region SbProj4Projection methods


    /* IXLAVIK.Inventor.Projection.SbProj4Projection.Ctor  */
    protected internal SbProj4Projection(SoNetBase.ConstructorCommand c): base(c)
    {
    }


    /* IXLAVIK.Inventor.Projection.SbProj4Projection.Ctor  */
    protected internal unsafe SbProj4Projection(System.IntPtr obj, SoNetBase.ConstructorCommand c) : this(ConstructorCommand.Disable)
    {
      unsafe
      {
        System.IntPtr unmanagedHandle;
        // Binds to an existing native object. The chained Disable constructor creates none.
        global::SbProj4Projection* tmpobj=(global::SbProj4Projection*)obj.ToPointer();
        unmanagedHandle=new System.IntPtr(tmpobj);


        SetUnmanagedHandle(unmanagedHandle);
        InitializeManagedFields();
      }
    }


    /// <summary>
    ///  
    ///   Makes Proj4 revert the order of x and y and change the sign of
    ///   the first two coordinate values. 
    ///    
    /// </summary>
    public unsafe void SetRevertCoord([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    System.Boolean revertCoordNeeded)
    {
      {
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          // When true, x and y are swapped and the signs of the first two coordinates are flipped
          // during conversion.
          UnmanagedManager.SbProj4Projection_SetRevertCoord((global::SbProj4Projection*) thisHandle.ToPointer(), revertCoordNeeded);
        }

        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///  
    ///   Returns TRUE if the order of x and y needs to be invested and
    ///   the sign of the first two components of the input values needs
    ///   to be changed. 
    ///    
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe System.Boolean IsRevertCoordNeeded()
    {
      {
        System.Boolean __retres;
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        int tmp1;
        unsafe {
          // The native bool is normalised to 0 or 1.
          if (!UnmanagedManager.SbProj4Projection_IsRevertCoordNeeded((global::SbProj4Projection*) thisHandle.ToPointer()))
            tmp1=0;
          else
            tmp1=1;
        }

        __retres=tmp1!=0;
        System.GC.KeepAlive(this);
        return __retres;
      }
    }


    /// <summary>
    ///  
    ///   Sets the UTM zone to project to. 
    ///    
    /// </summary>
    public unsafe void SetUTMZone(System.Int32 zone)
    {
      {
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          // The zone is passed through unchecked. It is only meaningful for UTM projections.
          UnmanagedManager.SbProj4Projection_SetUTMZone((global::SbProj4Projection*) thisHandle.ToPointer(), zone);
        }

        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///  
    ///   Returns the ellipsoid that the input data is described in.
    ///    
    /// </summary>
    public unsafe IXLAVIK.Inventor.Projection.SbProj4Projection.PredefinedEllipsoids GetEllipsoidIn()
    {
      {
        IXLAVIK.Inventor.Projection.SbProj4Projection.PredefinedEllipsoids __retres;
        System.IntPtr thisHandle;
        // The native enum value is cast straight to the managed enum. A native value with no
        // managed member comes back as an unnamed number, not an error.
        global::SbProj4Projection.PredefinedEllipsoid tmp1;
        thisHandle=UnmanagedHandle;
        unsafe {
          tmp1=UnmanagedManager.SbProj4Projection_GetEllipsoidIn((global::SbProj4Projection*) thisHandle.ToPointer());
        }

        __retres=(IXLAVIK.Inventor.Projection.SbProj4Projection.PredefinedEllipsoids)tmp1;
        System.GC.KeepAlive(this);
        return __retres;
      }
    }


    /// <summary>
    ///  
    ///   Sets the type of coordinates that the projection is to use. 
    ///    
    /// </summary>
    public unsafe void SetCoordinateSystem(IXLAVIK.Inventor.Projection.SbProj4Projection.CoordinateSystems coordinateSystem)
    {
      {
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          // The cast keeps the numeric value, so any int, including NUM_COORDINATE_SYSTEMS,
          // reaches native code unvalidated.
          UnmanagedManager.SbProj4Projection_SetCoordinateSystem((global::SbProj4Projection*) thisHandle.ToPointer(), (global::SbProj4Projection.CoordinateSystem) coordinateSystem);
        }

        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///  
    ///   Returns the type of coordinates used by the projection. 
    ///    
    /// </summary>
    public unsafe IXLAVIK.Inventor.Projection.SbProj4Projection.CoordinateSystems GetCoordinateSystem()
    {
      {
        IXLAVIK.Inventor.Projection.SbProj4Projection.CoordinateSystems __retres;
        System.IntPtr thisHandle;
        global::SbProj4Projection.CoordinateSystem tmp1;
        thisHandle=UnmanagedHandle;
        unsafe {
          tmp1=UnmanagedManager.SbProj4Projection_GetCoordinateSystem((global::SbProj4Projection*) thisHandle.ToPointer());
        }

        __retres=(IXLAVIK.Inventor.Projection.SbProj4Projection.CoordinateSystems)tmp1;
        System.GC.KeepAlive(this);
        return __retres;
      }
    }


    /// <summary>
    ///  
    ///   Sets the ellipsoid that the input data is described in.
    ///    
    /// </summary>
    public unsafe void SetEllipsoidIn(IXLAVIK.Inventor.Projection.SbProj4Projection.PredefinedEllipsoids ellipsoid)
    {
      {
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          // Sets the ellipsoid of the input data. SetEllipsoid sets the output ellipsoid
          // separately.
          UnmanagedManager.SbProj4Projection_SetEllipsoidIn((global::SbProj4Projection*) thisHandle.ToPointer(), (global::SbProj4Projection.PredefinedEllipsoid) ellipsoid);
        }

        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///  
    ///   Sets the ellipsoid in which to project. 
    ///    
    /// </summary>
    public unsafe void SetEllipsoid(IXLAVIK.Inventor.Projection.SbProj4Projection.PredefinedEllipsoids ellipsoid)
    {
      {
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          // Sets the target ellipsoid. The input side is set by SetEllipsoidIn.
          UnmanagedManager.SbProj4Projection_SetEllipsoid((global::SbProj4Projection*) thisHandle.ToPointer(), (global::SbProj4Projection.PredefinedEllipsoid) ellipsoid);
        }

        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///  
    ///   Returns the ellipsoid being used.
    ///    
    /// </summary>
    public unsafe IXLAVIK.Inventor.Projection.SbProj4Projection.PredefinedEllipsoids GetEllipsoid()
    {
      {
        IXLAVIK.Inventor.Projection.SbProj4Projection.PredefinedEllipsoids __retres;
        System.IntPtr thisHandle;
        global::SbProj4Projection.PredefinedEllipsoid tmp1;
        thisHandle=UnmanagedHandle;
        unsafe {
          tmp1=UnmanagedManager.SbProj4Projection_GetEllipsoid((global::SbProj4Projection*) thisHandle.ToPointer());
        }

        __retres=(IXLAVIK.Inventor.Projection.SbProj4Projection.PredefinedEllipsoids)tmp1;
        System.GC.KeepAlive(this);
        return __retres;
      }
    }


    /// <summary>
    ///  
    ///   Sets the projection to use; see the Proj4 documentation for
    ///   the precise definitions of projections.
    ///    
    /// </summary>
    public unsafe void SetProjection(IXLAVIK.Inventor.Projection.SbProj4Projection.Projections proj)
    {
      {
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          // Sets the output projection. The input side is set by SetProjectionIn.
          UnmanagedManager.SbProj4Projection_SetProjection((global::SbProj4Projection*) thisHandle.ToPointer(), (global::SbProj4Projection.Projection) proj);
        }

        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///  
    ///   Gets the UTM zone being used.
    ///    
    /// </summary>
    public unsafe System.Int32 GetUTMZone()
    {
      {
        System.Int32 __retres;
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          __retres=UnmanagedManager.SbProj4Projection_GetUTMZone((global::SbProj4Projection*) thisHandle.ToPointer());
        }

        System.GC.KeepAlive(this);
        return __retres;
      }
    }


    /// <summary>
    ///  
    ///   Makes the projection in the southern hemisphere. Only
    ///   applicable for UTM projections. 
    ///    
    /// </summary>
    public unsafe void SetUTMSouth([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    System.Boolean south)
    {
      {
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          // Only affects UTM projections, together with SetUTMZone.
          UnmanagedManager.SbProj4Projection_SetUTMSouth((global::SbProj4Projection*) thisHandle.ToPointer(), south);
        }

        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///   Returns TRUE if the UTM zone is in the southern hemisphere.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe System.Boolean IsUTMSouth()
    {
      {
        System.Boolean __retres;
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        int tmp1;
        unsafe {
          if (!UnmanagedManager.SbProj4Projection_IsUTMSouth((global::SbProj4Projection*) thisHandle.ToPointer()))
            tmp1=0;
          else
            tmp1=1;
        }

        __retres=tmp1!=0;
        System.GC.KeepAlive(this);
        return __retres;
      }
    }


    /// <summary>
    ///  
    ///   Returns the projection being used.
    ///    
    /// </summary>
    public unsafe IXLAVIK.Inventor.Projection.SbProj4Projection.Projections GetProjection()
    {
      {
        IXLAVIK.Inventor.Projection.SbProj4Projection.Projections __retres;
        System.IntPtr thisHandle;
        global::SbProj4Projection.Projection tmp1;
        thisHandle=UnmanagedHandle;
        unsafe {
          tmp1=UnmanagedManager.SbProj4Projection_GetProjection((global::SbProj4Projection*) thisHandle.ToPointer());
        }

        __retres=(IXLAVIK.Inventor.Projection.SbProj4Projection.Projections)tmp1;
        System.GC.KeepAlive(this);
        return __retres;
      }
    }


    /// <summary>
    ///  
    ///   Sets the projection of the input data; see the Proj4
    ///   documentation for the precise definitions of projections. 
    ///    
    /// </summary>
    public unsafe void SetProjectionIn(IXLAVIK.Inventor.Projection.SbProj4Projection.Projections proj)
    {
      {
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          // Sets the projection the input coordinates are already in. SetProjection sets the
          // output side.
          UnmanagedManager.SbProj4Projection_SetProjectionIn((global::SbProj4Projection*) thisHandle.ToPointer(), (global::SbProj4Projection.Projection) proj);
        }

        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///  
    ///   Returns the projection for input coordinates.
    ///    
    /// </summary>
    public unsafe IXLAVIK.Inventor.Projection.SbProj4Projection.Projections GetProjectionIn()
    {
      {
        IXLAVIK.Inventor.Projection.SbProj4Projection.Projections __retres;
        System.IntPtr thisHandle;
        global::SbProj4Projection.Projection tmp1;
        thisHandle=UnmanagedHandle;
        unsafe {
          tmp1=UnmanagedManager.SbProj4Projection_GetProjectionIn((global::SbProj4Projection*) thisHandle.ToPointer());
        }

        __retres=(IXLAVIK.Inventor.Projection.SbProj4Projection.Projections)tmp1;
        System.GC.KeepAlive(this);
        return __retres;
      }
    }
    #endregion
  }
}
