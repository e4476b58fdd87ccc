/*
 * Wraps a native engine that correlates a binary image with a binary kernel under an offset mode.
 * It produces a matching image and an analysis result whose detail type is SbCorrelationDetail.
 * Inputs are bound by name to fields on the native handle; the two outputs are bound to this
 * engine instance. As in the other engines, the static constructor sets classInitialized before
 * anything else, constructors throw without it, and a failed handle setup disposes the object
 * before rethrowing.
 */
namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.PatternRecognition
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Nodes;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Analysis;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Engines.GeometryAndMatching.PatternRecognition;



	public partial class SoBinaryCorrelationProcessing2d : SoImageVizEngine
	{
			/// <summary>
			/// Four modes numbered 0 to 3; offsetMode is typed by this enum.
			/// </summary>
			public enum OffsetModes
		{
			OFFSET_1 = 0,
			OFFSET_2 = 1,
			OFFSET_4 = 2,
			OFFSET_8 = 3,
		}

		/// <summary>
		/// Detail type for outResult; it holds six floats in the order declared, and none of them
		/// is exposed by a member in this file.
		/// </summary>
		public struct SbCorrelationDetail
		{
			private float m_minComputed;
			private float m_maxComputed;
			private float m_matchingPositionX;
			private float m_matchingPositionY;
			private float m_minTheoretical;
			private float m_maxTheoretical;
		}

		private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outMatchingImage;

						/// <summary>
						/// Generic over the struct above, so analysis details for this engine come
						/// back as SbCorrelationDetail values.
						/// </summary>
						private SoImageVizEngineAnalysisOutput<SbCorrelationDetail> m_outResult;

		private static bool classInitialized;

		/// <summary>
		/// Image and kernel are both separate adapter fields, each added by its own name on the
		/// native container.
		/// </summary>
		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;

		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryKernel;

		private IXLAVIK.Inventor.Fields.SoSFEnum<OffsetModes> m_offsetMode;

										public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inBinaryImage
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_inBinaryImage;
			}
		}


		public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inBinaryKernel
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_inBinaryKernel;
			}
		}


		public IXLAVIK.Inventor.Fields.SoSFEnum<OffsetModes> offsetMode
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_offsetMode;
			}
		}

		public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outMatchingImage
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_outMatchingImage;
			}
		}
	

		/// <summary>
		/// Same disposal guard as the other properties; after disposal the analysis output can no
		/// longer be reached through this object.
		/// </summary>
		public SoImageVizEngineAnalysisOutput<SbCorrelationDetail> outResult
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_outResult;
			}
		}
	
		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			Module1.anmr();
		}

				/// <summary>
				/// The passed command is ignored and the base is built with
				/// ConstructorCommand.Default; obj becomes the owned handle via
				/// SetUnmanagedHandle(tmpHandle, true).
				/// </summary>
				protected internal unsafe SoBinaryCorrelationProcessing2d(System.IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.Default)
		{
			bool passedEnd = false;
			try
			{
				if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
				void* ptr = obj.ToPointer();
				System.IntPtr tmpHandle = new System.IntPtr((void*)ptr);
				SetUnmanagedHandle(tmpHandle, true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				passedEnd = true;
			}
			finally
			{
				// Runs only if a step before passedEnd = true threw; the exception continues to
				// the caller afterwards.
				if (!passedEnd)
					Dispose(true);
			}
		}

				/// <summary>
				/// outMatchingImage and outResult need only this object; the three inputs call
				/// Module1.SoFieldContainer_addField with the handle, so the handle must already be
				/// set.
				/// </summary>
				protected new unsafe void InitializeManagedFields()
				{
				    m_outMatchingImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outMatchingImage");
				    m_outResult = new SoImageVizEngineAnalysisOutput<SbCorrelationDetail>(this, "outResult");
				    m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    m_inBinaryKernel = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryKernel")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    m_offsetMode = new IXLAVIK.Inventor.Fields.SoSFEnum<OffsetModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "offsetMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    base.InitializeManagedFields();
				}

		/// <summary>
		/// Checks the flag and nothing else; no wrapper is assigned on this path.
		/// </summary>
		protected internal SoBinaryCorrelationProcessing2d(ConstructorCommand c)
			: base(c)
		{
			bool passedEnd = false;
			try
			{
				if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
				passedEnd = true;
			}
			finally
			{
				if (!passedEnd)
					Dispose(true);
			}
		}

		static SoBinaryCorrelationProcessing2d()
		{
			classInitialized = true;
			// Forces SoNetBase's static constructor to run now, so it is complete before
			// Module1.anmr is called.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
