/*
 * Wraps a native boolean flag, stored in an integer-based element on the traversal state, behind
 * static methods that convert between managed bool and native int. The static constructor sets
 * classInitialized, runs the SoNetBase class constructor, and then the native class setup. Every
 * constructor and static method here throws if that flag is still false. Get, Set and GetDefault
 * each make one native call; Get and Set first resolve the SoState wrapper to its unmanaged
 * pointer and keep the wrapper alive until the call returns.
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
/// SoAnnoText3CharOrientElement
///
/// </summary>
/// <fileoverview>
///  This file defines the SoAnnoText3CharOrientElement class.
/// </fileoverview>
public class SoAnnoText3CharOrientElement : SoInt32Element
{

  /// <summary>
  /// Adopts an existing native element: the command argument is ignored and Direct is always passed
  /// to the base. The pointer is stored as this wrapper's unmanaged handle, and managed fields are
  /// initialized only after that handle is in place.
  /// </summary>
  protected internal SoAnnoText3CharOrientElement(IntPtr obj, ConstructorCommand c):base(ConstructorCommand.Direct) 
  {   		
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

    unsafe{
    	var cppPtr=(global::SoAnnoText3CharOrientElement*)obj.ToPointer(); 
    	nint handle=new IntPtr(cppPtr);
    	SetUnmanagedHandle(handle);
    };
    InitializeManagedFields();
  }
  
	/// <summary>
	/// Forwards the command to the base without storing any native handle.
	/// </summary>
	protected internal SoAnnoText3CharOrientElement(SoNetBase.ConstructorCommand c) : base(c) 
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
    	Module1.bplx();
  	  }
  }
  

  /// <summary>
  /// classInitialized must be set before NativeDerivedClassInit runs, because that method throws
  /// while the flag is still false.
  /// </summary>
  static SoAnnoText3CharOrientElement()
  {  	
    classInitialized = true;
    // Call base class static constructor
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
    NativeDerivedClassInit();
  }  

  
    /// <summary>
    /// Access methods to set and get the current value.
  /// </summary>
  [return:MarshalAs(UnmanagedType.U1)]
  public static bool Get(SoState state)
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

	  bool ret;
    
    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
      // The native int becomes a bool by comparison with zero, so any nonzero value, such as 2,
      // reads as true.
      ret=(Module1.cuoq(((global::SoState*)state_native.ToPointer()))!=0); 
    };

    // Keeps the state wrapper reachable until the native call that uses its pointer has returned.
    GC.KeepAlive(state); 
    
    return ret;
  }
  
  [return:MarshalAs(UnmanagedType.U1)]
  public static bool GetDefault()
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

	  bool ret;
    unsafe {
	    // Needs no state, so there is no wrapper to keep alive.
	    ret=(Module1.cuor()!=0);  
    };

    return ret;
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
    	ret=Module1.cuoo(); 
    };

    return ret;
  }
  
  /// <summary>
    /// Methods to set and get the value on a stack. This does all type checking,
  /// casting, etc.
  ///
  /// Sets the top element on the stack
  /// </summary>
  public static void Set(SoState state, [MarshalAs(UnmanagedType.U1)] bool isOriented)
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

    unsafe {
    	// The bool is sent as 1 for true and 0 for false.
    	var state_native=SoNetBase.GetUnmanagedHandle(state);int isOrientedC=(isOriented==false ?0 :1);
      Module1.cuop(((global::SoState*)state_native.ToPointer()), isOrientedC); 
    };

    GC.KeepAlive(state); 
    
  }
  
};
