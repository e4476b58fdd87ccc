namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Runtime.InteropServices;

	/// <summary>
	/// The  <c>PbGrid3D</c> class is the base class for all 3D node grids, either regular or
	///ALE (Eulerian and Langrangian).
	/// </summary>
	public unsafe class PbGrid3D : PbMesh3D
	{
		#region Constructors and Destructors
		/// <summary>
		/// Has an empty body and keeps no state.
		/// </summary>
		private void CommonConstructor([MarshalAs(UnmanagedType.U1)] bool is_data_duplicate)
		{
		}

		/// <overloads>PbGrid3D constructor</overloads>
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="is_data_duplicate">to duplicate data in Pb</param>
		protected PbGrid3D([MarshalAs(UnmanagedType.U1)] bool is_data_duplicate)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// The is_data_duplicate argument is ignored here.
			InitializeManagedFields();
		}
        /// <summary>
		/// Constructor
		/// </summary>
		protected PbGrid3D()
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// The CommonConstructor call does nothing, because its body is empty.
			CommonConstructor(true);
			InitializeManagedFields();
		}
        /// <summary>
        /// This method is used internally to copy the unmanaged pointer into the managed. Do not call this method.
        /// </summary>
        /// <param name="c">dummy parameter</param>
        protected internal PbGrid3D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// This method is used internally to copy the unmanaged pointer into the managed. Do not call this method.
        /// </summary>
        /// <param name="obj"> unmanaged handle</param>
        /// <param name="c">dummy parameter</param>
        protected unsafe internal PbGrid3D(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
        {
            // Wraps an existing native grid without constructing one.
            IntPtr unmanagedHandle = (IntPtr)((global::PbGrid3D*)obj.ToPointer());
            // The handle is set before field setup.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }
		#endregion

		#region Methods

        /// <summary>
		/// Copies the specified object into this object.
		/// </summary>
		/// <param name="mesh">the source geometry</param>
		public void CopyFrom(PbGrid3D mesh)
		{
			// Throws on null before any native access.
			if (mesh == null)
			{
                throw new ArgumentNullException();
			}
			IntPtr _mesh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
			IntPtr _handle = UnmanagedHandle;
			// Copies from mesh into this grid through the native layer.
			Module1.rac((global::PbGrid3D*)_handle.ToPointer(), (global::PbGrid3D*)_mesh.ToPointer());
			
			// Keeps this wrapper alive across the call.
			GC.KeepAlive(this);
			
		}

        #endregion
	}
}
