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
	/// <para>Node to operate on another projection.</para>
	/// </summary>
	///
	/// <remarks>
	/// <para>This node can be used to extend another projection (perspective or         orthographic) with a scale. This means that the other projection          (perspective or orthographic) will project points with more or less          deepth then current projetion value. Moreoveer you can also define a          new CenterPosition (point from which the scale will be applyed).</para>
	/// </remarks>
	///
	/// <seealso cref="SoProjection" />
	public partial class SoTransformProjection : SoProjection
	{
		#region Public Properties

		/// <summary>
		/// <para>A value greater than 1 increase the deepth, a value smaller than 1 decreases the deepth.</para>
		/// </summary>
		///
		/// <value><para>Default value is: 1.000000</para></value>
		public SoSFFloat scaleFactor
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_scaleFactor;
			}
		}
		/// <summary>
		/// <para>Sets the centerPosition from where the transformation will begin.</para>
		/// </summary>
		///
		/// <remarks>
		/// <para>Sets the centerPosition from where the transformation will begin.</para>
		/// </remarks>
		///
		/// <value><para>Default value is: (0.0, 0.0, 0.0)</para></value>
		public SoSFVec3f centerPosition
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_centerPosition;
			}
		}
		#endregion

		#region Fields

		private static bool classInitialized = false;
		private IXLAVIK.Inventor.Fields.SoSFVec3f m_centerPosition;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_scaleFactor;

		#endregion

		#region Static Methods


		/// <summary>
		/// Static init of the Inventor handle.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			// The static constructor sets classInitialized before calling this method, so a false
			// value here means the method ran outside that sequence.
			if (classInitialized != true)
			  throw new System.Exception("Unexpected behavior of static constructors.");
			// Called only from the static constructor, after SoNetBase has been initialized.
			Module1.cqra();
		}
		#endregion

		#region Constructors

		/// <summary>
		///Internal user native API constructor.
		/// </summary>
		protected internal unsafe SoTransformProjection(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.STANDARD)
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
				// The handle has to be set before scaleFactor, centerPosition and the inherited
				// fields are bound.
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
		protected internal SoTransformProjection(SoNetBase.ConstructorCommand c) : base(c)
		{
			// The base SoProjection constructor has already run its own check; this one guards the
			// static initialization of this subclass.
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
		static SoTransformProjection()
		{
			// The flag is set before NativeDerivedClassInit, which throws if it is still false.
			classInitialized = true;
			// SoNetBase must be initialized before this subtype registers natively.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion
	}
}
#pragma warning restore 1591
