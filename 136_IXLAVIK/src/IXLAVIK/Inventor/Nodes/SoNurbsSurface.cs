/*
 * Managed proxy for a native NURBS surface node, exposing four float knot vectors (s, t, u and v)
 * and four int32 control-point counts as field wrappers. The handle constructor attaches a native
 * pointer, then InitializeManagedFields fetches each of the eight native fields by name, wraps it
 * and continues to the inherited version. Property getters hand out those wrappers until the proxy
 * is disposed and throw afterwards. Static setup marks the class ready, runs SoNetBase's static
 * constructor and registers the native derived class, in that order.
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

	public class SoNurbsSurface : SoShape
	{
		#region Managed ctor

		#region Members

		/// <summary>
		/// Knot vectors are float multi-fields; the control-point counts declared below are single
		/// int32 fields.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoMFFloat m_sKnotVector;

		private IXLAVIK.Inventor.Fields.SoMFFloat m_vKnotVector;

		private IXLAVIK.Inventor.Fields.SoMFFloat m_tKnotVector;

		private IXLAVIK.Inventor.Fields.SoMFFloat m_uKnotVector;

		private IXLAVIK.Inventor.Fields.SoSFInt32 m_numVControlPoints;

		private IXLAVIK.Inventor.Fields.SoSFInt32 m_numUControlPoints;

		private IXLAVIK.Inventor.Fields.SoSFInt32 m_numTControlPoints;

		private IXLAVIK.Inventor.Fields.SoSFInt32 m_numSControlPoints;

		#endregion

		#region Properties

		public IXLAVIK.Inventor.Fields.SoSFInt32 numUControlPoints
		{
			// All eight getters share one rule: once HasDispose turns true they throw
			// ObjectDisposedException, and before that they return the same wrapper each time.
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_numUControlPoints;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFInt32 numVControlPoints
		{
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_numVControlPoints;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFInt32 numSControlPoints
		{
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_numSControlPoints;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFInt32 numTControlPoints
		{
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_numTControlPoints;
			}
		}

		public IXLAVIK.Inventor.Fields.SoMFFloat uKnotVector
		{
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_uKnotVector;
			}
		}

		public IXLAVIK.Inventor.Fields.SoMFFloat vKnotVector
		{
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_vKnotVector;
			}
		}

		public IXLAVIK.Inventor.Fields.SoMFFloat sKnotVector
		{
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_sKnotVector;
			}
		}

		public IXLAVIK.Inventor.Fields.SoMFFloat tKnotVector
		{
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_tKnotVector;
			}
		}

		#endregion

		/// <summary>
		/// Becomes true in the static constructor; each instance constructor checks it before doing
		/// anything else.
		/// </summary>
		private static bool classInitialized;

		/// <summary>
		/// Calls the native per-class registration; the guard makes it throw if reached before the
		/// static constructor has set the flag.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			global::Module1.Native_SoNurbsSurface_DerivedClassInit();
		}

		/// <exclude/>
		protected internal unsafe SoNurbsSurface(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CREATE_DERIVE_OBJECT)
		{
			// Stays false until the handle and every field wrapper are in place, so a throw at any
			// of those steps makes finally call Dispose(true).
			bool constructorSucceeded = false;
			try
			{
				if (!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				System.IntPtr unmanaged_handle;
				// The IntPtr is cast to the native node pointer and wrapped again, leaving the
				// address unchanged, and SetUnmanagedHandle gets true as its second argument.
				global::SoNurbsSurface* unmanaged_handle_Ptr = (global::SoNurbsSurface*)obj.ToPointer();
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

		/// <summary>
		/// Hides the inherited method with new instead of overriding it, so each constructor call
		/// binds at compile time to the nearest declaration, and chaining happens only through the
		/// explicit base call at the end. Each addField call gets the node pointer and a field name
		/// string that must match the native field. The returned pointer is wrapped with
		/// CreateFromInstance.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_sKnotVector = new IXLAVIK.Inventor.Fields.SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sKnotVector")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_vKnotVector = new IXLAVIK.Inventor.Fields.SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "vKnotVector")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_tKnotVector = new IXLAVIK.Inventor.Fields.SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tKnotVector")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_uKnotVector = new IXLAVIK.Inventor.Fields.SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "uKnotVector")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_numVControlPoints = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numVControlPoints")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_numUControlPoints = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numUControlPoints")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_numTControlPoints = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numTControlPoints")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_numSControlPoints = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numSControlPoints")), SoNetBase.ConstructorCommand.CreateFromInstance);
			// Runs after the eight surface fields so the next declaration up the hierarchy binds
			// its fields on the same handle.
			base.InitializeManagedFields();
		}

		/// <exclude/>
		protected internal SoNurbsSurface(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			// Flag check only; no handle is attached here, which is left to a derived constructor.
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

		static SoNurbsSurface()
		{
			// Setting the flag first lets NativeDerivedClassInit pass its guard;
			// RunClassConstructor then makes sure SoNetBase's static state exists before native
			// registration.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion

	}
}
