/*
 * Gives managed code access to a native engine that takes a moving image, a fixed image and an
 * alignment mode, and publishes its result through a field-container output typed on
 * SoRegistrationResult. Static setup sets classInitialized, runs SoNetBase's type initializer and
 * makes one native class-setup call, in that order. The pointer constructor then attaches the
 * native object and creates the wrappers, which the disposal-checked properties return.
 */
namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.Registration
{
	using System;
	using System.Runtime.CompilerServices;
	using ImageViz;
	using ImageViz.Fields;
	using Inventor;
	using Inventor.Fields;

	public partial class SoImagePreAlignmentTransform3d : SoImageVizEngine
	{
		/// <summary>
		/// Unlike the image outputs in the other engines, this output carries a registration-result
		/// container rather than image data.
		/// </summary>
		SoImageVizEngineFieldContainerOutput<Nodes.Registration.SoRegistrationResult> m_outTransform;
		/// <summary>
		/// Stays false until the static constructor runs; every constructor checks it before doing
		/// any work.
		/// </summary>
		static bool classInitialized;
		SoSFEnum<SoImagePreAlignmentTransform3d.AlignmentModes> m_alignmentMode;
		SoSFImageDataAdapter m_inMovingImage;
		SoSFImageDataAdapter m_inFixedImage;

		public SoSFImageDataAdapter inMovingImage
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter retrun;
				retrun = this.m_inMovingImage;
				return retrun;
			}
		}

		public SoSFImageDataAdapter inFixedImage
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter retrun;
				retrun = this.m_inFixedImage;
				return retrun;
			}
		}

		/// <summary>
		/// The getter throws after disposal and otherwise returns the enum wrapper built during
		/// InitializeManagedFields.
		/// </summary>
		public SoSFEnum<SoImagePreAlignmentTransform3d.AlignmentModes> alignmentMode
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFEnum<SoImagePreAlignmentTransform3d.AlignmentModes> retrun;
				retrun = this.m_alignmentMode;
				return retrun;
			}
		}

		public SoImageVizEngineFieldContainerOutput<Nodes.Registration.SoRegistrationResult> outTransform
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoImageVizEngineFieldContainerOutput<Nodes.Registration.SoRegistrationResult> retrun;
				retrun = this.m_outTransform;
				return retrun;
			}
		}

		/// <summary>
		/// CENTERS is stored as 0 and PRINCIPAL_AXIS as 1, following the declared order.
		/// </summary>
		public enum AlignmentModes
		{
			CENTERS,
			PRINCIPAL_AXIS
		}

		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.atql();
		}

		/// <summary>
		/// Always passes Direct to the base, whatever c holds. It attaches obj as the handle before
		/// building the wrappers, which need that handle.
		/// </summary>
		protected internal SoImagePreAlignmentTransform3d(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Direct)
		{
			unsafe
			{
				bool creationOk = false;
				try
				{
					if (!classInitialized)
					{
						throw new Exception("Unexpected behavior of static constructors.");
					}
					IntPtr unmanagedHandle;
					global::SoImagePreAlignmentTransform3d* ptr = (global::SoImagePreAlignmentTransform3d*)((void*)obj);
					unmanagedHandle = new IntPtr((void*)ptr);
					base.SetUnmanagedHandle(unmanagedHandle, true);
					this.CandidateForStrongReference = true;
					this.InitializeManagedFields();
					creationOk = true;
				}
				finally
				{
					// If the flag check or any later step threw, creationOk is still false, so the
					// object is disposed before the exception leaves.
					if (!creationOk)
					{
						base.Dispose(true);
					}
				}
			}
		}

		/// <summary>
		/// The output is created first, from this object and its name. The three inputs come from
		/// native addField lookups by name, and the base version runs last.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_outTransform = new SoImageVizEngineFieldContainerOutput<Nodes.Registration.SoRegistrationResult>(this, "outTransform");
			m_alignmentMode = new SoSFEnum<SoImagePreAlignmentTransform3d.AlignmentModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "alignmentMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inMovingImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMovingImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inFixedImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inFixedImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// This constructor only confirms static setup has run; the wrapper fields remain null.
		/// </summary>
		protected internal SoImagePreAlignmentTransform3d(SoNetBase.ConstructorCommand c) : base(c)
		{
			bool creationOk = false;
			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				else
				{
					creationOk = true;
				}
			}
			finally
			{
				if (!creationOk)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// The order matters because NativeDerivedClassInit throws unless classInitialized is
		/// already true.
		/// </summary>
		static SoImagePreAlignmentTransform3d()
		{
			SoImagePreAlignmentTransform3d.classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoImagePreAlignmentTransform3d.NativeDerivedClassInit();
		}
	}
}
