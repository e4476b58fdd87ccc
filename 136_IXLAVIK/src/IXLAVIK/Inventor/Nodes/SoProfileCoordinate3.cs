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

	/// <summary>
	/// <para>The SoProfileCoordinate3 node defines a set of 3D coordinates               to be used by subsequent</para>
	/// <para> profiles for indexing.</para>
	/// </summary>
	///
	/// <remarks>
	/// <para>This node is modeled closely after the              <seealso cref="SoCoordinate3" />              node. The profile coordinates are taken as the points defined              by the list of values of the              <seealso cref="SoProfileCoordinate3.point" />              field. The identifier of the points start at zero, further points              automatically get the next integer identifier.              <para/>              The profile coordinate node simply establishes a set of 3D</para>
	/// <para> coordinates that may be indexed by a subsequent profile node              (e.g. SoNurbsProfile).</para>
	/// </remarks>
	///
	/// <seealso cref="SoNurbsProfile" />
	///
	/// <seealso cref="SoCoordinate3" />
	///
	/// <seealso cref="SoProfileCoordinate2" />
	///
	/// <seealso cref="SoProfile" />
	public partial class SoProfileCoordinate3 : SoNode
	{
		#region Public Properties

		/// <summary>
		/// The identifiers of the points are their positions in this list, starting at 0; profiles
		/// refer to them by those indices.
		/// </summary>
		public SoMFVec3f point
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_point;
			}
		}
		#endregion

		#region Fields

		private static bool classInitialized = false;
		private IXLAVIK.Inventor.Fields.SoMFVec3f m_point;

		#endregion

		#region Static Methods


		/// <summary>
		/// Static init of the Inventor handle.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (classInitialized != true)
			  throw new System.Exception("Unexpected behavior of static constructors.");
			// Called only from the static constructor, after SoNetBase has been initialized.
			Module1.cidq();
		}
		#endregion

		#region Constructors

		/// <summary>
		///Internal user native API constructor.
		/// </summary>
		protected internal unsafe SoProfileCoordinate3(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.STANDARD)
		{
			// Stays true until every step succeeds, so an exception disposes the partly built
			// object.
			var disposeObject = true;

			try
			{
				if (classInitialized != true)
				  throw new System.Exception("Unexpected behavior of static constructors.");

				void* pUnmanagedObject;
				pUnmanagedObject = obj.ToPointer();
				var uObj = new IntPtr( pUnmanagedObject);
				// The handle has to be set before the point field wrapper is initialized.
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
		protected internal SoProfileCoordinate3(SoNetBase.ConstructorCommand c) : base(c)
		{
			var disposeObject = true;

			try
			{
				if (classInitialized != true)
				  throw new System.Exception("Unexpected behavior of static constructors.");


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
		#endregion
		#region Type system

		/// <summary>
		///Class initialization.
		/// </summary>
		static SoProfileCoordinate3()
		{
			// The flag is set before NativeDerivedClassInit, which throws if it is still false.
			classInitialized = true;
			// SoNetBase must be initialized before this type registers with the native side.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion
	}
}
#pragma warning restore 1591
