namespace IXLAVIK.Inventor.VRMLnodes
{
	using System;
	using System.ComponentModel;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Fields;

	/// <summary>
	///		The SoVRMLFog node provides a way to simulate atmospheric effects by	blending 
	///		objects with the color specified by the color field based on the	distances of the 
	///		various objects from the viewer. The distance 
	///		is compared with the visibilityRange to determine the amount of fog to apply.
	///		If visibilityRange is 0.0, the fog is disabled.
	///		Geometry beyond the visibilityRange is totally obscured by the fog.
	///	</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public class SoVRMLFog : SoVRMLNode
	{
		/// <summary>
		///		Choose linear/exponential fog model.
		///		<para>
		///		Determines whether the density increases linear or exponential
		///		</para>
		///		<para>
		///		Default is "LINEAR"
		///		</para>
		///		<para>
		///		Other values: "EXPONENTIAL".
		///		</para>
		/// </summary>
		public SoSFString fogType 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_fogType; 
			}
		}

		/// <summary>
		///		Distance at which objects are totally obscured by the fog.
		/// </summary>
		public SoSFFloat visibilityRange 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_visibilityRange; 
			}
		}

		/// <summary>
		///		Supplies fog color.
		///		<para>
		///		Default is 1.0, 1.0, 1.0
		///		</para>
		/// </summary>
		public SoSFColor color 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_color; 
			}
		}

		/// <summary>
		/// Set only by the static constructor; each constructor throws while it is false.
		/// </summary>
		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoSFString m_fogType;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_visibilityRange;
		private IXLAVIK.Inventor.Fields.SoSFColor m_color;



		protected internal unsafe SoVRMLFog(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Managed) 
		{
			// Stays false unless construction completes; otherwise Dispose(true) runs in the
			// finally block.
			bool __dispose = false;
			try
			{
				if(!classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
				// The handle must exist before fogType, visibilityRange and color are bound to the
				// native node.
				SetUnmanagedHandle((System.IntPtr)(void*)((global::SoVRMLFog*)(obj.ToPointer())),true);
				InitializeManagedFields();
				__dispose = true;
			}finally
			{
				if(!__dispose)
					this.Dispose(true);
			}
		}

		protected internal SoVRMLFog(SoNetBase.ConstructorCommand c)
			: base(c)
		{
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

		/// <summary>
		/// The flag is set first because NativeDerivedClassInit checks it; SoNetBase is forced to
		/// initialise beforehand.
		/// </summary>
		static SoVRMLFog()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		private static void NativeDerivedClassInit()
		{
			if(!SoVRMLFog.classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
			Module1.dtyb();
		}
	}
}
