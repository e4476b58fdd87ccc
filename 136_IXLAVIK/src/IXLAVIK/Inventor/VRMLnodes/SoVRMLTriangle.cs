/*
 * Abstract wrapper that gathers the fields shared by the triangle-based nodes: four SoSFNode
 * references (coord, texCoord, normal, color) and four SoSFBool flags (colorPerVertex,
 * normalPerVertex, ccw, solid). SoVRMLIndexedTriangleSet, SoVRMLIndexedTriangleFanSet and
 * SoVRMLIndexedTriangleStripSet derive from it, and each adds an index field. Every getter throws
 * ObjectDisposedException once HasDispose is true. Its static constructor runs the same sequence
 * as those subclasses: set classInitialized, force SoNetBase's type initializer, then call its own
 * native class init.
 */
namespace IXLAVIK.Inventor.VRMLnodes {
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
[System.Obsolete("See documentation for more details")]
[EditorBrowsable(EditorBrowsableState.Never)]
public abstract class SoVRMLTriangle : SoVRMLGeometry
{
	private SoSFBool m_ccw;
	private SoSFBool m_normalPerVertex;
	/// <summary>
	/// NativeDerivedClassInit and both constructors read this flag. False means the static
	/// constructor has not started, and each of them then throws.
	/// </summary>
	private static bool classInitialized = false;
	private SoSFBool m_solid;
	private SoSFBool m_colorPerVertex;
	private SoSFNode m_texCoord;
	private SoSFNode m_coord;
	private SoSFNode m_color;
	private SoSFNode m_normal;
	public SoSFNode coord {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_coord;
		}
	}
	public SoSFNode texCoord {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_texCoord;
		}
	}
	public SoSFNode normal {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_normal;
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
	public SoSFBool normalPerVertex {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_normalPerVertex;
		}
	}
	public SoSFBool ccw {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_ccw;
		}
	}
	public SoSFBool solid {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_solid;
		}
	}
	private static void NativeDerivedClassInit() {
		if(classInitialized == false) 
			throw new Exception("Unexpected behavior of static constructors.");
	
		global::Module1.IXLAVIK_VRMLNodes_SoVRMLTriangle_ClassInit();
		
	}
	/// <summary>
	/// Chains to SoVRMLGeometry with ConstructorCommand.Default, then adopts obj as the unmanaged
	/// handle and initializes the managed fields. A throw in any of these steps leads to
	/// Dispose(true).
	/// </summary>
	protected internal unsafe SoVRMLTriangle (IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default){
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
	protected internal SoVRMLTriangle (ConstructorCommand c) : base(c) 	{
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
	static SoVRMLTriangle() {
		// A subclass's static constructor does not set this flag. Each class in the hierarchy sets
		// its own private classInitialized.
		classInitialized = true;
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
}
}
