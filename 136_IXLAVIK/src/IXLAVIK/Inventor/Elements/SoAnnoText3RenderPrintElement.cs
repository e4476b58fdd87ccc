/*
 * Exposes a native three-value render and print mode, held in an integer-based element, as the
 * RenderPrintTypes enum. A guard flag set by the static constructor must be true before any
 * constructor or static method proceeds. Get and Set pass the SoState's unmanaged pointer to a
 * native call and convert the enum by integer cast in each direction. GetDefault needs no state
 * and returns the native default through the same cast.
 */
namespace IXLAVIK.Inventor.Elements;

using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using IXLAVIK.Util;

using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Utilities;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.ActionKit;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.EventHandling;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Variants;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.VRML;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Viewers;


/// <summary>
/// SoAnnoText3RenderPrintElement
///
/// </summary>
/// <fileoverview>
///  This file defines the SoAnnoText3RenderPrintElement class.
/// </fileoverview>
public class SoAnnoText3RenderPrintElement : SoInt32Element
{
  /// <summary>
  /// By integer value, RENDER3D_PRINT_VECTOR is 0, RENDER3D_PRINT_RASTER is 1 and
  /// RENDER2D_PRINT_RASTER is 2. Get and Set cast straight to and from the native enum, so this
  /// order must match it.
  /// </summary>
  public enum RenderPrintTypes 
  {
    RENDER3D_PRINT_VECTOR,
    RENDER3D_PRINT_RASTER,
    RENDER2D_PRINT_RASTER
  }

  /// <summary>
  /// Wraps a native pointer as this object's handle. The command argument is dropped in favour of
  /// Direct for the base, and managed fields are set up only after the handle exists.
  /// </summary>
  protected internal SoAnnoText3RenderPrintElement(IntPtr obj, ConstructorCommand c):base(ConstructorCommand.Direct) 
  {   		
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

    unsafe{
    	var cppPtr=(global::SoAnnoText3RenderPrintElement*)obj.ToPointer(); 
    	nint handle=new IntPtr(cppPtr);
    	SetUnmanagedHandle(handle);
    };
    InitializeManagedFields();
  }
  
	/// <summary>
	/// Passes the command through to the base and stores no native handle, unlike the pointer
	/// constructor.
	/// </summary>
	protected internal SoAnnoText3RenderPrintElement(SoNetBase.ConstructorCommand c) : base(c) 
	{
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");
  }
  
  private static bool classInitialized;
  
  private static void NativeDerivedClassInit()
  {
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

  	  unsafe{   
    	Module1.bpql();
  	  }
  }
  

  /// <summary>
  /// Order matters here. The flag is set first because NativeDerivedClassInit throws without it,
  /// and the SoNetBase class constructor runs before the native setup.
  /// </summary>
  static SoAnnoText3RenderPrintElement()
  {  	
    classInitialized = true;
    // Call base class static constructor
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
    NativeDerivedClassInit();
  }  

  
    /// <summary>
    /// Access methods to set and get the current value.
  /// </summary>
  public static RenderPrintTypes Get(SoState state)
  {  	
   	if 
(!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

	  global::SoAnnoText3RenderPrintElement.RenderPrintType ret;
    
    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
      // The state's unmanaged handle is reinterpreted as a native state pointer for the call.
      ret=Module1.cupt(((global::SoState*)state_native.ToPointer())); 
    };

    // Prevents the state wrapper from being collected while its pointer is still in use by the
    // native call.
    GC.KeepAlive(state); 
    
    // Casts by integer value; for example, a native 2 becomes RENDER2D_PRINT_RASTER.
    return (RenderPrintTypes)(ret);
  }
  
  public static RenderPrintTypes GetDefault()
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");


    return (RenderPrintTypes)(Module1.cupu());
  }

  /// <summary>
  /// Returns the stack index for this class
  /// </summary>
  /// <returns></returns>
  [EditorBrowsable( EditorBrowsableState.Never )]
  [Obsolete( "" )]
  public static int GetClassStackIndex()
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

	  int ret;
	  
    unsafe {
    	ret=Module1.cupr(); 
    };

    return ret;
  }
  
  /// <summary>
    /// Methods to set and get the value on a stack. This does all type checking,
  /// casting, etc.
  ///
  /// Sets the top element on the stack
  /// </summary>
  public static void Set(SoState state, SoAnnoText3RenderPrintElement.RenderPrintTypes type)
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
      // The managed value is cast to the native enum by its integer, so an undeclared value such
      // as 5 is passed on unchanged.
      Module1.cups(((global::SoState*)state_native.ToPointer()), ((global::SoAnnoText3RenderPrintElement.RenderPrintType)type)); 
    };

    GC.KeepAlive(state); 
    
  }
  
};
