/*
 * Managed proxy for a native sphere node with one float field, radius. The public constructor asks
 * the native side to create an object named SoSphere and passes the pointer to the handle
 * constructor. That constructor attaches it and binds the radius wrapper before going up to
 * SoShape. Static setup sets the class flag, forces SoNetBase's static constructor and registers
 * the native derived class.
 */
namespace IXLAVIK.Inventor.Nodes
{
	using System;
	using System.Collections.Concurrent;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing.Design;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using IXLAVIK;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Actions;
	using IXLAVIK.Inventor.Details;
	using IXLAVIK.Inventor.Misc;
	using IXLAVIK.Inventor.Fields;
	using IXLAVIK.Inventor.Projectors;
	using IXLAVIK.Inventor.Caches;
	using IXLAVIK.Inventor.Elements;
	using IXLAVIK.Inventor.Clips;
	using IXLAVIK.Inventor.Collect;
	using IXLAVIK.Inventor.Manips;
	using IXLAVIK.Inventor.Engines;
	using IXLAVIK.Inventor.Draggers;
	using IXLAVIK.Inventor.Sensors;
	using IXLAVIK.Inventor.Lists;
	using IXLAVIK.Inventor.Graphs;
	using IXLAVIK.Inventor.Media;
	using IXLAVIK.Inventor.Sound;
	using IXLAVIK.Inventor.Exceptions;
	using IXLAVIK.Inventor.Xml;
	using IXLAVIK.Inventor.Interfaces;

	public class SoSphere : SoShape
	{
		#region Managed ctor

		#region Members

		private IXLAVIK.Inventor.Fields.SoSFFloat m_radius;

		#endregion

		#region Properties

		public IXLAVIK.Inventor.Fields.SoSFFloat radius
		{
			// Throws ObjectDisposedException once disposed; otherwise returns the wrapper created
			// in InitializeManagedFields.
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_radius;
			}
		}

		#endregion

		private static bool classInitialized;

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			global::Module1.Native_SoSphere_DerivedClassInit();
		}

		/// <exclude/>
		protected internal unsafe SoSphere(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CREATE_DERIVE_OBJECT)
		{
			// If SetUnmanagedHandle or field binding throws, finally calls Dispose(true) because
			// the success flag was never set.
			bool constructorSucceeded = false;
			try
			{
				if (!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				System.IntPtr unmanaged_handle;
				global::SoSphere* unmanaged_handle_Ptr = (global::SoSphere*)obj.ToPointer();
				unmanaged_handle = new System.IntPtr((void*)unmanaged_handle_Ptr);
				SetUnmanagedHandle(unmanaged_handle, true);
				InitializeManagedFields();
				constructorSucceeded = true;
			}
			finally
			{
				if (!constructorSucceeded)
					Dispose(true);
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			// radius is fetched by its native name on the already attached handle, then base binds
			// the inherited fields.
			m_radius = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radius")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// The class name string selects which native type NewNativeObject builds, and the returned
		/// pointer goes straight into the handle constructor.
		/// </summary>
		public unsafe SoSphere() : this(new IntPtr(global::Module1.NewNativeObject("SoSphere")), SoNetBase.ConstructorCommand.CreateInstance) { }

		/// <exclude/>
		protected internal SoSphere(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			// Flag-only constructor used as a base step; it attaches no handle.
			bool constructorSucceeded = false;
			try
			{
				if (!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				constructorSucceeded = true;
			}
			finally
			{
				if (!constructorSucceeded)
					Dispose(true);
			}
		}

		static SoSphere()
		{
			// Order matters: the flag must be set before NativeDerivedClassInit, whose guard would
			// throw otherwise.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion

	}
}
