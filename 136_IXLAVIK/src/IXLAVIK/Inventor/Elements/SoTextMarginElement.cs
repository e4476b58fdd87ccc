/*
 * Exposes a native float margin, held in a float-based element, through static Get, GetDefault and
 * two Set overloads. The static constructor sets a guard flag before running the SoNetBase class
 * constructor and the native class setup, and every constructor and static method checks that flag
 * first. Accessors that take a state turn the SoState, and for one Set also an SoNode, into native
 * pointers. They keep those wrappers alive until the native call returns, and pass the float
 * through unchanged.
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
/// SoTextMarginElement
///
/// </summary>
/// <fileoverview>
///  This file defines the SoTextMarginElement class.
/// </fileoverview>
public class SoTextMarginElement : SoFloatElement
{

  /// <summary>
  /// Takes an existing native element pointer as this wrapper's handle. The command argument is
  /// unused and the base gets Direct; managed fields are initialized only after the handle is set.
  /// </summary>
  protected internal SoTextMarginElement(IntPtr obj, ConstructorCommand c):base(ConstructorCommand.Direct) 
  {   		
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

    unsafe{
    	var cppPtr=(global::SoTextMarginElement*)obj.ToPointer(); 
    	nint handle=new IntPtr(cppPtr);
    	SetUnmanagedHandle(handle);
    };
    InitializeManagedFields();
  }
  
	/// <summary>
	/// Forwards the command to the base without recording a native handle.
	/// </summary>
	protected internal SoTextMarginElement(SoNetBase.ConstructorCommand c) : base(c) 
	{
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");
  }
  
  private static bool classInitialized;
  
  /// <summary>
  /// Runs only from the static constructor onward; before the flag is set it throws.
  /// </summary>
  private static void NativeDerivedClassInit()
  {
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

  	  unsafe{   
    	Module1.cmyx();
  	  }
  }
  

  static SoTextMarginElement()
  {  	
    // Assigned first because NativeDerivedClassInit throws while this flag is false.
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
      // Returns the native float as it is, without conversion.
      ret=Module1.dckz(((global::SoState*)state_native.ToPointer())); 
    };

    // Keeps the state wrapper reachable until the native call using its pointer has finished.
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
	    // Needs no state, so there is nothing to keep alive.
	    ret=Module1.dclc();  
    };

    return ret;
  }

  public static void Set(SoState state, float margin)
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

	  
    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
      // The margin is forwarded unchanged; no bounds are checked here, so 0 or a negative value
      // reaches the native setter as given.
      Module1.dcky(((global::SoState*)state_native.ToPointer()), margin); 
    };

    GC.KeepAlive(state); 
    
  }
  
  /// <summary>
  /// Methods to set and get the value on a stack. This does all type checking,
  /// casting, etc.
  ///
  /// Sets the current element on the stack
  /// </summary>
  public static void Set(SoState state, SoNode name, float margin)
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");
	  
    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
    	// Resolves the node wrapper to its native pointer, which is passed with the state to the
    	// three-argument setter.
    	var name_native=SoNetBase.GetUnmanagedHandle(name);
      Module1.dcky(((global::SoState*)state_native.ToPointer()), ((global::SoNode*)name_native.ToPointer()), margin); 
    };

    GC.KeepAlive(state); 
    // Both the state and the node wrappers are kept alive until the native call returns.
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
    	ret=Module1.dclb(); 
    };

    return ret;
  }
  
};
