namespace IXLAVIK.Inventor.Geo
{
	using IXLAVIK.Inventor.VRMLnodes;
	using System;
	using System.ComponentModel;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Fields;

	/// <summary>
	///		This node defines a set of 3D coordinates to be used in the coord field of vertex-based 
	///		geometry nodes including IndexedFaceSet, IndexedLineSet, PointSet, and ElevationGrid. 
	///		Assigning values to the coordinates of this node allows extended precision coordinates 
	///		to be assigned.
	///		<para>
	///		All active geospatial nodes of a scene are shifted to the local origin. The local 
	///		origin is given through the GeoOrigin, i.e. the GeoOrigin is set to precision 0.
	///		</para>
	///		<para>
	///		The shift (i.e. the subtraction of the local origin from the geo coordinates) is computed 
	///		in the geospatial coordinate reference system, therefore all master and slave nodes 
	///		need to have the same settings for GeoOrigin and geoSystem fields.
	///		</para>
	///		<para>
	///		If multiple geospatial nodes are used, the client is responsible to make 
	///		each geospatial coordinate data visible in one common geospatial context. 
	///		This can be done using a single geoseparator which 
	///		could be anywhere in the scene graph, e.g. top of the scene graph. Another possibility 
	///		is to use multiple geoseparators, but ensure that all of them have the same settings at 
	///		geoOrigin and geoSystem.
	///		</para>
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public class SoVRMLGeoCoordinate : VRMLnodes.SoVRMLCoordinate
	{
		/// <summary>
		///		Holds the geospatial reference system(s) of the coordinates of this node.
		/// </summary>
		public SoMFString geoSystem 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_geoSystem; 
			}
		}

		/// <summary>
		///		The origin of the local cartesian coordinate system.
		///		<para>
		///		The geospatial coordinates are shifted by geoOrigin before projected to the local 
		///		cartesian coordinate system.
		///		</para>
		///		<para>
		///		Points must be given in the same geospatial reference system as the one given at 
		///		geoSystem of this node. 
		///		</para>
		/// </summary>
		public SoSFNode geoOrigin 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_geoOrigin; 
			}
		}

		/// <summary>
		/// Set only by the static constructor; every constructor and static entry point checks it
		/// so an instance is never built before the native class setup has run.
		/// </summary>
		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoMFString m_geoSystem;
		private IXLAVIK.Inventor.Fields.SoSFNode m_geoOrigin;



		protected internal SoVRMLGeoCoordinate(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// Stays false until the constructor body completes, so the finally block disposes the
			// half-built wrapper whenever the check throws.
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
		/// Wraps an existing native object; the base is always told Managed so it does not create a
		/// second native instance.
		/// </summary>
		protected internal unsafe SoVRMLGeoCoordinate(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Managed) 
		{
			bool __dispose = false;
			try
			{
				if(!classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
				// The handle is attached before the managed fields are bound, since field binding
				// needs the native object.
				SetUnmanagedHandle((System.IntPtr)(void*)((global::SoVRMLGeoCoordinate*)(obj.ToPointer())),true);
				InitializeManagedFields();
				__dispose = true;
			}finally
			{
				if(!__dispose)
					this.Dispose(true);
			}
		}

		/// <summary>
		/// The flag is set first because NativeDerivedClassInit checks it; SoNetBase's static
		/// constructor is forced to run before the native class init.
		/// </summary>
		static SoVRMLGeoCoordinate()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		private static void NativeDerivedClassInit()
		{
			if(!SoVRMLGeoCoordinate.classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
			Module1.dubx();
		}
	}
}
