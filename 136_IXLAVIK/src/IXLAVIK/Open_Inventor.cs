/*
 * Wraps native node objects as managed classes whose properties return field objects and refuse
 * access once HasDispose is set. Each class's static constructor sets that class's own
 * classInitialized flag, forces SoNetBase's type initializer to run, then calls a per-class
 * Module1 routine. Every instance constructor throws unless that flag is set. The constructor
 * taking an IntPtr binds the native pointer through SetUnmanagedHandle and then calls
 * InitializeManagedFields, while the constructor taking only a ConstructorCommand just forwards it
 * to the base. Both dispose the partly built object if a step throws, and classes holding a
 * GCHandle free it in DisposeInternal before calling the base.
 */
namespace IXLAVIK { namespace Inventor { namespace VRMLnodes { 
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("See documentation for more details")]
public partial class SoVRMLCone : SoVRMLGeometry
{
    Fields.SoSFBool m_bottom;
    Fields.SoSFBool m_solid;
    /// <summary>
    /// Set only by the static constructor below. Each class declares its own copy, so this flag
    /// says nothing about SoVRMLGeometry or any other class in the hierarchy.
    /// </summary>
    static bool classInitialized;
    Fields.SoSFFloat m_bottomRadius;
    Fields.SoSFFloat m_height;
    Fields.SoSFBool m_side;
    /// <summary>
    /// Like every getter in these classes, this one checks HasDispose first. After disposal it
    /// throws ObjectDisposedException instead of returning m_bottomRadius. Before disposal it
    /// returns the stored reference itself, not a copy, so any change made through it reaches this
    /// node's field object.
    /// </summary>
    public Fields.SoSFFloat bottomRadius { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_bottomRadius; 
    } 
     }
    public Fields.SoSFFloat height { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_height; 
    } 
     }
    public Fields.SoSFBool side { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_side; 
    } 
     }
    public Fields.SoSFBool bottom { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_bottom; 
    } 
     }
    public Fields.SoSFBool solid { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_solid; 
    } 
     }
    /// <summary>
    /// Reached from the static constructor only after the flag has been set. If it were called
    /// earlier, the repeated check would throw before Module1.dswx runs.
    /// </summary>
    static void NativeDerivedClassInit() 
    {
        if(!classInitialized) {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        Module1.dswx();
    }
    /// <summary>
    /// Adopts an existing native object. The base always receives ConstructorCommand 1, whatever c
    /// holds. After the flag check, the pointer is bound and the field wrappers are set up.
    /// </summary>
    protected internal unsafe SoVRMLCone(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base((SoNetBase.ConstructorCommand)1)
    {
        // Stays false until the last step. If the flag check, SetUnmanagedHandle or
        // InitializeManagedFields throws, the finally block disposes what the base constructor
        // built, and the exception still propagates to the caller.
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            bool disposeObject=true;
            unsafe {
                // Casting through the native SoVRMLCone pointer type leaves the address unchanged,
                // so sc holds the same value as obj.
                nint sc = new System.IntPtr((global::SoVRMLCone*) obj.ToPointer());
                // disposeObject is fixed at true, so no path through this constructor binds the
                // handle with false.
                base.SetUnmanagedHandle(sc, disposeObject);
            }
            // Placed after SetUnmanagedHandle. Moving it above the unsafe block would run field
            // setup before this object has its native handle.
            InitializeManagedFields();
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Forwards c unchanged to the base and only checks the flag. A wrapper built this way gets no
    /// handle binding and no InitializeManagedFields call from this class.
    /// </summary>
    protected internal SoVRMLCone(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// The order is required. The flag is set first because NativeDerivedClassInit throws while it
    /// is false. RunClassConstructor makes SoNetBase's static constructor complete before
    /// Module1.dswx is called, and it does nothing if SoNetBase is already initialized.
    /// </summary>
    static SoVRMLCone()
    {
        classInitialized=true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("See documentation for more details")]
public partial class SoVRMLCylinder : SoVRMLGeometry
{
    Fields.SoSFBool m_bottom;
    Fields.SoSFBool m_solid;
    /// <summary>
    /// Private to SoVRMLCylinder. Instance constructors here check this flag, not the one on
    /// SoVRMLCone or on the base class.
    /// </summary>
    static bool classInitialized;
    Fields.SoSFBool m_top;
    Fields.SoSFFloat m_radius;
    Fields.SoSFFloat m_height;
    Fields.SoSFBool m_side;
    /// <summary>
    /// Throws ObjectDisposedException once HasDispose is true; otherwise returns the same m_radius
    /// reference on every call.
    /// </summary>
    public Fields.SoSFFloat radius { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_radius; 
    } 
     }
    public Fields.SoSFFloat height { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_height; 
    } 
     }
    public Fields.SoSFBool side { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_side; 
    } 
     }
    public Fields.SoSFBool top { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_top; 
    } 
     }
    public Fields.SoSFBool bottom { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_bottom; 
    } 
     }
    public Fields.SoSFBool solid { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_solid; 
    } 
     }
    /// <summary>
    /// The guard repeats the static constructor's precondition, so Module1.dtcf is reached only
    /// after classInitialized is true.
    /// </summary>
    static void NativeDerivedClassInit() 
    {
        if(!classInitialized) {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        Module1.dtcf();
    }
    /// <summary>
    /// Only validates the flag and passes c through. No native handle is bound here, unlike the
    /// IntPtr overload below.
    /// </summary>
    protected internal SoVRMLCylinder(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// The base is called with ConstructorCommand 1, not c. Handle binding and field setup then
    /// follow in that order.
    /// </summary>
    protected internal unsafe SoVRMLCylinder(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base((SoNetBase.ConstructorCommand)1)
    {
        // If binding or field setup fails, the finally block sees success still false and calls
        // base.Dispose(true) before the exception leaves the constructor.
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            bool disposeObject=true;
            unsafe {
                // The pointer round trip only retypes the address as the native SoVRMLCylinder
                // type; the numeric value passed on is obj's.
                nint sc = new System.IntPtr((global::SoVRMLCylinder*) obj.ToPointer());
                base.SetUnmanagedHandle(sc, disposeObject);
            }
            InitializeManagedFields();
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// The flag must be true before NativeDerivedClassInit runs, and SoNetBase's type initializer
    /// is forced before Module1.dtcf.
    /// </summary>
    static SoVRMLCylinder()
    {
        classInitialized=true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("See documentation for more details")]
public partial class SoVRMLDisk2D : SoVRMLGeometry
{
    Fields.SoSFBool m_solid;
    /// <summary>
    /// Checked by both instance constructors and by NativeDerivedClassInit; the only assignment is
    /// in the static constructor.
    /// </summary>
    static bool classInitialized;
    Fields.SoSFFloat m_outerRadius;
    Fields.SoSFFloat m_innerRadius;
    /// <summary>
    /// Returns m_outerRadius unless the object has been disposed, in which case it throws.
    /// </summary>
    public Fields.SoSFFloat outerRadius { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_outerRadius; 
    } 
     }
    public Fields.SoSFFloat innerRadius { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_innerRadius; 
    } 
     }
    public Fields.SoSFBool solid { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_solid; 
    } 
     }
    /// <summary>
    /// Calls Module1.dtjj once per process, from the static constructor, after the flag check
    /// passes.
    /// </summary>
    static void NativeDerivedClassInit() 
    {
        if(!classInitialized) {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        Module1.dtjj();
    }
    protected internal SoVRMLDisk2D(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Binds obj as this wrapper's native handle with disposeObject true, then sets up the managed
    /// fields. Any failure disposes the base part and rethrows.
    /// </summary>
    protected internal unsafe SoVRMLDisk2D(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base((SoNetBase.ConstructorCommand)1)
    {
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            bool disposeObject=true;
            unsafe {
                // The address is unchanged by the cast to the native SoVRMLDisk2D pointer and
                // back.
                nint sc = new System.IntPtr((global::SoVRMLDisk2D*) obj.ToPointer());
                base.SetUnmanagedHandle(sc, disposeObject);
            }
            InitializeManagedFields();
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Setting the flag first keeps NativeDerivedClassInit from throwing, and SoNetBase's static
    /// constructor has finished before Module1.dtjj is called.
    /// </summary>
    static SoVRMLDisk2D()
    {
        classInitialized=true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("See documentation for more details")]
public partial class SoVRMLExtrusion : SoVRMLGeometry
{
    Fields.SoMFVec2f m_scale;
    Fields.SoMFRotation m_orientation;
    Fields.SoSFBool m_endCap;
    /// <summary>
    /// Instance constructors throw until this is true, so it guards against building an instance
    /// before the static constructor has set it.
    /// </summary>
    static bool classInitialized;
    /// <summary>
    /// A default GCHandle is unallocated. Until something allocates this handle, DisposeInternal
    /// skips the Free call.
    /// </summary>
    System.Runtime.InteropServices.GCHandle m_setNormalCache_state_StrongReference;
    Fields.SoMFVec3f m_spine;
    Fields.SoSFBool m_solid;
    Fields.SoSFBool m_ccw;
    Fields.SoSFBool m_beginCap;
    Fields.SoMFVec2f m_crossSection;
    Fields.SoSFFloat m_creaseAngle;
    Fields.SoSFBool m_convex;
    public Fields.SoSFBool beginCap { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_beginCap; 
    } 
     }
    public Fields.SoSFBool ccw { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_ccw; 
    } 
     }
    public Fields.SoSFBool solid { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_solid; 
    } 
     }
    public Fields.SoSFBool convex { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_convex; 
    } 
     }
    public Fields.SoSFFloat creaseAngle { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_creaseAngle; 
    } 
     }
    /// <summary>
    /// Returns the stored crossSection field object unchanged, or throws once HasDispose is true.
    /// </summary>
    public Fields.SoMFVec2f crossSection { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_crossSection; 
    } 
     }
    public Fields.SoSFBool endCap { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_endCap; 
    } 
     }
    public Fields.SoMFRotation orientation { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_orientation; 
    } 
     }
    public Fields.SoMFVec2f scale { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_scale; 
    } 
     }
    public Fields.SoMFVec3f spine { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_spine; 
    } 
     }
    /// <summary>
    /// Runs Module1.dttk only after the static constructor has set the flag.
    /// </summary>
    static void NativeDerivedClassInit() 
    {
        if(!classInitialized) {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        Module1.dttk();
    }
    /// <summary>
    /// With disposingManaged true, the method throws IllegalObjectStateException while IsDisposable
    /// is false. Nothing has been freed at that point, so the object stays usable. With false, that
    /// check is skipped.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged) 
    {
        if(disposingManaged) {
            if(!IsDisposable) {
                throw new Inventor.IllegalObjectStateException("Object still referenced.");
            }
        }
        // The handle is released only while HasDispose is false. The base call below runs on every
        // path that did not throw.
        if(!HasDispose) {
            // GCHandle.Free throws InvalidOperationException on an unallocated handle, hence the
            // IsAllocated check. Free also clears the stored handle, so a second pass finds it
            // unallocated.
            if(m_setNormalCache_state_StrongReference.IsAllocated) {
                m_setNormalCache_state_StrongReference.Free(); 
            } 
        }
        // Comes after this class's own cleanup and is reached whether or not the handle was
        // allocated.
        base.DisposeInternal(disposingManaged);
    }
    /// <summary>
    /// ConstructorCommand 1 goes to the base regardless of c. The native pointer is then bound and
    /// the field wrappers initialized. A failure in either disposes the base part and rethrows.
    /// </summary>
    protected internal unsafe SoVRMLExtrusion(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base((SoNetBase.ConstructorCommand)1)
    {
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            bool disposeObject=true;
            unsafe {
                // Same address as obj, typed as the native SoVRMLExtrusion pointer before being
                // wrapped back into an IntPtr.
                nint sc = new System.IntPtr((global::SoVRMLExtrusion*) obj.ToPointer());
                base.SetUnmanagedHandle(sc, disposeObject);
            }
            InitializeManagedFields();
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Only the flag is checked here. c goes to the base as given, and nothing is bound or
    /// initialized at this level.
    /// </summary>
    protected internal SoVRMLExtrusion(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Sets the flag, forces SoNetBase's type initializer, then runs Module1.dttk through
    /// NativeDerivedClassInit; swapping the first and last steps would throw.
    /// </summary>
    static SoVRMLExtrusion()
    {
        classInitialized=true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("See documentation for more details")]
public abstract partial class SoVRMLGridShape : SoVRMLGeometry
{
    /// <summary>
    /// Values start at 2 and run to 8 with no gaps. default(Bindings) is therefore 0, which matches
    /// no member. For example, (Bindings)5 is PER_FACE and (int)PER_VERTEX_INDEXED is 8.
    /// </summary>
    public enum Bindings 
    {
        OVERALL = 2,
        PER_PART = 3,
        PER_PART_INDEXED = 4,
        PER_FACE = 5,
        PER_FACE_INDEXED = 6,
        PER_VERTEX = 7,
        PER_VERTEX_INDEXED = 8,
    }
    ;
    Fields.SoSFBool m_colorPerVertex;
    Fields.SoSFNode m_color;
    Fields.SoSFNode m_normal;
    /// <summary>
    /// Belongs to SoVRMLGridShape alone. SoVRMLElevationGrid and SoVRMLGeoElevationGrid each
    /// declare their own flag, and each is checked in turn while a subclass instance is built.
    /// </summary>
    static bool classInitialized;
    /// <summary>
    /// Freed by this class's DisposeInternal, which is also reached when subclasses dispose,
    /// because their overrides call base.
    /// </summary>
    System.Runtime.InteropServices.GCHandle m_setNormalCache_state_StrongReference;
    Fields.SoSFBool m_normalPerVertex;
    Fields.SoSFFloat m_zSpacing;
    Fields.SoSFInt32 m_xDimension;
    Fields.SoSFInt32 m_zDimension;
    Fields.SoSFNode m_texCoord;
    /// <summary>
    /// A multi-value float field, unlike the single-value spacing and dimension fields beside it.
    /// </summary>
    Fields.SoMFFloat m_height;
    Fields.SoSFFloat m_xSpacing;
    public Fields.SoSFInt32 zDimension { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_zDimension; 
    } 
     }
    public Fields.SoSFInt32 xDimension { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_xDimension; 
    } 
     }
    public Fields.SoSFFloat zSpacing { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_zSpacing; 
    } 
     }
    public Fields.SoSFFloat xSpacing { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_xSpacing; 
    } 
     }
    /// <summary>
    /// Hands back the multi-value m_height field object, or throws after disposal.
    /// </summary>
    public Fields.SoMFFloat height { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_height; 
    } 
     }
    public Fields.SoSFNode texCoord { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_texCoord; 
    } 
     }
    public Fields.SoSFNode normal { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_normal; 
    } 
     }
    public Fields.SoSFNode color { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_color; 
    } 
     }
    public Fields.SoSFBool colorPerVertex { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_colorPerVertex; 
    } 
     }
    public Fields.SoSFBool normalPerVertex { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_normalPerVertex; 
    } 
     }
    /// <summary>
    /// Calls Module1.duwa after the flag check. It runs even though the class is abstract, because
    /// its static constructor runs when a subclass instance is first built.
    /// </summary>
    static void NativeDerivedClassInit() 
    {
        if(!classInitialized) {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        Module1.duwa();
    }
    /// <summary>
    /// Called only by derived classes, since the class is abstract. Binds obj as the handle, with
    /// ConstructorCommand 1 going further up the chain.
    /// </summary>
    protected internal unsafe SoVRMLGridShape(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base((SoNetBase.ConstructorCommand)1)
    {
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            bool disposeObject=true;
            unsafe {
                nint sc = new System.IntPtr((global::SoVRMLGridShape*) obj.ToPointer());
                base.SetUnmanagedHandle(sc, disposeObject);
            }
            InitializeManagedFields();
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// This is the constructor SoVRMLElevationGrid's IntPtr overload reaches through
    /// base((ConstructorCommand)1), so at this level it only checks the flag. The handle is then
    /// bound once, by the most derived class.
    /// </summary>
    protected internal SoVRMLGridShape(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// For a SoVRMLGeoElevationGrid, this override runs second: SoVRMLElevationGrid has no
    /// override, so the Geo class's base call lands here. The IsDisposable check then runs a second
    /// time.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged) 
    {
        if(disposingManaged) {
            if(!IsDisposable) {
                throw new Inventor.IllegalObjectStateException("Object still referenced.");
            }
        }
        // Skipped once HasDispose is true, so a later call frees nothing here and goes straight to
        // the base.
        if(!HasDispose) {
            if(m_setNormalCache_state_StrongReference.IsAllocated) {
                m_setNormalCache_state_StrongReference.Free(); 
            } 
        }
        base.DisposeInternal(disposingManaged);
    }
    /// <summary>
    /// Same three steps as the other classes: set the flag, force SoNetBase, then call
    /// Module1.duwa.
    /// </summary>
    static SoVRMLGridShape()
    {
        classInitialized=true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("See documentation for more details")]
public partial class SoVRMLElevationGrid : SoVRMLGridShape
{
    Fields.SoSFFloat m_creaseAngle;
    /// <summary>
    /// When an instance is built, the SoVRMLGridShape constructor checks that class's flag first,
    /// then this constructor checks its own.
    /// </summary>
    static bool classInitialized;
    Fields.SoSFBool m_ccw;
    Fields.SoSFBool m_solid;
    /// <summary>
    /// The getter throws after disposal and otherwise returns the same m_ccw reference each call.
    /// </summary>
    public Fields.SoSFBool ccw { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_ccw; 
    } 
     }
    public Fields.SoSFBool solid { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_solid; 
    } 
     }
    public Fields.SoSFFloat creaseAngle { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_creaseAngle; 
    } 
     }
    /// <summary>
    /// Calls Module1.dtqb after confirming the static constructor has already set the flag.
    /// </summary>
    static void NativeDerivedClassInit() 
    {
        if(!classInitialized) {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        Module1.dtqb();
    }
    /// <summary>
    /// Passes c to SoVRMLGridShape's single-argument constructor, which also just checks its own
    /// flag. Neither level binds a handle.
    /// </summary>
    protected internal SoVRMLElevationGrid(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// base((ConstructorCommand)1) selects SoVRMLGridShape's single-argument constructor, which
    /// does not bind anything. The native handle is therefore set once, here.
    /// </summary>
    protected internal unsafe SoVRMLElevationGrid(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base((SoNetBase.ConstructorCommand)1)
    {
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            bool disposeObject=true;
            unsafe {
                // Retyping through the native SoVRMLElevationGrid pointer keeps obj's address.
                nint sc = new System.IntPtr((global::SoVRMLElevationGrid*) obj.ToPointer());
                base.SetUnmanagedHandle(sc, disposeObject);
            }
            InitializeManagedFields();
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// The flag must be set before NativeDerivedClassInit. SoNetBase is forced to initialize before
    /// Module1.dtqb is called.
    /// </summary>
    static SoVRMLElevationGrid()
    {
        classInitialized=true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
} namespace Geo { 
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("See documentation for more details")]
public partial class SoVRMLGeoElevationGrid : VRMLnodes.SoVRMLElevationGrid
{
    Fields.SoSFNode m_geoOrigin;
    /// <summary>
    /// A separate GCHandle from SoVRMLGridShape's. Disposing this class frees this handle first,
    /// then the base chain frees the grid-shape one.
    /// </summary>
    System.Runtime.InteropServices.GCHandle m_setupCoordinates_action_StrongReference;
    /// <summary>
    /// Checked by this class's constructors after the SoVRMLGridShape and SoVRMLElevationGrid
    /// constructors have checked their own flags.
    /// </summary>
    static bool classInitialized;
    /// <summary>
    /// Returns m_yScale, or throws ObjectDisposedException once HasDispose is set.
    /// </summary>
    Fields.SoSFFloat m_yScale;
    Fields.SoSFVec3f m_geoGridOrigin;
    /// <summary>
    /// A multi-value string field, returned by reference from the geoSystem getter.
    /// </summary>
    Fields.SoMFString m_geoSystem;
    public Fields.SoSFFloat yScale { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_yScale; 
    } 
     }
    public Fields.SoSFVec3f geoGridOrigin { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_geoGridOrigin; 
    } 
     }
    public Fields.SoMFString geoSystem { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_geoSystem; 
    } 
     }
    public Fields.SoSFNode geoOrigin { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_geoOrigin; 
    } 
     }
    /// <summary>
    /// Runs Module1.duet only after the flag has been set by the static constructor.
    /// </summary>
    static void NativeDerivedClassInit() 
    {
        if(!classInitialized) {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        Module1.duet();
    }
    /// <summary>
    /// Trace of Dispose(true): this override checks IsDisposable, frees its handle if allocated,
    /// then calls base. Because SoVRMLElevationGrid has no override, that call reaches
    /// SoVRMLGridShape's DisposeInternal, which checks IsDisposable again and frees its own handle
    /// before its own base call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged) 
    {
        if(disposingManaged) {
            if(!IsDisposable) {
                throw new Inventor.IllegalObjectStateException("Object still referenced.");
            }
        }
        if(!HasDispose) {
            // The IsAllocated check keeps Free from throwing when the handle was never allocated.
            if(m_setupCoordinates_action_StrongReference.IsAllocated) {
                m_setupCoordinates_action_StrongReference.Free(); 
            } 
        }
        base.DisposeInternal(disposingManaged);
    }
    /// <summary>
    /// Sends ConstructorCommand 1 up through SoVRMLElevationGrid and SoVRMLGridShape's
    /// single-argument constructors, three flag checks in all, then binds obj once here with
    /// disposeObject true.
    /// </summary>
    protected internal unsafe SoVRMLGeoElevationGrid(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base((SoNetBase.ConstructorCommand)1)
    {
        // Any exception after the base chain has run leaves this false, so the finally block
        // disposes the partly built object before the exception propagates.
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            bool disposeObject=true;
            unsafe {
                nint sc = new System.IntPtr((global::SoVRMLGeoElevationGrid*) obj.ToPointer());
                base.SetUnmanagedHandle(sc, disposeObject);
            }
            InitializeManagedFields();
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Forwards c unchanged through SoVRMLElevationGrid's single-argument constructor. No handle is
    /// bound at any of these levels.
    /// </summary>
    protected internal SoVRMLGeoElevationGrid(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Sets this class's flag, then forces SoNetBase before Module1.duet runs. Each base class's
    /// flag is set by its own static constructor.
    /// </summary>
    static SoVRMLGeoElevationGrid()
    {
        classInitialized=true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
} } } namespace IXLAVIK { namespace Inventor { namespace VRMLnodes { 
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("See documentation for more details")]
public partial class SoVRMLPolyline2D : SoVRMLGeometry
{
    /// <summary>
    /// Checked by both constructors and by NativeDerivedClassInit; assigned only in the static
    /// constructor.
    /// </summary>
    static bool classInitialized;
    Fields.SoMFVec2f m_lineSegments;
    /// <summary>
    /// Returns the multi-value m_lineSegments field, or throws after disposal.
    /// </summary>
    public Fields.SoMFVec2f lineSegments { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_lineSegments; 
    } 
     }
    /// <summary>
    /// Calls Module1.dygk after the flag check passes.
    /// </summary>
    static void NativeDerivedClassInit() 
    {
        if(!classInitialized) {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        Module1.dygk();
    }
    /// <summary>
    /// Binds obj as the native handle after the flag check, then sets up field wrappers. Any
    /// failure disposes the base part.
    /// </summary>
    protected internal unsafe SoVRMLPolyline2D(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base((SoNetBase.ConstructorCommand)1)
    {
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            bool disposeObject=true;
            unsafe {
                nint sc = new System.IntPtr((global::SoVRMLPolyline2D*) obj.ToPointer());
                base.SetUnmanagedHandle(sc, disposeObject);
            }
            InitializeManagedFields();
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Passes c through and checks the flag, with no handle binding at this level.
    /// </summary>
    protected internal SoVRMLPolyline2D(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// The flag is set first so NativeDerivedClassInit does not throw, and SoNetBase's static
    /// constructor completes before Module1.dygk.
    /// </summary>
    static SoVRMLPolyline2D()
    {
        classInitialized=true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("See documentation for more details")]
public partial class SoVRMLPolypoint2D : SoVRMLGeometry
{
    static bool classInitialized;
    /// <summary>
    /// Returned by reference from the point getter, which throws once HasDispose is true.
    /// </summary>
    Fields.SoMFVec2f m_point;
    public Fields.SoMFVec2f point { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_point; 
    } 
     }
    /// <summary>
    /// Module1.dyjs is reached only after the static constructor has set classInitialized.
    /// </summary>
    static void NativeDerivedClassInit() 
    {
        if(!classInitialized) {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        Module1.dyjs();
    }
    /// <summary>
    /// Always calls the base with ConstructorCommand 1, binds obj with disposeObject true, then
    /// runs InitializeManagedFields; success stays false if either throws.
    /// </summary>
    protected internal unsafe SoVRMLPolypoint2D(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base((SoNetBase.ConstructorCommand)1)
    {
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            bool disposeObject=true;
            unsafe {
                nint sc = new System.IntPtr((global::SoVRMLPolypoint2D*) obj.ToPointer());
                base.SetUnmanagedHandle(sc, disposeObject);
            }
            InitializeManagedFields();
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Only checks the flag and forwards c; the IntPtr overload is the one that binds a handle.
    /// </summary>
    protected internal SoVRMLPolypoint2D(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Same three-step order as the other classes, ending with Module1.dyjs.
    /// </summary>
    static SoVRMLPolypoint2D()
    {
        classInitialized=true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Obsolete("See documentation for more details")]
public partial class SoVRMLRectangle2D : SoVRMLGeometry
{
    static bool classInitialized;
    /// <summary>
    /// Returned by reference from the solid getter; after disposal that getter throws instead.
    /// </summary>
    Fields.SoSFBool m_solid;
    Fields.SoSFVec2f m_size;
    public Fields.SoSFVec2f size { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_size; 
    } 
     }
    public Fields.SoSFBool solid { get { if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); } 
      return m_solid; 
    } 
     }
    /// <summary>
    /// Calls Module1.dypd only once the flag set in the static constructor is true.
    /// </summary>
    static void NativeDerivedClassInit() 
    {
        if(!classInitialized) {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        Module1.dypd();
    }
    /// <summary>
    /// ConstructorCommand 1 goes to the base; obj is then bound and fields initialized, with the
    /// finally block disposing the base part if either step fails.
    /// </summary>
    protected internal unsafe SoVRMLRectangle2D(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
            base((SoNetBase.ConstructorCommand)1)
    {
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            bool disposeObject=true;
            unsafe {
                // The address passed to SetUnmanagedHandle is obj's, only retyped as the native
                // SoVRMLRectangle2D pointer.
                nint sc = new System.IntPtr((global::SoVRMLRectangle2D*) obj.ToPointer());
                base.SetUnmanagedHandle(sc, disposeObject);
            }
            InitializeManagedFields();
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Checks the flag and hands c to the base; no native handle is bound here.
    /// </summary>
    protected internal SoVRMLRectangle2D(SoNetBase.ConstructorCommand c) : 
            base(c)
    {
        bool success = false;
        try
        {
            if(!classInitialized) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            success = true;
        } finally {
            if(!success) {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Sets the flag before NativeDerivedClassInit, which would otherwise throw, and forces
    /// SoNetBase's initializer before Module1.dypd runs.
    /// </summary>
    static SoVRMLRectangle2D()
    {
        classInitialized=true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
}
} } } // IXLAVIK::Inventor::VRMLnodes
