namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;


	/// <summary>
	/// <para>Estimates the volume of each object and the number of its voxels in the object image, under mask. </para>
	/// 
	/// </summary>
	public unsafe partial class SoObjectVolumeQuantification : SoImageVizEngine
	{
		/// <summary>
		/// Layout must match the native record: a uint voxel count followed by a float volume.
		/// Changing the order or types misreads results.
		/// </summary>
		public struct SbObjectVolumeDetail
		{
			/// <summary>
			/// object voxel number
			/// </summary>
			private uint m_voxelNumber;
			/// <summary>
			/// object volume in real units
			/// </summary>
			private float m_objectVolume;

		}
		/// <summary>
		/// 3D array of quantified information
		/// </summary>
		private SoImageVizEngineAnalysisOutput<SoObjectVolumeQuantification.SbObjectVolumeDetail> m_outResult;
		/// <summary>
		/// Set at the start of the static constructor. Both constructors and NativeDerivedClassInit
		/// check it.
		/// </summary>
		private static bool classInitialized;

		/// <summary>
		/// Binary image
		/// </summary>
		private SoSFImageDataAdapter m_inMaskImage;

		/// <summary>
		/// The quantification run mode
		/// </summary>
		private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;

		/// <summary>
		/// Binary image
		/// </summary>
		private SoSFImageDataAdapter m_inBinaryImage;
		#pragma warning disable 1591
		/// <summary>
		/// Gets the 'computeMode' field.
		/// </summary>
		public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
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
		/// Gets the 'inBinaryImage' field.
		/// </summary>
		public SoSFImageDataAdapter inBinaryImage
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				
				return m_inBinaryImage;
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
		/// Gets the 'outResult' field.
		/// </summary>
		public SoImageVizEngineAnalysisOutput<SoObjectVolumeQuantification.SbObjectVolumeDetail> outResult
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
			// Called only after classInitialized is true and SoNetBase has been initialized.
			SoObjectVolumeQuantification.NativeDerivedClassInitC();
		}

		/// <summary>
		/// Constructor that sets native handle, according to the passed parameters.
		/// The native object represented by the passed pointer will not be initialized.
		/// </summary>
		/// <param name="obj">Native obj.</param>
		/// <param name="c">Native constructor selector. Pass SoNetBase.ConstructorCommand.NoInit.</param>
		/// <remarks>IMPORTANT: This constructor is only for internal use.</remarks>
		protected internal SoObjectVolumeQuantification(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoInit)
		{
			var completed = false;
			try
			{
				// Refuses to build an instance before the static constructor has registered the
				// native class.
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				var native = obj.ToPointer();
				// Wraps an already constructed native engine without initializing it.
				SetUnmanagedHandle(new IntPtr(native), true);
				// Lets the wrapper be held strongly while native code may still reference it.
				this.CandidateForStrongReference = true;
				InitializeManagedFields();
				completed = true;
			}
			finally
			{
				// Releases the partial wrapper if construction threw.
				if (!completed)
				{
					Dispose(true);
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_outResult = new SoImageVizEngineAnalysisOutput<SoObjectVolumeQuantification.SbObjectVolumeDetail>(this, "outResult");
			m_inMaskImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inBinaryImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Constructor that does not initialize any part of C++ IXLAVIK object model (field, engine, engine output).  It should be called
		/// on the constructor of derived objects, which will call one of the native constructors and initialize it.
		/// </summary>
		/// <param name="c">Constructor command. Pass <see cref="ConstructorCommand.NoInit" />.</param>
		/// <remarks>IMPORTANT: This constructor is only for internal use.</remarks>
		protected internal SoObjectVolumeQuantification(ConstructorCommand c) : base(c)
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
		static SoObjectVolumeQuantification()
		{
			// Must come before NativeDerivedClassInit, which throws while the flag is false.
			classInitialized = true;
			// Ensures SoNetBase static setup finishes before this class registers natively.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

		#pragma warning restore 1591
	}
}
