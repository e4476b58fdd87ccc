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
	/// <para> Node to set the polygon offset.</para>
	/// </summary>
	///
	/// <remarks>
	/// <para> Polygon offset applies an offset to geometry coordinates for subsequent shapes, which may cause unexpected results if the shapes have been transformed (look <seealso cref="SoTranslation" />, <seealso cref="SoRotation" />, <seealso cref="SoMatrixTransform" />) from where they are coded.</para>
	/// </remarks>
	///
	/// <seealso cref="SoShape" />
	public partial class SoPolygonOffset : SoNode
	{
		#region Public Types

		/// <summary>
		/// Flags enum: the styles field can combine values, for example FILLED | LINES = 0x03
		/// applies the offset to filled faces and to edges.
		/// </summary>
		[Flags]
		public enum StyleType
		{
			/// <summary>
			/// Apply to filled polygons.
			/// </summary>
			FILLED = 0x01,
			/// <summary>
			/// Apply to polygons with lines as edges.
			/// </summary>
			LINES = 0x02,
			/// <summary>
			/// Apply to polygons with points as vertices.
			/// </summary>
			POINTS = 0x04
		}
		#endregion
		#region Public Properties

		/// <summary>
		/// <para>Apply polygon offset? </para>
		/// </summary>
		///
		/// <remarks>
		/// <para>Set this field to TRUE to enable polygon offset for subsequent shapes.</para>
		/// </remarks>
		///
		/// <value><para>Default value is: TRUE</para></value>
		public SoSFBool on
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_on;
			}
		}
		/// <summary>
		/// <para> Offset scale factor.</para>
		/// </summary>
		///
		/// <remarks>
		/// <para><seealso cref="SoPolygonOffset" /> adjust depth values. While usually they are in the range [-1, 1], adding the <seealso cref="SoPolygonOffset" /> node can make the depth value lie outside of this range. Subsequent depth processing stages that depend on depth values lying within the stated range, e.g. depth testing, can have undesired results.  Applications should take care to use the API or the shape hints node, or clip planes, if there is a need to clip geometry beyond a specific range.</para>
		/// </remarks>
		///
		/// <value><para>Default value is: 1.000000</para></value>
		public SoSFFloat factor
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_factor;
			}
		}
		/// <summary>
		/// <para> Offset units.</para>
		/// </summary>
		///
		/// <remarks>
		/// <para>May be used to fine tune depth comparisons for tightly fit coplanar polygons.</para>
		/// </remarks>
		///
		/// <value><para>Default value is: 1.000000</para></value>
		public SoSFFloat units
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_units;
			}
		}
		/// <summary>
		/// <para> Bit mask to specify to which style (FILLED, LINES or POINTS) the polygon offset should be applied to.</para>
		/// </summary>
		///
		/// <value><para>Default value is: FILLED</para></value>
		public SoSFBitMask<StyleType> styles
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_styles;
			}
		}
		#endregion

		#region Fields

		private IXLAVIK.Inventor.Fields.SoSFBool m_on;
		private static bool classInitialized = false;
		private IXLAVIK.Inventor.Fields.SoSFBitMask<SoPolygonOffset.StyleType> m_styles;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_factor;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_units;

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
			// Native class registration happens only after SoNetBase's static constructor has run,
			// because the caller forces it first.
			Module1.chvu();
		}
		#endregion

		#region Constructors

		/// <summary>
		///Internal managed API constructor.
		/// </summary>
		protected internal SoPolygonOffset(SoNetBase.ConstructorCommand c) : base(c)
		{
			// Stays true until the try block completes, so a failed check disposes the wrapper in
			// the finally block.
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

		/// <summary>
		///Internal user native API constructor.
		/// </summary>
		protected internal unsafe SoPolygonOffset(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.STANDARD)
		{
			// Any exception thrown before the last step leaves this true, and the finally block
			// then disposes the object.
			var disposeObject = true;

			try
			{
				if (classInitialized != true)
				  throw new System.Exception("Unexpected behavior of static constructors.");

				void* pUnmanagedObject;
				pUnmanagedObject = obj.ToPointer();
				var uObj = new IntPtr( pUnmanagedObject);
				// The native handle has to be set before the managed field wrappers are
				// initialized.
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
			m_on = new IXLAVIK.Inventor.Fields.SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "on")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_styles = new IXLAVIK.Inventor.Fields.SoSFBitMask<SoPolygonOffset.StyleType>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "styles")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_factor = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "factor")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_units = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "units")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		public unsafe SoPolygonOffset() : this(new System.IntPtr(global::Module1.NewNativeObject("SoPolygonOffset")), SoNetBase.ConstructorCommand.CreateInstance) { }
		#endregion
		#region Type system

		/// <summary>
		///Class initialization.
		/// </summary>
		static SoPolygonOffset()
		{
			// The flag must be true before NativeDerivedClassInit runs, because that method throws
			// otherwise.
			classInitialized = true;
			// Ensures the SoNetBase static state exists before this node type registers natively.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion
	}
}
#pragma warning restore 1591
