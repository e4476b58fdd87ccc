/*
 * Wraps a native engine that takes a label analysis result and a filter string and exposes a
 * filtered analysis result as output, plus a compute-mode setting. The pointer constructor adopts
 * the native object and then calls InitializeManagedFields. That method registers the three input
 * fields with the native container by name and ties the output wrapper to this engine. Each public
 * property checks for disposal and then returns the wrapper created there. A static flag, set in
 * the static constructor, must be true before any instance constructor continues.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Nodes.Analysis;
using IXLAVIK.ImageViz.Fields;
	public class SoFilterAnalysisQuantification : SoImageVizEngine
	{
		/// <summary>
		/// The enum type is inherited from SoImageVizEngine, so its values are shared with every
		/// engine that uses ComputeModes.
		/// </summary>
		public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFEnum<SoImageVizEngine.ComputeModes> @this_ = m_computeMode;
				return @this_;
			}
 		}
		/// <summary>
		/// The wrapper type is SoSFLabelAnalysisResult. Its Value getter turns the native pointer
		/// into a managed object and returns null when the native value is null.
		/// </summary>
		public SoSFLabelAnalysisResult inAnalysis
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFLabelAnalysisResult @this_ = m_inAnalysis;
				return @this_;
			}
 		}
		/// <summary>
		/// A plain string field. This class does not check or parse its content.
		/// </summary>
		public SoSFString inFilter
		{
			get
			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoSFString @this_ = m_inFilter;
				return @this_;
			}
 		}
		/// <summary>
		/// Built from this engine and the name "outAnalysis", not from a native field pointer,
		/// unlike the three inputs.
		/// </summary>
		public SoImageVizEngineOutput<SoSFLabelAnalysisResult, SoLabelAnalysisResult> outAnalysis
		{
			
 			get
 			{
				if(HasDispose)
				    throw new ObjectDisposedException("Object already disposed.");
				SoImageVizEngineOutput<SoSFLabelAnalysisResult, SoLabelAnalysisResult> @this_ = m_outAnalysis;
				return @this_;
			}
		}
		static private void NativeDerivedClassInit()
		{
			if(!classInitialized)
			    throw new Exception("Unexpected behavior of static constructors.");
			ShadowSoFilterAnalysisQuantification.NativeDerivedClassInit();
		}
		/// <summary>
		/// Takes ownership of an existing native object. The handle is assigned first,
		/// InitializeManagedFields second and _success last. A throw anywhere before that last step
		/// makes the finally block call Dispose(true).
		/// </summary>
		protected internal SoFilterAnalysisQuantification(IntPtr obj, SoNetBase.ConstructorCommand c): base(SoNetBase.ConstructorCommand.NONE)
		{
			bool _success = false;

			try
			{
                		if(!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");
				unsafe
				{
					global::SoFilterAnalysisQuantification* _nativePtr = (global::SoFilterAnalysisQuantification *)obj.ToPointer();
					this.SetUnmanagedHandle(new IntPtr(_nativePtr), true);
					this.CandidateForStrongReference = true;
					this.InitializeManagedFields();
				}
				_success = true;
			}
			finally
			{
				if(! _success)
					this.Dispose(true);
			}
		}

		/// <summary>
		/// Each input goes through SoFieldContainer_addField with the native handle and its field
		/// name, and the returned pointer is wrapped with CreateFromInstance. Base initialization
		/// runs after all four assignments.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_inAnalysis = new SoSFLabelAnalysisResult(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inAnalysis")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outAnalysis = new SoImageVizEngineOutput<SoSFLabelAnalysisResult, SoLabelAnalysisResult>(this, "outAnalysis");
			m_inFilter = new SoSFString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inFilter")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Does no native work and builds no wrappers; it only confirms static initialization has
		/// run.
		/// </summary>
		protected internal SoFilterAnalysisQuantification(SoNetBase.ConstructorCommand c) : base(c)
		{
			bool _success = false;

			try
			{
				if(!classInitialized)
                   	    throw new Exception("Unexpected behavior of static constructors.");
				_success = true;
			}
			finally
			{
				if(!_success)
				    this.Dispose(true);
			}
		}
		/// <summary>
		/// The flag must be true before NativeDerivedClassInit runs, since that method checks it.
		/// </summary>
		static SoFilterAnalysisQuantification()
		{
			classInitialized = true;

			// Force calling IXLAVIK static constructor.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

		private SoSFLabelAnalysisResult m_inAnalysis;
		private SoImageVizEngineOutput<SoSFLabelAnalysisResult, SoLabelAnalysisResult> m_outAnalysis;
		private static bool classInitialized = false;
		private SoSFString m_inFilter;
		private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
	}
}
