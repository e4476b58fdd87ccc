/*
 * Wraps a native antialiasing element with an on flag, a current-on flag and an integer filter
 * mask. The static constructor sets the guard flag, runs the SoNetBase class constructor, and then
 * the native class setup; constructors and static methods check that flag. GetInstance maps the
 * element a native state returns to a managed wrapper or null. Set sends both flags as 0 or 1 with
 * the filter. CallSetElt routes to the virtual SetElt, which passes this element's own handle to
 * the native setter.
 */
namespace IXLAVIK.Inventor.Elements;

using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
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
/// SoFullSceneAntialiasingElement
///
/// </summary>
/// <fileoverview>
///  This file defines the SoFullSceneAntialiasingElement class.
/// </fileoverview>
public class SoFullSceneAntialiasingElement : SoElement
{
  /// <summary>
  /// Bit flags meant to be combined: ALL is 0x000f, the OR of all four bits. For example, POINTS
  /// with TEXT gives 0x0009.
  /// </summary>
  public enum Filters 
  {
    POINTS = 0x0001,
    LINES = 0x0002,
    POLYGONS = 0x0004,
    TEXT = 0x0008,
    ALL = 0x000f
  }

  /// <summary>
  /// Adopts an existing native element as this wrapper's handle. The command argument is ignored in
  /// favour of Direct for the base, and managed fields are initialized once the handle is set.
  /// </summary>
  protected internal SoFullSceneAntialiasingElement(IntPtr obj, ConstructorCommand c):base(ConstructorCommand.Direct) 
  {   		
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

    unsafe{
    	var cppPtr=(global::SoFullSceneAntialiasingElement*)obj.ToPointer(); 
    	nint handle=new IntPtr(cppPtr);
    	SetUnmanagedHandle(handle);
    };
    InitializeManagedFields();
  }
  
	/// <summary>
	/// Forwards the command to the base and stores no handle.
	/// </summary>
	protected internal SoFullSceneAntialiasingElement(SoNetBase.ConstructorCommand c) : base(c) 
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
    	Module1.bxfr();
  	  }
  }
  

  static SoFullSceneAntialiasingElement()
  {  	
    // Set before NativeDerivedClassInit, whose guard would otherwise throw.
    classInitialized = true;
    // Call base class static constructor
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
    NativeDerivedClassInit();
  }  

  
  /// <summary>
  /// Internal entry point that goes through the virtual SetElt, so an override in a derived wrapper
  /// is the one that runs.
  /// </summary>
  internal void CallSetElt([MarshalAs(UnmanagedType.U1)] bool on, [MarshalAs(UnmanagedType.U1)] bool currOn, int filter)
  {
    this.SetElt(on, currOn, filter);
  }
  

    /// <summary>
  /// Returns an instance.
  /// </summary>
  public static unsafe SoFullSceneAntialiasingElement GetInstance(SoState state)
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

	  global::SoFullSceneAntialiasingElement* retNative;
    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
      // The native call yields an element pointer for the given state.
      retNative=Module1.cwyw(((global::SoState*)state_native.ToPointer())); 
    };
    // A null native pointer gives a null result rather than a wrapper.
    if( retNative == null )
    	return null;
    // Turns the native pointer into its managed wrapper of this type.
    return (SoFullSceneAntialiasingElement)SoNetBase.GetWrapper(retNative,typeof(SoFullSceneAntialiasingElement));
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
    	ret=Module1.cwys(); 
    };

    return ret;
  }
  
  /// <summary>
  /// The filter is a plain int, so callers pass Filters values cast to int; for example,
  /// (int)(Filters.LINES | Filters.POLYGONS) is 6.
  /// </summary>
  public static void Set(SoState state, [MarshalAs(UnmanagedType.U1)] bool on, [MarshalAs(UnmanagedType.U1)] bool currOn, int filter)
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

    unsafe {
    	// Each bool is converted to 1 for true and 0 for false before the native call.
    	var state_native=SoNetBase.GetUnmanagedHandle(state);int onC=(on==false ?0 :1);
    	int currOnC=(currOn==false ?0 :1);
      Module1.cwyt(((global::SoState*)state_native.ToPointer()), onC, currOnC, filter); 
    };

    // Keeps the state wrapper alive until the native setter has used its pointer.
    GC.KeepAlive(state); 
    
  }
  


    protected virtual unsafe void SetElt([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool on, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool currOn, int filter)
    {
        // Uses this element's own unmanaged handle rather than a state, with both flags sent as 1
        // or 0.
        global::Module1.SoFullSceneAntialiasingElement_setElt((global::SoFullSceneAntialiasingElement*)UnmanagedHandle.ToPointer(), on ? 1 : 0, currOn ? 1 : 0, filter);
        // Keeps this wrapper reachable until the native call using its handle returns.
        System.GC.KeepAlive(this);
    }
};
