namespace IXLAVIK.MeshViz.Data
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

	/// <summary>
	/// The <c>PbMesh3D</c> class is the base class for 3D meshes, regular and irregular.
	/// </summary>
	public unsafe class PbMesh3D : PbMesh
	{
		#region Constructors and Destructors
		/// <summary>
		/// Has an empty body, so calling it has no effect on state.
		/// </summary>
		private void CommonConstructor([MarshalAs(UnmanagedType.U1)] bool is_data_duplicate)
		{
		}

		/// <overloads>PbMesh3D constructors</overloads>
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="is_data_duplicate">to duplicate data in Pb</param> 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		protected PbMesh3D([MarshalAs(UnmanagedType.U1)] bool is_data_duplicate)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// The is_data_duplicate argument is not used in this constructor.
			InitializeManagedFields();
		}

        /// <summary>
		/// Constructor
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		protected PbMesh3D()
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
		{
			// Since CommonConstructor is empty, only InitializeManagedFields has any effect here.
			CommonConstructor(true);
			InitializeManagedFields();
		}
        /// <summary>
        /// This method is used internally to copy the unmanaged pointer into the managed. Do not call this method.
        /// </summary>
        /// <param name="obj"> unmanaged handle</param>
        /// <param name="c">dummy parameter</param>
        protected unsafe internal PbMesh3D(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
        {
            // Adopts the given native pointer as this object's handle.
            IntPtr unmanagedHandle = (IntPtr)((global::PbMesh3D*)obj.ToPointer());
            // Must come before InitializeManagedFields.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }

        /// <summary>
        /// This method is used internally to copy the unmanaged pointer into the managed. Do not call this method.
        /// </summary>
        /// <param name="c">dummy parameter</param>
        protected internal PbMesh3D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }
		#endregion
	}
}
