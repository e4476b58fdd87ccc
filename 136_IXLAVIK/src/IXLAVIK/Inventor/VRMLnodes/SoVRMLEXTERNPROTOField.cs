namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;

	/// <summary>
	/// VRML Parser style event or field used in VRML prototypes.
	///  
	/// <para>Introduced in VRML version 2.0, SoVRMLEXTERNPROTOField is a VRML
	/// PROTO (prototype definition) event or field. These event and field
	/// objects are defined within VRML file contents, and additional field
	/// information is captured in these objects. Rarely, you may want to
	/// access and use such objects, if you are producing C++ prototypes that
	/// integrate into and use the syntax defined by VRML 2.0. This class may
	/// be used in conjunction with other VRML prototype capablities to extend
	/// the VRML syntax to user-defined nodes with specialized field types. </para>
	/// 
	/// <para></para>
	/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLAppearance"/>, <see
	/// cref="IXLAVIK.Inventor.Fields.SoSFColor"/>, <see cref="IXLAVIK.Inventor.Fields.SoSFFloat"/>,  <see
	/// cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLMaterial"/>, <see
	/// cref="IXLAVIK.Inventor.Nodes.SoNode"/>, <see cref="IXLAVIK.Inventor.Nodes.SoShape"/>,
	/// <see cref="IXLAVIK.Inventor.Misc.SoBase"/></para>
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[System.Obsolete("See documentation for more details")]
	public class SoVRMLEXTERNPROTOField : SoBase
	{
		/// <summary>
		/// Unlike the node classes, this type has no static-initialization flag, so construction is
		/// not checked.
		/// </summary>
		protected internal SoVRMLEXTERNPROTOField(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Adopts an existing native field object; MANAGED stops the base from allocating a native
		/// object of its own.
		/// </summary>
		protected internal SoVRMLEXTERNPROTOField(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.MANAGED)
		{
			var succeeded = false;
			try {
				unsafe {
					global::SoVRMLEXTERNPROTOField* native = (global::SoVRMLEXTERNPROTOField*)obj.ToPointer();
					IntPtr tmp = new IntPtr(native);
					SetUnmanagedHandle(tmp, true);
				}
				base.InitializeManagedFields();
				succeeded = true; 
			}
			finally {
				// If we got an exception, could there be a half-created object? 
				if (succeeded == false) {
					// Releases the partly attached handle when attaching or field setup throws.
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Type of field  (EventIn, EventOut, field, exposedField)
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLEXTERNPROTOField.Kinds"/></para>
		/// </summary>
		public SoVRMLEXTERNPROTOField.Kinds GetFieldKind()
		{
unsafe {
				void* _this = UnmanagedHandle.ToPointer();
				// The native integer is cast directly to Kinds, so the enum values must stay in
				// step with the native ones.
				return (SoVRMLEXTERNPROTOField.Kinds)SoNative.SoVRMLEXTERNPROTOField_getFieldKind((IntPtr)_this);
			}
		}


		/// <summary>
		/// types of PROTO INterface fields
		/// 
		/// <para></para>
		/// </summary>
		public enum Kinds
		{
			/// <summary>
			/// The numeric values 0 to 3 are the integers the native side returns.
			/// </summary>
			EXTERNPROTO_FIELD = 0,
			EXTERNPROTO_EXPOSEDFIELD = 1,
			EXTERNPROTO_EVENTIN = 2,
			EXTERNPROTO_EVENTOUT = 3
		}

	}
}
