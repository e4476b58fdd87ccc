/*
 * Managed wrapper for a native RGBA colour node whose only field, color, is returned by a getter
 * that throws after disposal. Static setup sets classInitialized, runs SoNetBase's type
 * initializer and calls Module1.dsuk, and both constructors check the flag first.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
	using System;
	using System.ComponentModel;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Fields;

	/// <summary>
	///		The ColorRGBA node defines a set of RGBA colors to be used in the color field	
	///		of vertex-based shape, geometry, or textures nodes.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public class SoVRMLColorRGBA : SoVRMLNode
	{
		/// <summary>
		///		Color identifier
		///		<para>
		///		Default is an empty list
		///		</para>
		/// </summary>
		public SoMFColorRGBA color 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_color; 
			}
		}

		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoMFColorRGBA m_color;



		protected internal SoVRMLColorRGBA(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// Set to true only as the last step of the try block, so if anything before it throws,
			// the finally block disposes this object and the exception still propagates.
			bool __dispose = false;
			try
			{
				if(!classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
				__dispose = true;
			}finally
			{
				if(!__dispose)
					this.Dispose(true);
			}
		}

		protected internal unsafe SoVRMLColorRGBA(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Managed) 
		{
			bool __dispose = false;
			try
			{
				if(!classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
				// Binds the given native pointer as this wrapper's handle before the managed
				// fields are initialized; c is not passed on, since the base always gets
				// ConstructorCommand.Managed.
				SetUnmanagedHandle((System.IntPtr)(void*)((global::SoVRMLColorRGBA*)(obj.ToPointer())),true);
				InitializeManagedFields();
				__dispose = true;
			}finally
			{
				if(!__dispose)
					this.Dispose(true);
			}
		}

		static SoVRMLColorRGBA()
		{
			// Assigned before NativeDerivedClassInit runs, because that method's own check would
			// otherwise throw.
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		private static void NativeDerivedClassInit()
		{
			if(!SoVRMLColorRGBA.classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
			Module1.dsuk();
		}
	}
}
