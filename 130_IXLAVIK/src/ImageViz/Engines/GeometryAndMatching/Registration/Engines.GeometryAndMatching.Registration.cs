/*
 * Gives managed code a native image registration engine. Its properties hand out wrappers for the
 * engine's named native fields and for its outTransform output. The static constructor marks the
 * type initialized, makes sure SoNetBase's static constructor has run, and registers the native
 * class. Both instance constructors refuse to run before that, and they dispose the half-built
 * object if any step throws. When an existing native object is wrapped, its handle is set first,
 * and InitializeManagedFields then looks each field up by name on that handle. Each property
 * throws ObjectDisposedException once HasDispose is true. DisposeInternal frees the native
 * progress callback before handing over to the base.
 */
#pragma warning disable 108, 114, 219, 693, 1591, 1573
namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.Registration
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	[System.Obsolete("See documentation for more details")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe partial class SoImageRegistrationTransform3d : IXLAVIK.ImageViz.Engines.SoImageVizEngine
	{
		/// <summary>
		/// Returns the wrapper built once in InitializeManagedFields, so every read yields the same
		/// instance. This disposal check is repeated in every property below.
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
		public global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inMovingImage
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_inMovingImage;
			}
		}
		public global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inFixedImage
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_inFixedImage;
			}
		}
		public global::IXLAVIK.Inventor.Fields.SoSFMatrix initialTransform
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_initialTransform;
			}
		}
		public global::IXLAVIK.Inventor.Fields.SoSFBool autoParameterMode
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_autoParameterMode;
			}
		}
		/// <summary>
		/// This is a SoSFVec2f field, so the value has two float components.
		/// </summary>
		public global::IXLAVIK.Inventor.Fields.SoSFVec2f optimizerStep
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_optimizerStep;
			}
		}
		/// <summary>
		/// This is a SoSFVec3i32 field, holding three 32-bit integer components.
		/// </summary>
		public global::IXLAVIK.Inventor.Fields.SoSFVec3i32 coarsestResampling
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_coarsestResampling;
			}
		}
		/// <summary>
		/// Holds a TransformationTypes value. That enum's numbers do not follow its declaration
		/// order.
		/// </summary>
		public global::IXLAVIK.Inventor.Fields.SoSFEnum<TransformationTypes> transformType
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_transformType;
			}
		}
		public global::IXLAVIK.Inventor.Fields.SoSFBool ignoreFinestLevel
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_ignoreFinestLevel;
			}
		}
		public global::IXLAVIK.Inventor.Fields.SoSFEnum<MetricTypes> metricType
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_metricType;
			}
		}
		/// <summary>
		/// The output pairs the field type SoSFFieldContainer with the result type
		/// SoRegistrationResult. Unlike the inputs, it is not fetched through
		/// SoFieldContainer_addField. It is built from this instance and the name outTransform.
		/// </summary>
		public IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.Inventor.Fields.SoSFFieldContainer, IXLAVIK.ImageViz.Nodes.Registration.SoRegistrationResult> outTransform
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_outTransform;
			}
		}
		/// <summary>
		/// This starts as null, so outTransform returns null until InitializeManagedFields replaces
		/// it.
		/// </summary>
		SoImageVizEngineOutput < IXLAVIK.Inventor.Fields.SoSFFieldContainer, IXLAVIK.ImageViz.Nodes.Registration.SoRegistrationResult > m_outTransform = null;
		/// <summary>
		/// The static constructor sets this to true before anything else. The constructors and
		/// NativeDerivedClassInit throw if they find it false.
		/// </summary>
		static bool classInitialized = false;
		/// <summary>
		/// Managed handler whose event payload is the nested RegistrationEvent struct.
		/// </summary>
		internal IXLAVIK.Inventor.SbEventHandler<RegistrationEvent> onProgressRegistration;
		/// <summary>
		/// Pointer to a native callback object, where IntPtr.Zero means none is held.
		/// DisposeInternal destroys and frees a non-zero pointer and then sets it back to zero.
		/// </summary>
		IntPtr nativeOnProgressRegistrationCallback = IntPtr.Zero;
		/// <summary>
		/// The new modifier hides the base member of the same name, so only this class's own calls
		/// reach it. It requires classInitialized, then registers the native class through
		/// SoImageRegistrationTransform3d_initClass.
		/// </summary>
		static new unsafe void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			NativeMethods.SoImageRegistrationTransform3d_initClass();
		}
		/// <summary>
		/// If disposingManaged is true and IsDisposable is false, this throws
		/// IllegalObjectStateException before anything is released. The callback is freed only
		/// while HasDispose is still false, so a repeated dispose skips that part. On any path that
		/// does not throw, base.DisposeInternal runs after the callback is gone.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override unsafe void DisposeInternal([MarshalAs(UnmanagedType.U1)] System.Boolean disposingManaged)
		{
			if (disposingManaged)
			{
				if (!IsDisposable)
				{
					throw new IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");
				}
			}
			if (!HasDispose)
			{
				{
					// The callback is destroyed before delete frees its memory. The reverse order
					// would pass an already freed block to DestroyRegistrationCallback.
					void* callback = (void*)nativeOnProgressRegistrationCallback;
					if (callback != null)
					{
						NativeMethods.DestroyRegistrationCallback(callback);
						NativeMethods.delete(callback, 32UL);
					}
				}
				// Cleared so that no later dispose works on the freed pointer.
				nativeOnProgressRegistrationCallback = System.IntPtr.Zero;
			}
			base.DisposeInternal(disposingManaged);
		}
		/// <summary>
		/// Wraps a native object that already exists. The base is built with
		/// ConstructorCommand.Disable, and this constructor attaches obj itself. If a step throws,
		/// for example an addField call inside InitializeManagedFields, disposableCtor stays false.
		/// The finally block then calls Dispose(true) before the exception leaves.
		/// </summary>
		protected internal unsafe SoImageRegistrationTransform3d(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
		{
			bool disposableCtor = false;
			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				void* ptr0 = (void*)obj;
				// This has to come before InitializeManagedFields, because every addField call
				// there reads UnmanagedHandle.
				SetUnmanagedHandle((IntPtr)ptr0, true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				// Set only after every step has succeeded. The finally block uses it to tell
				// success from a throw.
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
		/// Each input wrapper is built with CreateFromInstance around the pointer that
		/// SoFieldContainer_addField returns for that name on this object's handle. The name
		/// strings must match the native field names. base.InitializeManagedFields runs last, once
		/// this class's fields exist.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_outTransform = new SoImageVizEngineOutput < IXLAVIK.Inventor.Fields.SoSFFieldContainer, IXLAVIK.ImageViz.Nodes.Registration.SoRegistrationResult >(this, "outTransform");
			m_computeMode = new global::IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inMovingImage = new global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMovingImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inFixedImage = new global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inFixedImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_initialTransform = new global::IXLAVIK.Inventor.Fields.SoSFMatrix(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "initialTransform")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_autoParameterMode = new global::IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "autoParameterMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_optimizerStep = new global::IXLAVIK.Inventor.Fields.SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "optimizerStep")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_coarsestResampling = new global::IXLAVIK.Inventor.Fields.SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "coarsestResampling")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_transformType = new global::IXLAVIK.Inventor.Fields.SoSFEnum<TransformationTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "transformType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_ignoreFinestLevel = new global::IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "ignoreFinestLevel")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_metricType = new global::IXLAVIK.Inventor.Fields.SoSFEnum<MetricTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "metricType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Passes the ConstructorCommand on to the base. Here the class only checks
		/// classInitialized; it attaches no handle and builds no field wrappers.
		/// </summary>
		protected internal SoImageRegistrationTransform3d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
		/// The order of these steps matters. classInitialized must be true before
		/// NativeDerivedClassInit checks it, and RunClassConstructor makes SoNetBase's static
		/// constructor run before the native class is registered.
		/// </summary>
		static SoImageRegistrationTransform3d()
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
		private global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inMovingImage;
		private global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inFixedImage;
		private global::IXLAVIK.Inventor.Fields.SoSFMatrix m_initialTransform;
		private global::IXLAVIK.Inventor.Fields.SoSFBool m_autoParameterMode;
		private global::IXLAVIK.Inventor.Fields.SoSFVec2f m_optimizerStep;
		private global::IXLAVIK.Inventor.Fields.SoSFVec3i32 m_coarsestResampling;
		private global::IXLAVIK.Inventor.Fields.SoSFEnum<TransformationTypes> m_transformType;
		private global::IXLAVIK.Inventor.Fields.SoSFBool m_ignoreFinestLevel;
		private global::IXLAVIK.Inventor.Fields.SoSFEnum<MetricTypes> m_metricType;
		#region Nested Types
		/// <summary>
		/// The implicit values count up from EUCLIDIAN = 0, so CORRELATION is 1 and
		/// NORMALIZED_MUTUAL_INFORMATION is 2.
		/// </summary>
		public enum MetricTypes
		{
			EUCLIDIAN = 0,
			CORRELATION,
			NORMALIZED_MUTUAL_INFORMATION,
		}
		/// <summary>
		/// Payload of onProgressRegistration. Its private fields hold an engine pointer, a float
		/// progress, a double similarity and an SbMatrix transform.
		/// </summary>
		public struct RegistrationEvent
		{
			private IntPtr m_engine;
			private float m_progress;
			private double m_similarity;
			private IXLAVIK.Inventor.SbMatrix m_transform;
		}
		/// <summary>
		/// TRANSLATION is set explicitly to 4, while the rest count up from RIGID = 0. That makes
		/// RIGID_ISOTROPIC_SCALING 1, RIGID_ANSISOTROPIC_SCALING 2 and AFFINE 3, so the declaration
		/// order is not the numeric order.
		/// </summary>
		public enum TransformationTypes
		{
			TRANSLATION = 4,
			RIGID = 0,
			RIGID_ISOTROPIC_SCALING,
			RIGID_ANSISOTROPIC_SCALING,
			AFFINE,
		}
		#endregion
	}
}
