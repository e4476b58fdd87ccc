namespace IXLAVIK.Inventor.VRMLnodes
{
	using System;
	using System.ComponentModel;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Fields;

	/// <summary>
	///		The SoVRMLFillProperties node specifies whether shapes (except for lines and points) shall	
	///		be filled by overlaying a color or hatch pattern.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public class SoVRMLFillProperties : SoVRMLNode
	{
		/// <summary>
		///		If TRUE, fill geometry with color.
		/// </summary>
		public SoSFBool filled 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_filled; 
			}
		}

		/// <summary>
		///		If TRUE, draw hatch pattern over geometry.
		/// </summary>
		public SoSFBool hatched 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_hatched; 
			}
		}

		/// <summary>
		///		Overlay Color (defined with RGB)
		///		<para>
		///		Default is 1,1,1
		///		</para>
		/// </summary>
		public SoSFColor hatchColor 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_hatchColor; 
			}
		}

		/// <summary>
		///		The hatchStyle specifies a particular predefined hatch pattern with the 
		///		current hatch color.
		///		<para>
		///		Default value is 1.
		///		</para>
		/// </summary>
		public SoSFInt32 hatchStyle 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_hatchStyle; 
			}
		}

		/// <summary>
		/// Set only by the static constructor; every constructor checks it before doing anything.
		/// </summary>
		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoSFInt32 m_hatchStyle;
		private IXLAVIK.Inventor.Fields.SoSFColor m_hatchColor;
		private IXLAVIK.Inventor.Fields.SoSFBool m_filled;
		private IXLAVIK.Inventor.Fields.SoSFBool m_hatched;



		protected internal SoVRMLFillProperties(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// Stays false on any throw, so the finally block disposes the partly built object.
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

		protected internal unsafe SoVRMLFillProperties(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Managed) 
		{
			bool __dispose = false;
			try
			{
				if(!classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
				// The handle is attached before InitializeManagedFields binds the four fill fields
				// to it.
				SetUnmanagedHandle((System.IntPtr)(void*)((global::SoVRMLFillProperties*)(obj.ToPointer())),true);
				InitializeManagedFields();
				__dispose = true;
			}finally
			{
				if(!__dispose)
					this.Dispose(true);
			}
		}

		/// <summary>
		/// The flag is raised before NativeDerivedClassInit, which throws if it is unset; SoNetBase
		/// initialises before it.
		/// </summary>
		static SoVRMLFillProperties()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		private static void NativeDerivedClassInit()
		{
			if(!SoVRMLFillProperties.classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
			Module1.dtwd();
		}
	}
}
