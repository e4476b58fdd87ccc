namespace IXLAVIK.Inventor.Geo
{
	using IXLAVIK.Inventor.VRMLnodes;
	using System;
	using System.ComponentModel;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Fields;
	using IXLAVIK.Inventor.SbLinear;

	/// <summary>
	///		This node defines the local cartesian coordinate system (east, north, up) in respect to the 
	///		planet for all following geospatial nodes. For performance reasons the shift to the local 
	///		Cartesian coordinate system (geoOrigin) is computed only once, when the geo spatial 
	///		separator is traversed for the first time.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public class SoVRMLGeoOrigin : IXLAVIK.Inventor.VRMLnodes.SoVRMLNode
	{
		/// <summary>
		///		Contains the local origin of the local cartesian coordinate system.
		///		<para>
		///		Geo coords are shifted by this point before they are projected to the cartesian 
		///		coordinate system.
		///		</para>
		///		<para>
		///		geoCoords must be given in the same geospatial reference system as the one given at 
		///		geoSystem of this node.
		///		</para>
		/// </summary>
		public SoSFVec3d geoCoords 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_geoCoords; 
			}
		}

		/// <summary>
		///		Defines the reference frame(s) and the coordinate order for geoCoords.
		///		<para>
		///		Supported strings include:
		///		</para>
		///		<para>
		///		GD: geodetic coordinate system.
		///		</para>
		///		<para>
		///		UTM: Universal Transverse Mercator coordinate system.
		///		</para>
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
		///		Whether the coordinate system is rotated so that y points up.
		/// </summary>
		public SoSFBool rotateYUp 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_rotateYUp; 
			}
		}

		/// <summary>
		/// Set only by the static constructor; constructors throw while it is false.
		/// </summary>
		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoSFVec3d m_geoCoords;
		private IXLAVIK.Inventor.Fields.SoMFString m_geoSystem;
		private IXLAVIK.Inventor.Fields.SoSFBool m_rotateYUp;



		protected internal SoVRMLGeoOrigin(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// Stays false unless the body completes; a failed check disposes the object in the
			// finally block.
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

		protected internal unsafe SoVRMLGeoOrigin(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Managed) 
		{
			bool __dispose = false;
			try
			{
				if(!classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
				// The handle is attached first; InitializeManagedFields binds geoCoords, geoSystem
				// and rotateYUp to it.
				SetUnmanagedHandle((System.IntPtr)(void*)((global::SoVRMLGeoOrigin*)(obj.ToPointer())),true);
				InitializeManagedFields();
				__dispose = true;
			}finally
			{
				if(!__dispose)
					this.Dispose(true);
			}
		}

		/// <summary>
		/// The flag precedes NativeDerivedClassInit, which checks it; SoNetBase is initialised
		/// before this class.
		/// </summary>
		static SoVRMLGeoOrigin()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		private static void NativeDerivedClassInit()
		{
			if(!SoVRMLGeoOrigin.classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
			Module1.dumf();
		}
	}
}
