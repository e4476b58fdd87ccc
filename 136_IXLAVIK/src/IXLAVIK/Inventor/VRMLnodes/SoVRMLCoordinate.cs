namespace IXLAVIK.Inventor.VRMLnodes
{
	using System;
	using System.ComponentModel;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Fields;

	/// <summary>
	///		The Coordinate node specifies a set of 3D points in space for use in the 
	///		coord field of vertex-based geometry nodes including IndexedFaceSet, 
	///		IndexedLineSet, ElevationGrid and PointSet. 
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public class SoVRMLCoordinate : SoVRMLNode
	{
		/// <summary>
		///		Identifies the pool of coordinates available for use. They are referred 
		///		to by using an index starting at 0 for the first coordinate in the pool.
		///		<para>
		///		Default is an empty list.
		///		</para>
		/// </summary>
		public SoMFVec3f point 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_point; 
			}
		}

		/// <summary>
		/// Set only by the static constructor; SoVRMLGeoCoordinate derives from this class and
		/// relies on it too.
		/// </summary>
		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoMFVec3f m_point;



		protected internal unsafe SoVRMLCoordinate(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Managed) 
		{
			// Stays false unless construction finishes; otherwise the finally block disposes the
			// object.
			bool __dispose = false;
			try
			{
				if(!classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
				// The handle must be attached before InitializeManagedFields binds point to it.
				SetUnmanagedHandle((System.IntPtr)(void*)((global::SoVRMLCoordinate*)(obj.ToPointer())),true);
				InitializeManagedFields();
				__dispose = true;
			}finally
			{
				if(!__dispose)
					this.Dispose(true);
			}
		}

		protected internal SoVRMLCoordinate(SoNetBase.ConstructorCommand c)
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
		/// The flag is set before the native init, which checks it; SoNetBase is forced to
		/// initialise first.
		/// </summary>
		static SoVRMLCoordinate()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		private static void NativeDerivedClassInit()
		{
			if(!SoVRMLCoordinate.classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
			Module1.dszq();
		}
	}
}
