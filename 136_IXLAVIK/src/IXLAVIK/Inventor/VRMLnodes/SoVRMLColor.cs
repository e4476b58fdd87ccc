namespace IXLAVIK.Inventor.VRMLnodes
{
	using System;
	using System.ComponentModel;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Fields;

	/// <summary>
	///		The Color node defines a set of RGB colors to be used in the geometry field of 
	///		vertex-based shape nodes.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public class SoVRMLColor : SoVRMLNode
	{
		/// <summary>
		///		This node defines a set of RGB colors to be used in the geometry field 
		///		of any vertex-based geometry nodes. 
		///		<para>
		///		Default is an empty list.
		///		</para>
		/// </summary>
		public SoMFColor color 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_color; 
			}
		}

		/// <summary>
		/// Set only by the static constructor; checked by every constructor.
		/// </summary>
		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoMFColor m_color;



		protected internal SoVRMLColor(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// Stays false unless the body completes, so a failed check disposes the object.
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

		protected internal unsafe SoVRMLColor(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Managed) 
		{
			bool __dispose = false;
			try
			{
				if(!classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
				// The native handle is attached first; InitializeManagedFields depends on it.
				SetUnmanagedHandle((System.IntPtr)(void*)((global::SoVRMLColor*)(obj.ToPointer())),true);
				InitializeManagedFields();
				__dispose = true;
			}finally
			{
				if(!__dispose)
					this.Dispose(true);
			}
		}

		/// <summary>
		/// The flag is set before the native init call, which checks it, and SoNetBase is
		/// initialised before this class.
		/// </summary>
		static SoVRMLColor()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		private static void NativeDerivedClassInit()
		{
			if(!SoVRMLColor.classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
			Module1.dssl();
		}
	}
}
