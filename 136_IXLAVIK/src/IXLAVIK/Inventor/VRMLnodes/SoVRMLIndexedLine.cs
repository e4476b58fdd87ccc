/*
 * Wraps an abstract node that adds two SoMFInt32 fields, coordIndex and colorIndex, to
 * SoVRMLVertexLine. The static constructor sets the classInitialized flag, and every constructor
 * checks that flag. So type initialization must have started before an instance can be built. Both
 * getters throw once the object is disposed.
 */
namespace IXLAVIK.Inventor.VRMLnodes {
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
[System.Obsolete("See documentation for more details")]
[EditorBrowsable(EditorBrowsableState.Never)]
public abstract class SoVRMLIndexedLine : SoVRMLVertexLine
{
	/// <summary>
	/// Only the static constructor sets this. NativeDerivedClassInit and both instance constructors
	/// read it as proof that type initialization has started.
	/// </summary>
	private static bool classInitialized = false;
	private SoMFInt32 m_colorIndex;
	private SoMFInt32 m_coordIndex;
	public SoMFInt32 coordIndex {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_coordIndex;
		}
	}
	public SoMFInt32 colorIndex {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_colorIndex;
		}
	}
	private static void NativeDerivedClassInit() {
		if(classInitialized == false) 
			throw new Exception("Unexpected behavior of static constructors.");
	
		global::Module1.IXLAVIK_VRMLNodes_SoVRMLIndexedLine_ClassInit();
		
	}
	protected internal unsafe SoVRMLIndexedLine (IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default){
		bool success = false;
		try {
			if(classInitialized == false) 
				throw new Exception("Unexpected behavior of static constructors.");
			
		
			
			// The pointer becomes the unmanaged handle before InitializeManagedFields runs. If
			// either call throws, success stays false and the finally block disposes the
			// half-built wrapper.
			SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
			InitializeManagedFields();
			success = true;
		} finally {
			if(success == false) 
				Dispose(true);
		}
	}
	protected internal SoVRMLIndexedLine (ConstructorCommand c) : base(c) 	{
		bool success = false;
		try {
			if(classInitialized == false) 
				throw new Exception("Unexpected behavior of static constructors.");
			
			success = true;
		} finally {
			if(success == false) 
				Dispose(true);
		}
	}
	static SoVRMLIndexedLine() {
		// This must come before NativeDerivedClassInit, which throws while the flag is false.
		classInitialized = true;
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
}
}
