/*
 * Gives managed code a native smoothing engine. Its input fields and its outImage output are
 * wrapped by the same scheme as the other engines. The static constructor marks the type
 * initialized, runs SoNetBase's static constructor and registers the native class. The
 * constructors check that first step. When a native object is wrapped, its handle is attached
 * before the field wrappers are looked up by name. Each property throws ObjectDisposedException
 * once HasDispose is true.
 */
#pragma warning disable 108, 114, 219, 693, 1591, 1573
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	[System.Obsolete("See documentation for more details")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe partial class SoGaussianFilterProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
	{
		/// <summary>
		/// Returns the single wrapper created in InitializeManagedFields. The same disposal check
		/// guards every property in this class.
		/// </summary>
		public global::IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> computeMode
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_computeMode;
			}
		}
		/// <summary>
		/// This is a SoSFVec3f field, so the value has three float components.
		/// </summary>
		public global::IXLAVIK.Inventor.Fields.SoSFVec3f standardDeviation
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_standardDeviation;
			}
		}
		public global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_inImage;
			}
		}
		/// <summary>
		/// Holds a KernelTypes value, where SEPARABLE is 0 and STANDARD is 1.
		/// </summary>
		public global::IXLAVIK.Inventor.Fields.SoSFEnum<KernelTypes> kernelType
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_kernelType;
			}
		}
		/// <summary>
		/// This is a SoSFVec3i32 field with three integer components, unlike the single SoSFInt32
		/// kernelSize of the texture engine.
		/// </summary>
		public global::IXLAVIK.Inventor.Fields.SoSFVec3i32 kernelSize
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_kernelSize;
			}
		}
		public global::IXLAVIK.Inventor.Fields.SoSFBool autoScale
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_autoScale;
			}
		}
		/// <summary>
		/// The output pairs the field type SoSFImageDataAdapter with the node type
		/// SoImageDataAdapter. It is built from this instance and a name, not through addField.
		/// </summary>
		public IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_outImage;
			}
		}
		/// <summary>
		/// This is null until InitializeManagedFields runs, and outImage returns that null until
		/// then.
		/// </summary>
		SoImageVizEngineOutput < IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter > m_outImage = null;
		/// <summary>
		/// Becomes true at the start of the static constructor. The instance constructors and
		/// NativeDerivedClassInit throw while it is false.
		/// </summary>
		static bool classInitialized = false;
		/// <summary>
		/// Hides the base member of the same name. It checks classInitialized, then registers the
		/// native class through SoGaussianFilterProcessing_initClass.
		/// </summary>
		static new unsafe void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			NativeMethods.SoGaussianFilterProcessing_initClass();
		}
		/// <summary>
		/// Attaches an existing native object to a base that was built with
		/// ConstructorCommand.Disable. Any throw leaves disposableCtor false, so the finally block
		/// disposes the half-built wrapper before the exception leaves.
		/// </summary>
		protected internal unsafe SoGaussianFilterProcessing(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
		{
			bool disposableCtor = false;
			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				void* ptr0 = (void*)obj;
				// The handle must be set here because InitializeManagedFields passes
				// UnmanagedHandle to every addField call.
				SetUnmanagedHandle((IntPtr)ptr0, true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				disposableCtor = true;
			}
			finally
			{
				if (!disposableCtor)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Each input wrapper is built around the pointer that SoFieldContainer_addField returns
		/// for its name on this object's handle. The names must match the native fields. The base
		/// version runs last.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_outImage = new SoImageVizEngineOutput < IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter >(this, "outImage");
			m_computeMode = new global::IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_standardDeviation = new global::IXLAVIK.Inventor.Fields.SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviation")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_kernelType = new global::IXLAVIK.Inventor.Fields.SoSFEnum<KernelTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_kernelSize = new global::IXLAVIK.Inventor.Fields.SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_autoScale = new global::IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "autoScale")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Defers to the base for the given ConstructorCommand. Here it only checks
		/// classInitialized and builds no field wrappers.
		/// </summary>
		protected internal SoGaussianFilterProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			bool disposableCtor = false;
			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				disposableCtor = true;
			}
			finally
			{
				if (!disposableCtor)
				{
					Dispose(true);
				}
			}
		}
		/// <summary>
		/// classInitialized is set before NativeDerivedClassInit checks it. SoNetBase's static
		/// constructor is forced to run before the native class is registered.
		/// </summary>
		static SoGaussianFilterProcessing()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		/// <summary>
		/// Backing fields for the properties above. They are assigned only in
		/// InitializeManagedFields.
		/// </summary>
		private global::IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> m_computeMode;
		private global::IXLAVIK.Inventor.Fields.SoSFVec3f m_standardDeviation;
		private global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
		private global::IXLAVIK.Inventor.Fields.SoSFEnum<KernelTypes> m_kernelType;
		private global::IXLAVIK.Inventor.Fields.SoSFVec3i32 m_kernelSize;
		private global::IXLAVIK.Inventor.Fields.SoSFBool m_autoScale;
		#region Nested Types
		/// <summary>
		/// SEPARABLE is 0, and STANDARD takes the next value, 1.
		/// </summary>
		public enum KernelTypes
		{
			SEPARABLE = 0,
			STANDARD,
		}
		#endregion
	}
}
