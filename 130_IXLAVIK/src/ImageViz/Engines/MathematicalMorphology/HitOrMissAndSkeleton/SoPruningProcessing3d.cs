/*
 * Wraps a native three-dimensional engine object. It takes a binary image input, a pruning mode,
 * an integer maximum length, a compute mode and a neighborhood choice, and has one binary image
 * output. The static constructor sets the class flag, initializes SoNetBase and makes one native
 * call. The pointer constructor then adopts a native instance and InitializeManagedFields creates
 * the wrappers by name, in declaration order. A failed construction disposes the object, and all
 * accessors throw after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Nodes;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Fields;


	public partial class SoPruningProcessing3d : SoImageVizEngine
	{
		/// <summary>
		/// The static constructor sets this to true first. Until then, NativeDerivedClassInit and
		/// both instance constructors throw.
		/// </summary>
		static private bool classInitialized = false;
		static private void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");

			SoImageVizEngine_Wrap.New_SoPruningProcessing3d();
		}

        /// <summary>
        /// Numbered 0 and 1 by declaration order. This is a separate type from
        /// SoPruningProcessing2d.PruningModes even though its members match, so values of one are
        /// not assignable to the other without a cast.
        /// </summary>
        public enum PruningModes
	    {
            RIGOROUS,
            PERMISSIVE,
	    }	
		private IXLAVIK.Inventor.Fields.SoSFInt32 m_maxLength;
		/// <summary>
		/// Null until InitializeManagedFields assigns it. The same holds for every wrapper in this
		/// class.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFInt32 maxLength
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_maxLength;
			}
		}

		private IXLAVIK.Inventor.Fields.SoSFEnum<SoPruningProcessing3d.PruningModes> m_pruningMode;
		public IXLAVIK.Inventor.Fields.SoSFEnum<SoPruningProcessing3d.PruningModes> pruningMode
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_pruningMode;
			}
		}


		/// <summary>
		/// These two enum fields use enum types declared on the base SoImageVizEngine, so their
		/// member list is set there and not in this file.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
		public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_computeMode;
			}
		}

		private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds> m_neighborhood3d;
		/// <summary>
		/// Typed by the base class's Neighborhood3ds enum. Its value is exposed through the same
		/// disposal-guarded accessor as the others.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds> neighborhood3d
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_neighborhood3d;
			}
		}

        /// <summary>
        /// The input binary image.
        /// </summary>
		private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
		/// <summary>
		/// The input binary image.
		/// </summary>
		public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inBinaryImage
		{
			// Once HasDispose is true, this throws instead of returning the wrapper.
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_inBinaryImage;
			}
		}


        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outBinaryImage;
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outBinaryImage
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_outBinaryImage;
            }
        }


		/// <summary>
		///     This constructor is for internal use only.
		/// </summary>
		unsafe protected internal SoPruningProcessing3d( IntPtr obj, SoNetBase.ConstructorCommand c ) : base(SoNetBase.ConstructorCommand.INTERNAL)
		{
			// If the flag check, SetUnmanagedHandle or any of the six wrapper creations throws,
			// passed stays false and the finally block disposes the object before the exception
			// escapes.
			bool passed = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");

				global::SoPruningProcessing3d* ptr = (global::SoPruningProcessing3d*)obj;
				// Has to run before InitializeManagedFields, which passes UnmanagedHandle to all
				// five addField calls.
				SetUnmanagedHandle(new IntPtr(ptr), true);
				// the constructor of CandidateForStrongReference has to be set to true because if the object is garbage collected in C#, and coin3d is 
				// still using this object, the object isent destroyed and we avoid the destructors call in C#
				CandidateForStrongReference = true;
				
				InitializeManagedFields();
				passed = true;
			}
			finally
			{
				if(!passed)
					Dispose(true);
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			// Wrappers are created in declaration order, maxLength first. Each one is bound by its
			// quoted name on this handle, so the string, not the property, decides which field is
			// requested.
			m_maxLength = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxLength")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_pruningMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoPruningProcessing3d.PruningModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "pruningMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_neighborhood3d = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outBinaryImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outBinaryImage");
			// Called after all of this class's wrappers exist. Because this method hides the base
			// one, the inherited initialization runs only here.
			base.InitializeManagedFields();
		}

		/// <summary>
		///     Constructor with ConstructorCommand = PROTECTED.
		/// </summary>
		protected internal SoPruningProcessing3d( SoNetBase.ConstructorCommand c ) : base(c)
		{
			bool passed = false;
			try
			{
				// Returns with passed true when the flag is set. Otherwise it throws, and the
				// finally block disposes the object.
				if (classInitialized)
				{
                    passed = true;
                    return;
				}
				throw new Exception("Unexpected behavior of static constructors.");
			}
			finally
			{
				if (!passed)
					Dispose(true);
			}
		}

		static SoPruningProcessing3d()
		{
			classInitialized = true;
			// Makes sure SoNetBase's static constructor has run before the native call on the next
			// line. It does nothing if that constructor already ran.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

	}
}
