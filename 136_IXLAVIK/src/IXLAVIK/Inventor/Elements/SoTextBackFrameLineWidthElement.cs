/*
 * Exposes a native line width, stored in a float-based element, through static accessors. The
 * static constructor sets the guard flag, runs the SoNetBase class constructor, and then the
 * native class setup; each constructor and static method throws while that flag is false. Get and
 * both Set overloads pass the SoState, and optionally an SoNode, as native pointers and keep their
 * wrappers alive until the call returns. Floats cross unchanged, and GetDefault needs no state.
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
/// SoTextBackFrameLineWidthElement
///
/// </summary>
/// <fileoverview>
///  This file defines the SoTextBackFrameLineWidthElement class.
/// </fileoverview>
public class SoTextBackFrameLineWidthElement : SoFloatElement
{

  /// <summary>
  /// Stores an existing native element pointer as the handle. The command argument is ignored and
  /// Direct is passed to the base; managed fields are initialized after the handle is in place.
  /// </summary>
  protected internal SoTextBackFrameLineWidthElement(IntPtr obj, ConstructorCommand c):base(ConstructorCommand.Direct) 
  {   		
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

    unsafe{
    	var cppPtr=(global::SoTextBackFrameLineWidthElement*)obj.ToPointer(); 
    	nint handle=new IntPtr(cppPtr);
    	SetUnmanagedHandle(handle);
    };
    InitializeManagedFields();
  }
  
	/// <summary>
	/// Passes the command straight to the base; no handle is stored.
	/// </summary>
	protected internal SoTextBackFrameLineWidthElement(SoNetBase.ConstructorCommand c) : base(c) 
	{
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");
  }
  
  private static bool classInitialized;
  
  /// <summary>
  /// Throws if called before the static constructor has set the flag.
  /// </summary>
  private static void NativeDerivedClassInit()
  {
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

  	  unsafe{   
    	Module1.cmvp();
  	  }
  }
  

  static SoTextBackFrameLineWidthElement()
  {  	
    // Must precede NativeDerivedClassInit, which checks this flag and throws when it is false.
    classInitialized = true;
    // Call base class static constructor
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
    NativeDerivedClassInit();
  }  

  
  /// <summary>
    /// Get the current data
  /// </summary>
  public static float Get(SoState state)
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

	  float ret;
    
    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
      // The float comes back from the native call without conversion.
      ret=Module1.dcjz(((global::SoState*)state_native.ToPointer())); 
    };

    // Keeps the state wrapper from being collected while the native call still uses its pointer.
    GC.KeepAlive(state); 
    
    return ret;
  }
  
  /// <summary>
    /// Access methods set and get the current value.
  /// </summary>
  public static float GetDefault()
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

	  float ret;
    unsafe {
	    // No state argument, so no wrapper has to be kept alive.
	    ret=Module1.dckc();  
    };

    return ret;
  }

  public static void Set(SoState state, float width)
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

	  
    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
      // The width is passed as given; this method applies no range check, so a value such as -1.5
      // reaches the native call unchanged.
      Module1.dcjy(((global::SoState*)state_native.ToPointer()), width); 
    };

    GC.KeepAlive(state); 
    
  }
  
  /// <summary>
  /// Methods to set and get the value on a stack. This does all type checking,
  /// casting, etc.
  ///
  /// Sets the current element on the stack
  /// </summary>
  public static void Set(SoState state, SoNode name, float width)
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");
	  
    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
    	// The node is also resolved to its native pointer, and both go to the three-argument form
    	// of the setter.
    	var name_native=SoNetBase.GetUnmanagedHandle(name);
      Module1.dcjy(((global::SoState*)state_native.ToPointer()), ((global::SoNode*)name_native.ToPointer()), width); 
    };

    GC.KeepAlive(state); 
    // Both wrappers stay reachable until the native setter has returned.
    GC.KeepAlive(name); 
    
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
    	// Returns the native integer unchanged.
    	ret=Module1.dckb(); 
    };

    return ret;
  }
  
};
