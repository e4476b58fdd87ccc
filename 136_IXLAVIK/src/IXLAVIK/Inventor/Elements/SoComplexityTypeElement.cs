/*
 * Exposes a native complexity mode, held in an integer-based element, as a three-member Types
 * enum. Every constructor and static method first requires the guard flag that the static
 * constructor sets before running the SoNetBase class constructor and the native class setup. Get
 * and GetDefault return native values cast to Types. The two Set overloads send the state, and
 * optionally an SoNode, as native pointers together with the value cast to the native enum.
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
/// SoComplexityTypeElement
///
/// </summary>
/// <fileoverview>
///  This file defines the SoComplexityTypeElement class.
/// </fileoverview>
public class SoComplexityTypeElement : SoInt32Element
{
  /// <summary>
  /// OBJECT_SPACE is fixed at 0, so SCREEN_SPACE is 1 and BOUNDING_BOX is 2. The casts in Get and
  /// Set depend on these integers matching the native enum.
  /// </summary>
  public enum Types 
  {
    OBJECT_SPACE = 0,
    SCREEN_SPACE,
    BOUNDING_BOX
  }

  /// <summary>
  /// Takes over a native element pointer as this wrapper's handle. The command argument is not
  /// used, the base always gets Direct, and managed fields are initialized after the handle is
  /// stored.
  /// </summary>
  protected internal SoComplexityTypeElement(IntPtr obj, ConstructorCommand c):base(ConstructorCommand.Direct) 
  {   		
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

    unsafe{
    	var cppPtr=(global::SoComplexityTypeElement*)obj.ToPointer(); 
    	nint handle=new IntPtr(cppPtr);
    	SetUnmanagedHandle(handle);
    };
    InitializeManagedFields();
  }
  
	/// <summary>
	/// Passes the command on to the base; no native handle is recorded here.
	/// </summary>
	protected internal SoComplexityTypeElement(SoNetBase.ConstructorCommand c) : base(c) 
	{
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");
  }
  
  private static bool classInitialized;
  
  /// <summary>
  /// Throws unless the static constructor has already set classInitialized, so it can run only from
  /// there or later.
  /// </summary>
  private static void NativeDerivedClassInit()
  {
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

  	  unsafe{   
    	Module1.bssw();
  	  }
  }
  

  /// <summary>
  /// The flag is assigned before the native setup call, because that call's own check would throw
  /// otherwise.
  /// </summary>
  static SoComplexityTypeElement()
  {  	
    classInitialized = true;
    // Call base class static constructor
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
    NativeDerivedClassInit();
  }  

  
    /// <summary>
    /// Access methods to set and get the current value.
  /// </summary>
  public static Types Get(SoState state)
  {  	
   	if 
(!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

	  global::SoComplexityTypeElement.Type ret;
    
    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
      // The state wrapper's unmanaged handle is reinterpreted as a native state pointer.
      ret=Module1.cvor(((global::SoState*)state_native.ToPointer())); 
    };

    GC.KeepAlive(state); 
    
    // A native 2 becomes BOUNDING_BOX; an out-of-range value is kept as an undeclared Types value,
    // not rejected.
    return (Types)(ret);
  }
  
  public static Types GetDefault()
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");


    // Takes no state, so no wrapper needs keeping alive.
    return (Types)(Module1.cvou());
  }

  public static void Set(SoState state, Types type)
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
      // Sends the value as its native enum integer with only the state pointer.
      Module1.cvoq(((global::SoState*)state_native.ToPointer()), ((global::SoComplexityTypeElement.Type)type)); 
    };

    GC.KeepAlive(state); 
    
  }
  
  /// <summary>
  /// Methods to set and get the value on a stack. This does all type checking,
  /// casting, etc.
  ///
  /// Sets the current element on the stack
  /// </summary>
  public static void Set(SoState state, SoNode name, Types type)
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
    	var name_native=SoNetBase.GetUnmanagedHandle(name);
      // The node is resolved to its native pointer and passed alongside the state in the
      // three-argument native call.
      Module1.cvoq(((global::SoState*)state_native.ToPointer()), ((global::SoNode*)name_native.ToPointer()), ((global::SoComplexityTypeElement.Type)type)); 
    };

    GC.KeepAlive(state); 
    // Both the state and the node wrapper are kept reachable until the native call has returned.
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
    	ret=Module1.cvot(); 
    };

    return ret;
  }
  
};
