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
/// SoTextureQualityElement
///
/// </summary>
/// <fileoverview>
///  This file defines the SoTextureQualityElement class.
/// </fileoverview>
public class SoTextureQualityElement : SoFloatElement
{

  /// <summary>
  /// Adopts a native texture quality element by pointer; nothing native is allocated here.
  /// </summary>
  protected internal SoTextureQualityElement(IntPtr obj, ConstructorCommand c):base(ConstructorCommand.Direct) 
  {   		
  	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

    unsafe{
    	var cppPtr=(global::SoTextureQualityElement*)obj.ToPointer(); 
    	nint handle=new IntPtr(cppPtr);
    	SetUnmanagedHandle(handle);
    };
    InitializeManagedFields();
  }
  
	protected internal SoTextureQualityElement(SoNetBase.ConstructorCommand c) : base(c) 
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
    	Module1.cpti();
  	  }
  }
  

  static SoTextureQualityElement()
  {  	
    // Must precede the native setup call, whose guard checks this flag.
    classInitialized = true;
    // Call base class static constructor
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
    NativeDerivedClassInit();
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
    	ret=Module1.ddat(); 
    };

    return ret;
  }
  
  /// <summary>
    /// Access methods set and get the current value.
    /// For some element, there is no default value (because there are no
  /// corresponding nodes). In those cases, GetDefault() will be undefined,
  /// and IsSetInState() should be used to check whether quality is set or not.
  /// </summary>
  public static float GetDefault()
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

	  float ret;
    unsafe {
	    ret=Module1.ddar();  
    };

    return ret;
  }

  /// <summary>
  /// Marshalled as a one-byte bool to match the native return.
  /// </summary>
  [return:MarshalAs(UnmanagedType.U1)]
  public static bool IsSetInState(SoState state)
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

	  bool ret;
    
    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
      // Any nonzero native result counts as set.
      ret=(Module1.ddau(((global::SoState*)state_native.ToPointer()))!=0); 
    };

    // Keeps the state wrapper alive through the native query.
    GC.KeepAlive(state); 
    
    return ret;
  }
  
  /// <summary>
    /// Access methods set and get the current value.
  /// </summary>
  public static void Set(SoState state, float qual)
  {  	
   	if (!classInitialized)
    	throw new Exception("Unexpected behavior of static constructors.");

	  
    unsafe {
    	var state_native=SoNetBase.GetUnmanagedHandle(state);
      Module1.ddap(((global::SoState*)state_native.ToPointer()), qual); 
    };

    GC.KeepAlive(state); 
    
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
      // Reads current quality; pair with IsSetInState when the value may never have been set.
      ret=Module1.ddaq(((global::SoState*)state_native.ToPointer())); 
    };

    GC.KeepAlive(state); 
    
    return ret;
  }
  
};
