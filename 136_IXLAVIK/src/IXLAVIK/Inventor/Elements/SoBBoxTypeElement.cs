/*
 * Exposes a native bounding-box kind, held in an integer-based element, as the Types enum with two
 * members. The static constructor sets the guard flag, runs the SoNetBase class constructor, and
 * then the native class setup; every constructor and static method checks that flag first. Get
 * reads the value for a state. Set comes in two overloads: one takes only the state, and the other
 * also takes an SoNode, whose native pointer goes into the same native call. Enum values cross by
 * integer cast.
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
/// SoBBoxTypeElement
///
/// </summary>
/// <fileoverview>
///  This file defines the SoBBoxTypeElement class.
/// </fileoverview>
public class SoBBoxTypeElement : SoInt32Element
{
  /// <summary>
  /// BBOX_AABB is 0 and BBOX_OOB is 1; these integers are what the native calls receive and return.
  /// </summary>
  public enum Types 
  {
    BBOX_AABB,
    BBOX_OOB
  }

  /// <summary>
  /// Stores an existing native element pointer as the handle. The command argument is ignored and
  /// Direct goes to the base; managed fields are initialized once the handle is set.
  /// </summary>
  protected internal SoBBoxTypeElement(IntPtr obj, ConstructorCommand c):base(ConstructorCommand.Direct) 
  {   		
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

    unsafe{
    	var cppPtr=(global::SoBBoxTypeElement*)obj.ToPointer(); 
    	nint handle=new IntPtr(cppPtr);
    	SetUnmanagedHandle(handle);
    };
    InitializeManagedFields();
  }
  
	/// <summary>
	/// Hands the command to the base and leaves the native handle unset.
	/// </summary>
	protected internal SoBBoxTypeElement(SoNetBase.ConstructorCommand c) : base(c) 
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
    	Module1.bqha();
  	  }
  }
  

  /// <summary>
  /// The flag is assigned before NativeDerivedClassInit, which would otherwise throw. The SoNetBase
  /// class constructor is forced to run before the native setup.
  /// </summary>
  static SoBBoxTypeElement()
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

	  global::SoBBoxTypeElement.Type ret;
    
    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
      ret=Module1.cutj(((global::SoState*)state_native.ToPointer())); 
    };

    GC.KeepAlive(state); 
    
    // A native 1 becomes BBOX_OOB; any value without a member still casts through unchanged.
    return (Types)(ret);
  }
  
  public static Types GetDefault()
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");


    // No state is involved, so there is no wrapper to keep alive.
    return (Types)(Module1.cutm());
  }

  public static void Set(SoState state, Types type)
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
      // Only the state pointer and the value, cast to its native integer, are passed.
      Module1.cuti(((global::SoState*)state_native.ToPointer()), ((global::SoBBoxTypeElement.Type)type)); 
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
    	// The node wrapper is resolved to its native pointer as well, and both go to the
    	// three-argument form of the same native call.
    	var name_native=SoNetBase.GetUnmanagedHandle(name);
      Module1.cuti(((global::SoState*)state_native.ToPointer()), ((global::SoNode*)name_native.ToPointer()), ((global::SoBBoxTypeElement.Type)type)); 
    };

    GC.KeepAlive(state); 
    // Both wrappers stay reachable until the native call returns, because both of their pointers
    // are used during it.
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
    	ret=Module1.cutl(); 
    };

    return ret;
  }
  
};
