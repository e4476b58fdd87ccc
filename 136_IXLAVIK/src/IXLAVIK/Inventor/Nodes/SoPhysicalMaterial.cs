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
	/// <para>The SoPhysicalMaterial defines the physical properties of the material used to shade subsequent geometry. </para>
	/// </summary>
	///
	/// <remarks>
	/// <para> SoPhysicalMaterial uses the same inputs (lights) for its computation as the SoMaterial.</para>
	/// </remarks>
	///
	/// <seealso cref="SoMaterial" />
	public partial class SoPhysicalMaterial : SoNode
	{
		#region Public Properties

		/// <summary>
		/// <para> Base albedo color for non-metal as well as the specular reflection color for metals.</para>
		/// </summary>
		///
		/// <value><para>Default value is: (0.8, 0.8, 0.8)</para></value>
		public SoSFColorRGBA baseColor
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_baseColor;
			}
		}
		/// <summary>
		/// <para> Emitted &quot;glow&quot; color for the material. </para>
		/// </summary>
		///
		/// <value><para>Default value is: (0.0, 0.0, 0.0)</para></value>
		public SoSFColor emissiveColor
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_emissiveColor;
			}
		}
		/// <summary>
		/// <para>Specular value of the material in the range (0, 1).</para>
		/// </summary>
		///
		/// <remarks>
		/// <para>Denotes the proportion of light that is scattered and the reflectance of non-metals at parallel viewing angles. Values are expected to be between 0 and 1.0. This allows you to model varnish or lacquer and other coated materials. The value is a simple fraction, so a value of 0.5 will reflect exactly half of the diffuse light energy. Values above 1.0 will repoint more light towards the viewers eye than was shone at the surface. Since this is against all laws of physics, you won't want to do that. Similarly negative values are not realistic at all.</para>
		/// </remarks>
		///
		/// <value><para>Default value is: 0.500000</para></value>
		public SoSFFloat specular
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_specular;
			}
		}
		/// <summary>
		/// <para>Roughness of metallic-dominant specular reflection in the range (0, 1).</para>
		/// </summary>
		///
		/// <value><para>Default value is: 0.2857142984867096</para></value>
		public SoSFFloat roughness
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_roughness;
			}
		}
		/// <summary>
		/// <para> 0 for dielectrics, 1 for metals.</para>
		/// </summary>
		///
		/// <value><para>Default value is: 0.0</para></value>
		public SoSFFloat metallic
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_metallic;
			}
		}
		#endregion

		#region Fields

		private IXLAVIK.Inventor.Fields.SoSFFloat m_roughness;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_metallic;
		private static bool classInitialized = false;
		private IXLAVIK.Inventor.Fields.SoSFColorRGBA m_baseColor;
		private IXLAVIK.Inventor.Fields.SoSFColor m_emissiveColor;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_specular;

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
			Module1.cgwn();
		}
		#endregion

		#region Constructors

		/// <summary>
		///Internal managed API constructor.
		/// </summary>
		protected internal SoPhysicalMaterial(SoNetBase.ConstructorCommand c) : base(c)
		{
			// Stays true until every step in the try block succeeds, so any exception disposes the
			// partly built wrapper in the finally block.
			var disposeObject = true;

			try
			{
				// The static constructor always sets the flag before any instance is built, so
				// this check only fails if type initialization went wrong.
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
		protected internal unsafe SoPhysicalMaterial(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.STANDARD)
		{
			var disposeObject = true;

			try
			{
				if (classInitialized != true)
				  throw new System.Exception("Unexpected behavior of static constructors.");

				// The pointer is passed through void* and rewrapped unchanged; the handle value
				// given to SetUnmanagedHandle is the one that came in.
				void* pUnmanagedObject;
				pUnmanagedObject = obj.ToPointer();
				var uObj = new IntPtr( pUnmanagedObject);
				// The handle has to be set before InitializeManagedFields, which binds the field
				// wrappers to this native object.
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
			m_roughness = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "roughness")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_metallic = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "metallic")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_baseColor = new IXLAVIK.Inventor.Fields.SoSFColorRGBA(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "baseColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_emissiveColor = new IXLAVIK.Inventor.Fields.SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "emissiveColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_specular = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "specular")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		public unsafe SoPhysicalMaterial() : this(new System.IntPtr(global::Module1.NewNativeObject("SoPhysicalMaterial")), SoNetBase.ConstructorCommand.CreateInstance) { }
		#endregion
		#region Type system

		/// <summary>
		///Class initialization.
		/// </summary>
		static SoPhysicalMaterial()
		{
			// The flag is set first because NativeDerivedClassInit checks it and throws if it is
			// still false.
			classInitialized = true;
			// Forces SoNetBase's static initialization to run before this type registers itself
			// with the native side.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion
	}
}
#pragma warning restore 1591
