/*
 * Wraps a native engine object that takes a binary image input, a pruning mode enum and an integer
 * maximum length, and has one binary image output. The static constructor sets the class flag,
 * initializes SoNetBase and makes a one-time native call. The pointer constructor then wraps a
 * native instance and InitializeManagedFields creates each wrapper by name. A failed construction
 * disposes the object, and accessors throw after disposal.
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


	public partial class SoPruningProcessing2d : SoImageVizEngine
	{
		/// <summary>
		/// False until the static constructor's first statement. NativeDerivedClassInit and both
		/// instance constructors throw while it is false.
		/// </summary>
		static private bool classInitialized = false;
		static private void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");

			SoImageVizEngine_Wrap.New_SoPruningProcessing2d();
		}

        /// <summary>
        /// RIGOROUS is 0 and PERMISSIVE is 1 by declaration order. This type is distinct from the
        /// identically named enum in the 3d engine, so converting between them needs a cast.
        /// </summary>
        public enum PruningModes
	    {
            RIGOROUS,
            PERMISSIVE,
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
			get
			{
				// Every accessor here has this guard, so a disposed object hands out no wrappers.
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_inBinaryImage;
			}
		}

		private IXLAVIK.Inventor.Fields.SoSFEnum<SoPruningProcessing2d.PruningModes> m_pruningMode;
		public IXLAVIK.Inventor.Fields.SoSFEnum<SoPruningProcessing2d.PruningModes> pruningMode
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_pruningMode;
			}
		}

		private IXLAVIK.Inventor.Fields.SoSFInt32 m_maxLength;
		/// <summary>
		/// A 32-bit integer field. Its backing wrapper is null until InitializeManagedFields
		/// assigns it.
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
		unsafe protected internal SoPruningProcessing2d( IntPtr obj, SoNetBase.ConstructorCommand c ) : base(SoNetBase.ConstructorCommand.INTERNAL)
		{
			// passed becomes true only after all wrappers exist. Example: if the maxLength wrapper
			// constructor threw, passed would stay false, and Dispose(true) would run before the
			// exception reached the caller.
			bool passed = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");

				global::SoPruningProcessing2d* ptr = (global::SoPruningProcessing2d*)obj;
				// Has to precede InitializeManagedFields, because each addField call there passes
				// UnmanagedHandle.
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
			m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			// Each name string binds one wrapper to the field that the native call returns for
			// this handle. Renaming the property does not change which field that is.
			m_pruningMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoPruningProcessing2d.PruningModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "pruningMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_maxLength = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxLength")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outBinaryImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outBinaryImage");
			// Runs after the four wrappers above. Because this method is declared new, the base
			// version is reached only through this call.
			base.InitializeManagedFields();
		}

		/// <summary>
		///     Constructor with ConstructorCommand = PROTECTED.
		/// </summary>
		protected internal SoPruningProcessing2d( SoNetBase.ConstructorCommand c ) : base(c)
		{
			bool passed = false;
			try
			{
				// The flag check is all this constructor does. It sets no handle and creates no
				// wrappers.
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

		static SoPruningProcessing2d()
		{
			// Set before NativeDerivedClassInit, which throws while the flag is false.
			classInitialized = true;
			// Makes sure SoNetBase's type initializer has run before the native call below.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

	}
}
