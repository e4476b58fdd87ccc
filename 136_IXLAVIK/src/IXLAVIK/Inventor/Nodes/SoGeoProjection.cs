/*
 * Exposes the ellipsoid, coordinate system and projection enum fields of a geographical projection
 * node built on SoProjection, each behind a getter that throws ObjectDisposedException once
 * HasDispose is set. The static constructor sets the initialization flag, forces SoNetBase's type
 * initializer, and then runs the native class setup. Both instance constructors refuse to run
 * until that flag is set. The native-handle constructor wraps an existing unmanaged object and its
 * fields, while the managed constructor only forwards its command to the base. Either constructor
 * disposes the partly built object if its body throws.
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

	/// <summary>
	/// <para> Geographical projection to use to project points in space.</para>
	/// </summary>
	///
	/// <seealso cref="SoProjection" />
	///
	/// <seealso cref="SoCamera" />
	///
	/// <seealso cref="SbProj4Projection" />
	public partial class SoGeoProjection : SoProjection
	{
		#region Public Properties

		/// <summary>
		/// <para> Geographical parameters: ellipsoid.</para>
		/// </summary>
		///
		/// <value><para>Default value is: MERIT</para></value>
		public SoSFEnum<SbProj4Projection.PredefinedEllipsoids> ellipsoid
		{
			get
			{
				// The disposed check comes before the return, so a field wrapper is never handed
				// out after disposal; each getter below repeats the same guard.
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_ellipsoid;
			}
		}
		/// <summary>
		/// <para> Geographical parameters: coordinate system.</para>
		/// </summary>
		///
		/// <value><para>Default value is: GEO</para></value>
		public SoSFEnum<SbProj4Projection.CoordinateSystems> coordinateSystem
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_coordinateSystem;
			}
		}
		/// <summary>
		/// <para> Projection used in geographical computation.</para>
		/// </summary>
		///
		/// <value><para>Default value is: LLTM</para></value>
		public SoSFEnum<SbProj4Projection.Projections> projection
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_projection;
			}
		}
		#endregion

		#region Fields

		private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.Inventor.Projection.SbProj4Projection.Projections> m_projection;
		/// <summary>
		/// The field initializer runs before the static constructor body, so this reads false until
		/// that body sets it; NativeDerivedClassInit and both constructors test it.
		/// </summary>
		private static bool classInitialized = false;
		private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.Inventor.Projection.SbProj4Projection.PredefinedEllipsoids> m_ellipsoid;
		private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.Inventor.Projection.SbProj4Projection.CoordinateSystems> m_coordinateSystem;

		#endregion

		#region Static Methods


		/// <summary>
		/// Static init of the Inventor handle.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			// This can throw only if the method runs before the static constructor has set the
			// flag.
			if (classInitialized != true)
			  throw new System.Exception("Unexpected behavior of static constructors.");
			Module1.byaz();
		}
		#endregion

		#region Constructors

		/// <summary>
		///Internal user native API constructor.
		/// </summary>
		protected internal unsafe SoGeoProjection(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.STANDARD)
		{
			// Starts true so that an exception anywhere before the end of the try block leaves it
			// set, and the finally block disposes the half-built object while the exception still
			// propagates.
			var disposeObject = true;

			try
			{
				if (classInitialized != true)
				  throw new System.Exception("Unexpected behavior of static constructors.");

				void* pUnmanagedObject;
				// The pointer round trip gives an IntPtr with the same address as obj; c is not
				// used, because the base always receives STANDARD.
				pUnmanagedObject = obj.ToPointer();
				var uObj = new IntPtr( pUnmanagedObject);
				SetUnmanagedHandle(uObj, true);
				// Runs after SetUnmanagedHandle because the field wrappers are located through
				// UnmanagedHandle.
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
		protected internal SoGeoProjection(SoNetBase.ConstructorCommand c) : base(c)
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
		static SoGeoProjection()
		{
			// Set before NativeDerivedClassInit, whose flag check would otherwise throw.
			classInitialized = true;
			// Forces SoNetBase's static constructor to run now, so its static state exists before
			// the native class setup below.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion
	}
}
#pragma warning restore 1591
