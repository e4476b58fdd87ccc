/*
 * Defining TRACE keeps the Trace.Fail call below compiled in, since Trace methods are conditional
 * on that symbol. The file wraps a native Canny edge engine with an image input, a three-component
 * standardDeviation and two outputs: an edge image and an analysis result whose detail type is the
 * nested SbCannyEdgeDetectionDetail. That detail class binds to one detail of an
 * SoImageAnalysisResult and hands its native object to PanObjectManager for deletion when
 * disposed. The engine follows the shared pattern: a static flag gates construction, the handle is
 * set before any field is bound, and a failed setup disposes the object.
 */
#define TRACE

namespace IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking
{
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Nodes;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Analysis;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking;



	public partial class SoCannyEdgeProcessing : SoImageVizEngine
	{
					public partial class SbCannyEdgeDetectionDetail : SoNetBase
		{
			/// <summary>
			/// Passed to PanObjectManager.ScheduleDelete as the routine for freeing the native
			/// detail; nothing in this class assigns it.
			/// </summary>
			private static SoNetBase.DeleteDelegate deleteDelegate = null;

			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
						{
				// Skipped when the object is already disposed or does not own its native side; in
				// both cases only the base disposal runs.
				if (!HasDispose && DeleteUnmanagedWhenDisposing)
				{
					if (UnmanagedHandleNoThrow != IntPtr.Zero)
					{
						// Copies the handle so that the value scheduled for deletion is fixed
						// before base.DisposeInternal runs.
						System.IntPtr tmp = UnmanagedHandleNoThrow;
						PanObjectManager.ScheduleDelete(deleteDelegate, tmp, GetType(), disposingManaged);
					}
					else
					{
						// A zero handle here means nothing is deleted; the failure is reported
						// through Trace rather than thrown.
						Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
					}
				}
				base.DisposeInternal(disposingManaged);
			}
					/// <summary>
					/// Always binds to detail index 0 of the given analysis result; no overload
					/// taking another index is shown.
					/// </summary>
					public SbCannyEdgeDetectionDetail(IXLAVIK.ImageViz.Nodes.Analysis.SoImageAnalysisResult analysis)
				: base(ConstructorCommand.Default)
			{
				CommonConstructor(analysis
				, 0);
				InitializeManagedFields();
			}

			/// <summary>
			/// Binds this detail to the detail of that index of the analysis result.
			/// </summary>
			private void CommonConstructor(IXLAVIK.ImageViz.Nodes.Analysis.SoImageAnalysisResult analysis, int index)
			{
				// The handle comes from SoImageAnalysisResult.DetailHandle, so this detail reads
				// the analysis result's native detail at that index.
				this.SetUnmanagedHandle(IXLAVIK.ImageViz.Nodes.Analysis.SoImageAnalysisResult.DetailHandle(analysis, index));
			}
					protected internal SbCannyEdgeDetectionDetail(ConstructorCommand c)
				: base(c)
			{
			}
					/// <summary>
					/// Unlike the engine's handle constructor, this one has no try/finally and
					/// calls the single-argument SetUnmanagedHandle.
					/// </summary>
					protected internal unsafe SbCannyEdgeDetectionDetail(System.IntPtr obj, ConstructorCommand c)
				: base(ConstructorCommand.Default)
			{
				void* ptr = obj.ToPointer();
				System.IntPtr tmpHandle = new System.IntPtr((void*)ptr);
				SetUnmanagedHandle(tmpHandle);
				InitializeManagedFields();
			}
		}

				/// <summary>
				/// Analysis output whose detail objects are SbCannyEdgeDetectionDetail; it is built
				/// from this engine and the name "outResult".
				/// </summary>
				private SoImageVizEngineAnalysisOutput<SbCannyEdgeDetectionDetail> m_outResult;

		private static bool classInitialized;

				private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;

		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;

		/// <summary>
		/// Vec3f holds three floats, one per axis of the input image.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFVec3f m_standardDeviation;

										public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_inImage;
			}
		}


		public IXLAVIK.Inventor.Fields.SoSFVec3f standardDeviation
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_standardDeviation;
			}
		}

		public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage
		{
			get
			{
				if (HasDispose) 
				{
				 throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_outImage;
			}
		}
	

		public SoImageVizEngineAnalysisOutput<SbCannyEdgeDetectionDetail> outResult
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
			Module1.anun();
		}

				/// <summary>
				/// A failure anywhere after the flag check makes the finally block call
				/// Dispose(true) before the exception propagates.
				/// </summary>
				protected internal unsafe SoCannyEdgeProcessing(System.IntPtr obj, ConstructorCommand c)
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
				if (!passedEnd)
					Dispose(true);
			}
		}

				/// <summary>
				/// The two outputs are created before the inputs; only the inputs need the native
				/// handle, through SoFieldContainer_addField.
				/// </summary>
				protected new unsafe void InitializeManagedFields()
				{
				    m_outResult = new SoImageVizEngineAnalysisOutput<SbCannyEdgeDetectionDetail>(this, "outResult");
				    m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
				    m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    m_standardDeviation = new IXLAVIK.Inventor.Fields.SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviation")), SoNetBase.ConstructorCommand.CreateFromInstance);
				    base.InitializeManagedFields();
				}

		protected internal SoCannyEdgeProcessing(ConstructorCommand c)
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

		/// <summary>
		/// Order: set the flag, run SoNetBase's type initializer, then call Module1.anun through
		/// NativeDerivedClassInit.
		/// </summary>
		static SoCannyEdgeProcessing()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
