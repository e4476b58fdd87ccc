/*
 * Adds a float knot vector and a node-valued boundary field to a SoProfile node, each returned by
 * a getter that throws ObjectDisposedException after disposal. The native-handle constructor
 * stores an existing unmanaged pointer with SetUnmanagedHandle and then calls
 * InitializeManagedFields. The managed constructor only forwards its command to SoProfile. Like
 * SoLinearProfile, it defines no static initialization flag.
 */
#pragma warning disable 1591

namespace IXLAVIK.Inventor.Nodes
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.Text;

	using global::IXLAVIK;
	using global::IXLAVIK.Collections;
	using global::IXLAVIK.Fields;
	using global::IXLAVIK.Picking;
	using global::IXLAVIK.Inventor;
	using global::IXLAVIK.Inventor.Devices;
	using global::IXLAVIK.Inventor.Actions;
	using global::IXLAVIK.Inventor.Details;
	using global::IXLAVIK.Inventor.Engines;
	using global::IXLAVIK.Inventor.Events;
	using global::IXLAVIK.Inventor.Elements;
	using global::IXLAVIK.Inventor.Errors;
	using global::IXLAVIK.Inventor.Fields;
	using global::IXLAVIK.Inventor.Interfaces;
	using global::IXLAVIK.Inventor.Manips;
	using global::IXLAVIK.Inventor.Nodekits;
	using global::IXLAVIK.Inventor.Nodes;
	using global::IXLAVIK.Inventor.Paths;
	using global::IXLAVIK.Inventor.Projection;
	using global::IXLAVIK.Inventor.Sensors;
	using global::IXLAVIK.Inventor.Threads;

	public partial class SoNurbsProfile : SoProfile
	{
		#region Public Properties

		/// <summary>
		/// <para> P-nurbs defintion.</para>
		/// </summary>
		public SoMFFloat knotVector
		{
			get
			{
				// Checked on every read, so no caller gets a field wrapper from a disposed node.
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_knotVector;
			}
		}
		/// <summary>
		/// <para> Secondary profile.</para>
		/// </summary>
		public SoSFNode boundary
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_boundary;
			}
		}
		#endregion

		#region Fields

		private IXLAVIK.Inventor.Fields.SoSFNode m_boundary;
		private IXLAVIK.Inventor.Fields.SoMFFloat m_knotVector;

		#endregion

		#region Constructors

		/// <summary>
		///Internal user native API constructor.
		/// </summary>
		protected internal unsafe SoNurbsProfile(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.STANDARD)
		{
			// Stays true until both SetUnmanagedHandle and InitializeManagedFields return; if
			// either throws, the finally block disposes the node before the exception propagates.
			var disposeObject = true;

			try
			{

				void* pUnmanagedObject;
				pUnmanagedObject = obj.ToPointer();
				var uObj = new IntPtr( pUnmanagedObject);
				// Must come before InitializeManagedFields, which reads UnmanagedHandle to find
				// each native field.
				SetUnmanagedHandle(uObj, true);
				InitializeManagedFields();

				disposeObject = false;
			}
			finally
			{
				if (disposeObject == true)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		///Internal managed API constructor.
		/// </summary>
		protected internal SoNurbsProfile(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		#endregion
	}
}
#pragma warning restore 1591
