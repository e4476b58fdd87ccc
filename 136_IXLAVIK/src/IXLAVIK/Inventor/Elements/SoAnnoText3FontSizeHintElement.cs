/*
 * Exposes a native two-value font size hint, kept in an integer-based element, as the managed
 * FontSizeHints enum. Each static accessor first checks that the static constructor has run. Get
 * and Set then convert the SoState wrapper to its native pointer. Values cross the boundary by
 * casting between the managed and native enum types on their integer values. The static
 * constructor sets the guard flag first, runs the SoNetBase class constructor, and then the native
 * class setup.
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
/// SoAnnoText3FontSizeHintElement
///
/// </summary>
/// <fileoverview>
///  This file defines the SoAnnoText3FontSizeHintElement class.
/// </fileoverview>
public class SoAnnoText3FontSizeHintElement : SoInt32Element
{
  /// <summary>
  /// Members map to the native enum by integer value: ANNOTATION is 0 and FIT_TEXT_VECTOR is 1.
  /// Reordering them would change what Get returns and what Set sends.
  /// </summary>
  public enum FontSizeHints 
  {
    ANNOTATION,
    FIT_TEXT_VECTOR
  }

  /// <summary>
  /// Adopts an existing native element pointer as this wrapper's handle. The command argument is
  /// unused and the base always receives Direct; managed fields are initialized after the handle is
  /// stored.
  /// </summary>
  protected internal SoAnnoText3FontSizeHintElement(IntPtr obj, ConstructorCommand c):base(ConstructorCommand.Direct) 
  {   		
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

    unsafe{
    	var cppPtr=(global::SoAnnoText3FontSizeHintElement*)obj.ToPointer(); 
    	nint handle=new IntPtr(cppPtr);
    	SetUnmanagedHandle(handle);
    };
    InitializeManagedFields();
  }
  
	protected internal SoAnnoText3FontSizeHintElement(SoNetBase.ConstructorCommand c) : base(c) 
	{
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");
  }
  
  private static bool classInitialized;
  
  /// <summary>
  /// Throws if reached before the static constructor has set classInitialized.
  /// </summary>
  private static void NativeDerivedClassInit()
  {
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

  	  unsafe{   
    	Module1.bpnf();
  	  }
  }
  

  static SoAnnoText3FontSizeHintElement()
  {  	
    classInitialized = true;
    // Call base class static constructor
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
    NativeDerivedClassInit();
  }  

  
    /// <summary>
    /// Access methods to set and get the current value.
  /// </summary>
  public static FontSizeHints Get(SoState state)
  {  	
   	if 
(!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

	  // Holds the native enum value until it is cast to the managed type on return.
	  global::SoAnnoText3FontSizeHintElement.FontSizeHint ret;
    
    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
      ret=Module1.cuoz(((global::SoState*)state_native.ToPointer())); 
    };

    // Keeps the state wrapper reachable until the native call using its pointer has finished.
    GC.KeepAlive(state); 
    
    // A native value with no matching member, such as 2, still passes through this cast as an
    // undeclared FontSizeHints value.
    return (FontSizeHints)(ret);
  }
  
  public static FontSizeHints GetDefault()
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");


    // Takes no state, so nothing has to be kept alive.
    return (FontSizeHints)(Module1.cupa());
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
    	ret=Module1.cuox(); 
    };

    return ret;
  }
  
  /// <summary>
    /// Methods to set and get the value on a stack. This does all type checking,
  /// casting, etc.
  ///
  /// Sets the top element on the stack
  /// </summary>
  public static void Set(SoState state, SoAnnoText3FontSizeHintElement.FontSizeHints hint)
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
      // The managed hint is cast to the native enum by its integer value, so 1 arrives as the
      // native value 1.
      Module1.cuoy(((global::SoState*)state_native.ToPointer()), ((global::SoAnnoText3FontSizeHintElement.FontSizeHint)hint)); 
    };

    GC.KeepAlive(state); 
    
  }
  
};
