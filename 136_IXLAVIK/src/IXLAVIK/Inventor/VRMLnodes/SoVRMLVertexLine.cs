/*
 * Abstract wrapper for line-based nodes that holds coord and color node references and a
 * colorPerVertex flag. SoVRMLIndexedLine builds on it with index fields. Getters throw after
 * disposal. Static initialization sets classInitialized, forces SoNetBase's type initializer, then
 * calls this type's native class init.
 */
namespace IXLAVIK.Inventor.VRMLnodes {
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
[System.Obsolete("See documentation for more details")]
[EditorBrowsable(EditorBrowsableState.Never)]
public abstract class SoVRMLVertexLine : SoVRMLGeometry
{
	private SoSFBool m_colorPerVertex;
	/// <summary>
	/// This flag is private to this class, so SoVRMLIndexedLine and SoVRMLIndexedLineSet each keep
	/// their own flag, set by their own static constructor.
	/// </summary>
	private static bool classInitialized = false;
	private SoSFNode m_coord;
	private SoSFNode m_color;
	public SoSFNode coord {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_coord;
		}
	}
	public SoSFNode color {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_color;
		}
	}
	public SoSFBool colorPerVertex {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_colorPerVertex;
		}
	}
	private static void NativeDerivedClassInit() {
		if(classInitialized == false) 
			throw new Exception("Unexpected behavior of static constructors.");
	
		global::Module1.IXLAVIK_VRMLNodes_SoVRMLVertexLine_ClassInit();
		
	}
	/// <summary>
	/// Adopts an existing native object: its address becomes the unmanaged handle before the
	/// managed fields are initialized. Any exception makes the finally block dispose the wrapper.
	/// </summary>
	protected internal unsafe SoVRMLVertexLine (IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default){
		bool success = false;
		try {
			if(classInitialized == false) 
				throw new Exception("Unexpected behavior of static constructors.");
			
		
			
			SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
			InitializeManagedFields();
			success = true;
		} finally {
			if(success == false) 
				Dispose(true);
		}
	}
	protected internal SoVRMLVertexLine (ConstructorCommand c) : base(c) 	{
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
	static SoVRMLVertexLine() {
		classInitialized = true;
		// Forcing SoNetBase's type initializer here ensures it has run before
		// NativeDerivedClassInit is called on the next line.
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
}
}
