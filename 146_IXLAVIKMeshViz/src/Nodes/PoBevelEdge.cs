/*
 * Wraps a native mesh node with four fields: an on switch, a radius, a flag choosing absolute or
 * percentage radius, and a bevel angle. The static constructor sets classInitialized, forces the
 * SoNetBase static constructor to run, then makes a native class-level call. Each instance
 * constructor first checks that flag. Adopting a native pointer sets the handle and binds each
 * managed field to the native field of the same name. If any step throws, the wrapper is disposed.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;

	public partial class PoBevelEdge : PoNode
	{
		public enum RadiusFlags
		{
			ABSOLUTE_RADIUS,
			PERCENTAGE_RADIUS
		}

		/// <summary>
		/// Field wrappers are assigned only in InitializeManagedFields, which the command-only
		/// constructor does not call.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFFloat m_bevelAngle;

		/// <summary>
		/// Set first thing in the static constructor; NativeDerivedClassInit and both instance
		/// constructors throw if they ever see it false.
		/// </summary>
		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Nodes.PoBevelEdge.RadiusFlags> m_radiusFlag;

		private IXLAVIK.Inventor.Fields.SoSFBool m_on;

		private IXLAVIK.Inventor.Fields.SoSFFloat m_radius;

		public IXLAVIK.Inventor.Fields.SoSFBool on
		{
			get
			{
				// Each accessor throws once the object is disposed, instead of handing out a field
				// bound to a released native node.
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_on;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat radius
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_radius;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Nodes.PoBevelEdge.RadiusFlags> radiusFlag
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_radiusFlag;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat bevelAngle
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_bevelAngle;
			}
		}

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				// Stops the native class-level call from running before the static constructor has
				// set classInitialized.
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.mos();
		}

		protected internal PoBevelEdge(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
		{
			// flag records success; the finally block disposes the half-built wrapper when
			// anything before flag = true threw.
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}
				unsafe
				{
					_PoBevelEdge* ptr = (_PoBevelEdge*)(void*)obj;
					System.IntPtr unmanagedHandle = new System.IntPtr((void*)ptr);
					SetUnmanagedHandle(unmanagedHandle, deleteWrapper: true);
				}
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(disposing: true);
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			// Each wrapper is built from the pointer that the native addField call returns for the
			// given field name.
			m_bevelAngle = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bevelAngle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_radiusFlag = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Nodes.PoBevelEdge.RadiusFlags>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radiusFlag")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_on = new IXLAVIK.Inventor.Fields.SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "on")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_radius = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radius")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			// This class's fields are bound before the base's.
			base.InitializeManagedFields();
		}

		protected internal PoBevelEdge(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(disposing: true);
				}
			}
		}

		unsafe static PoBevelEdge()
		{
			classInitialized = true;
			// Ensures SoNetBase's static setup has completed before the native class-level call
			// that follows.
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
