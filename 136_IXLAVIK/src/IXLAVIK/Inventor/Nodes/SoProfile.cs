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
	/// <para> Base class for profiles used to create sweep surfaces like <seealso cref="SoProfileCoordinate2" />, <seealso cref="SoProfileCoordinate3" />, <seealso cref="SoLinearProfile" /> or <seealso cref="SoNurbsProfile" />.</para>
	/// </summary>
	///
	/// <seealso cref="SoSurfaceSweep" />
	///
	/// <seealso cref="SoProfileCoordinate2" />
	///
	/// <seealso cref="SoProfileCoordinate3" />
	///
	/// <seealso cref="SoLinearProfile" />
	///
	/// <seealso cref="SoNurbsProfile" />
	public partial class SoProfile : SoNode
	{
		#region Public Types

		/// <summary>
		/// The numeric values match the linkage codes listed in the linkage documentation: 0
		/// standalone, 1 starts a new set, 2 adds to the current set.
		/// </summary>
		public enum Profiles
		{
			/// <summary>
			/// An isolated curve.
			/// </summary>
			START_FIRST = 0,
			/// <summary>
			/// The start of a multiple curve entity.
			/// </summary>
			START_NEW = 1,
			/// <summary>
			/// A curve in a multiple curve entity.
			/// </summary>
			ADD_TO_CURRENT = 2
		}
		#endregion
		#region Public Properties

		/// <summary>
		/// <para> Specifies the list of profile curves used to create geometry.</para>
		/// </summary>
		public SoMFInt32 index
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_index;
			}
		}
		/// <summary>
		/// <para>Linkage with surrounding profiles.</para>
		/// </summary>
		///
		/// <remarks>
		/// <para>The linkage field specifies the relation of the profile within a profile              array. If linkage = 0 (START_FIRST), a standalone profile is              added without set edges. If linkage = 1 (START_NEW), the profile              is added as a first profile of a new set of edges, and if              linkage = 2 (ADD_TO_CURRENT) it is added to that set as an other              profile.              <para/></para>
		/// </remarks>
		///
		/// <value><para>Default value is: START_FIRST</para></value>
		public SoSFEnum<Profiles> linkage
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_linkage;
			}
		}
		#endregion

		#region Fields

		private IXLAVIK.Inventor.Fields.SoSFEnum<SoProfile.Profiles> m_linkage;
		private IXLAVIK.Inventor.Fields.SoMFInt32 m_index;

		#endregion

		#region Constructors

		/// <summary>
		///Internal managed API constructor.
		/// </summary>
		protected internal SoProfile(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		///Internal user native API constructor.
		/// </summary>
		protected internal unsafe SoProfile(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.STANDARD)
		{
			// This class has no static class-initialization check; the pattern is only handle
			// setup followed by field binding, with disposal on failure.
			var disposeObject = true;

			try
			{

				void* pUnmanagedObject;
				pUnmanagedObject = obj.ToPointer();
				var uObj = new IntPtr( pUnmanagedObject);
				// The handle has to be set before InitializeManagedFields so the field wrappers
				// refer to this native profile.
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

		protected new unsafe void InitializeManagedFields()
		{
			m_linkage = new IXLAVIK.Inventor.Fields.SoSFEnum<SoProfile.Profiles>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "linkage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_index = new IXLAVIK.Inventor.Fields.SoMFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "index")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		#endregion
	}
}
#pragma warning restore 1591
