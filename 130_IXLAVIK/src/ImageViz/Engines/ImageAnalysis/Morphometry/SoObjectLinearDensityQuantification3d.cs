namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;


	/// <summary>
	/// <para>Estimates the objects linear density in a image the mask. </para>
	/// 
	/// </summary>
	public unsafe partial class SoObjectLinearDensityQuantification3d : SoImageVizEngine
	{
		/// <summary>
		/// Private field with the same layout as the native per-object result. Keep it in sync with
		/// the native struct.
		/// </summary>
		public struct SbObjectLinearDensityDetail
		{
			/// <summary>
			/// object linear density
			/// </summary>
			private float m_linearDensity;

		}

		/// <summary>
		/// Type of model use to computation
		/// </summary>
		public enum Models
		{
			/// <summary>
			/// The order of the members sets their integer values, which the native model field
			/// receives. Reordering them changes which model is used.
			/// </summary>
			PARALLEL_PLATE_MODEL,
			CYLINDER_ROD_MODEL,
			SPHERE_MODEL,
		}
		/// <summary>
		/// object linear density
		/// </summary>
		private SoImageVizEngineAnalysisOutput<SoObjectLinearDensityQuantification3d.SbObjectLinearDensityDetail> m_outResult;
		/// <summary>
		/// Set at the start of the static constructor and checked by every constructor and by
		/// NativeDerivedClassInit.
		/// </summary>
		private static bool classInitialized;
		/// <summary>
		/// Model used for the computation
		/// </summary>
		private SoSFEnum<SoObjectLinearDensityQuantification3d.Models> m_model;

		/// <summary>
		/// image
		/// </summary>
		private SoSFImageDataAdapter m_inImage;

		/// <summary>
		/// Binary image
		/// </summary>
		private SoSFImageDataAdapter m_inMaskImage;
		#pragma warning disable 1591
		/// <summary>
		/// Gets the 'inImage' field.
		/// </summary>
		public SoSFImageDataAdapter inImage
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
		/// Gets the 'inMaskImage' field.
		/// </summary>
		public SoSFImageDataAdapter inMaskImage
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				
				return m_inMaskImage;
			}
		}

		/// <summary>
		/// Gets the 'model' field.
		/// </summary>
		public SoSFEnum<SoObjectLinearDensityQuantification3d.Models> model
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				
				return m_model;
			}
		}

		/// <summary>
		/// Gets the 'outResult' field.
		/// </summary>
		public SoImageVizEngineAnalysisOutput<SoObjectLinearDensityQuantification3d.SbObjectLinearDensityDetail> outResult
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				
				return m_outResult;
			}
		}

		/// <summary>
		/// Performs initial native class type initialization.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// Reached only once classInitialized is true and SoNetBase has been initialized.
			SoObjectLinearDensityQuantification3d.NativeDerivedClassInitC();
		}

		/// <summary>
		/// Constructor that sets native handle, according to the passed parameters.
		/// The native object represented by the passed pointer will not be initialized.
		/// </summary>
		/// <param name="obj">Native obj.</param>
		/// <param name="c">Native constructor selector. Pass SoNetBase.ConstructorCommand.NoInit.</param>
		/// <remarks>IMPORTANT: This constructor is only for internal use.</remarks>
		protected internal SoObjectLinearDensityQuantification3d(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoInit)
		{
			var completed = false;
			try
			{
				// If the static constructor has not completed, the native class type may not be
				// registered yet, so no instance is built.
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				var native = obj.ToPointer();
				// The pointer must already be a constructed native engine of this type. It is
				// wrapped without being initialized.
				SetUnmanagedHandle(new IntPtr(native), true);
				// Allows the wrapper to be held strongly while the native side may still reference
				// it.
				this.CandidateForStrongReference = true;
				InitializeManagedFields();
				completed = true;
			}
			finally
			{
				// On any failure above, the partial wrapper is disposed so the native handle is
				// not left orphaned.
				if (!completed)
				{
					Dispose(true);
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_outResult = new SoImageVizEngineAnalysisOutput<SoObjectLinearDensityQuantification3d.SbObjectLinearDensityDetail>(this, "outResult");
			m_model = new SoSFEnum<SoObjectLinearDensityQuantification3d.Models>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "model")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inMaskImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Constructor that does not initialize any part of C++ IXLAVIK object model (field, engine, engine output).  It should be called
		/// on the constructor of derived objects, which will call one of the native constructors and initialize it.
		/// </summary>
		/// <param name="c">Constructor command. Pass <see cref="ConstructorCommand.NoInit" />.</param>
		/// <remarks>IMPORTANT: This constructor is only for internal use.</remarks>
		protected internal SoObjectLinearDensityQuantification3d(ConstructorCommand c) : base(c)
		{
			var completed = false;
			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Static constructor.
		/// </summary>
		static SoObjectLinearDensityQuantification3d()
		{
			// This must come before NativeDerivedClassInit, which throws while the flag is false.
			classInitialized = true;
			// SoNetBase static setup must run before native class registration.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

		#pragma warning restore 1591
	}
}
