/*
 * Wraps a text geometry node over SoVRMLGeometry with five fields: a SoMFString, a SoSFNode
 * fontStyle, a SoSFFloat maxExtent, a SoMFFloat length and a SoSFBool solid. Each getter throws
 * ObjectDisposedException after disposal. The static constructor must have set classInitialized
 * before either instance constructor passes its check.
 */
namespace IXLAVIK.Inventor.VRMLnodes {
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
[System.Obsolete("See documentation for more details")]
[EditorBrowsable(EditorBrowsableState.Never)]
public  class SoVRMLText : SoVRMLGeometry
{
	/// <summary>
	/// Values start at 1, so default(Justifications), which is 0, matches no named member. MIDDLE,
	/// which is 3, equals BEGIN | END numerically.
	/// </summary>
	public enum Justifications {
		BEGIN = 0x01,
		END = 0x02,
		MIDDLE = 0x03
	}
	private SoMFString m_string;
	private SoSFNode m_fontStyle;
	private SoSFFloat m_maxExtent;
	private SoMFFloat m_length;
	private SoSFBool m_solid;
	private static bool classInitialized = false;
	/// <summary>
	/// Exposes m_string as stringField. A property named string would need the @ prefix, because
	/// string is a C# keyword.
	/// </summary>
	public SoMFString stringField {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_string;
		}
	}
	public SoSFNode fontStyle {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_fontStyle;
		}
	}
	public SoSFFloat maxExtent {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_maxExtent;
		}
	}
	public SoMFFloat length {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_length;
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
	
		global::Module1.IXLAVIK_VRMLNodes_SoVRMLText_ClassInit();
		
	}
	protected internal unsafe SoVRMLText (IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default){
		bool success = false;
		try {
			if(classInitialized == false) 
				throw new Exception("Unexpected behavior of static constructors.");
			
		
			
			// If SetUnmanagedHandle or InitializeManagedFields throws, success stays false and the
			// finally block disposes this partly built text node.
			SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
			InitializeManagedFields();
			success = true;
		} finally {
			if(success == false) 
				Dispose(true);
		}
	}
	protected internal SoVRMLText (ConstructorCommand c) : base(c) 	{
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
	static SoVRMLText() {
		classInitialized = true;
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
}
}
