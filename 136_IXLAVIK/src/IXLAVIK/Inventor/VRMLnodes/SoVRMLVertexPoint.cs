/*
 * Abstract wrapper for point-based nodes, with coord and color node references, and the base of
 * SoVRMLPointSet. Besides the common flag-checked construction and the getters that throw after
 * disposal, it hides the inherited one-argument ShouldGLRender. Its public version calls the
 * two-argument overload with false.
 */
namespace IXLAVIK.Inventor.VRMLnodes {
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
[System.Obsolete("See documentation for more details")]
[EditorBrowsable(EditorBrowsableState.Never)]
public abstract class SoVRMLVertexPoint : SoVRMLGeometry
{
	/// <summary>
	/// Set by the static constructor before NativeDerivedClassInit runs. Both instance constructors
	/// throw while it is false.
	/// </summary>
	private static bool classInitialized = false;
	private SoSFNode m_color;
	private SoSFNode m_coord;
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
	private static void NativeDerivedClassInit() {
		if(classInitialized == false) 
			throw new Exception("Unexpected behavior of static constructors.");
	
		global::Module1.IXLAVIK_VRMLNodes_SoVRMLVertexPoint_ClassInit();
		
	}
	protected internal unsafe SoVRMLVertexPoint (IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default){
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
	/// <summary>
	/// Forwards c to SoVRMLGeometry. If the flag check throws, the finally block calls
	/// Dispose(true).
	/// </summary>
	protected internal SoVRMLVertexPoint (ConstructorCommand c) : base(c) 	{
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
	[Obsolete("Method is erroneousnly public. It would be moved into protected section in future release. Please check the use of this method with the new visibilty.")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public new bool ShouldGLRender(Inventor.Actions.SoGLRenderAction action) {
		return ShouldGLRender(action, false);
	}
	static SoVRMLVertexPoint() {
		classInitialized = true;
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
}
}
