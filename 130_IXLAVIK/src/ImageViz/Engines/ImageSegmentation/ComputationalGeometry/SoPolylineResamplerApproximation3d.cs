/*
 * Wraps a native engine object whose input is a multi-valued Vec3f polyline field, together with
 * an interpolation mode and a double spacing value. The output is a multi-field output typed with
 * SbVec3f. The static constructor sets the class flag, makes sure SoNetBase is initialized and
 * makes one native call. The pointer constructor then adopts a native instance and creates each
 * wrapper by name. Accessors refuse to return anything after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry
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


	public partial class SoPolylineResamplerApproximation3d : SoImageVizEngine
	{
		/// <summary>
		/// The static constructor sets this to true at its start. Until then,
		/// NativeDerivedClassInit and both instance constructors throw.
		/// </summary>
		static private bool classInitialized = false;
		static private void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");

			SoImageVizEngine_Wrap.New_SoPolylineResamplerApproximation3d();
		}

        /// <summary>
        /// These members are 0, 1 and 2 in declaration order, so adding a member in the middle
        /// shifts the values of the ones after it.
        /// </summary>
        public enum InterpolationModes
	    {
            LINEAR,
            CUBIC,
            CATMULLROM,
	    }	
        /// <summary>
        /// The input polyline.
        /// </summary>
		private IXLAVIK.Inventor.Fields.SoMFVec3f m_inPolyline;
		/// <summary>
		/// The input polyline.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoMFVec3f inPolyline
		{
			get
			{
				// Throws ObjectDisposedException after disposal, as every accessor in this class
				// does.
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_inPolyline;
			}
		}

		private IXLAVIK.Inventor.Fields.SoSFEnum<SoPolylineResamplerApproximation3d.InterpolationModes> m_interpolationMode;
		public IXLAVIK.Inventor.Fields.SoSFEnum<SoPolylineResamplerApproximation3d.InterpolationModes> interpolationMode
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_interpolationMode;
			}
		}

		private IXLAVIK.Inventor.Fields.SoSFDouble m_spacing;
		/// <summary>
		/// A double-valued field. Its backing wrapper is null until InitializeManagedFields assigns
		/// it.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFDouble spacing
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_spacing;
			}
		}


        private SoImageVizEngineMFieldOutput<IXLAVIK.Inventor.Fields.SoMFVec3f, IXLAVIK.Inventor.SbVec3f> m_outPolyline;
        /// <summary>
        /// Unlike the image outputs in the neighbouring engines, this output pairs a multi-value
        /// field type with its element type, SbVec3f.
        /// </summary>
        public SoImageVizEngineMFieldOutput<IXLAVIK.Inventor.Fields.SoMFVec3f, IXLAVIK.Inventor.SbVec3f> outPolyline
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_outPolyline;
            }
        }


		/// <summary>
		///     This constructor is for internal use only.
		/// </summary>
		unsafe protected internal SoPolylineResamplerApproximation3d( IntPtr obj, SoNetBase.ConstructorCommand c ) : base(SoNetBase.ConstructorCommand.INTERNAL)
		{
			// Disposal in the finally block depends on passed staying false. Any exception from
			// the flag check, SetUnmanagedHandle or InitializeManagedFields leaves it false, so
			// the object is disposed before the exception escapes.
			bool passed = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");

				global::SoPolylineResamplerApproximation3d* ptr = (global::SoPolylineResamplerApproximation3d*)obj;
				// InitializeManagedFields reads UnmanagedHandle for every field, so this has to
				// run first.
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
			// Each wrapper is built from the pointer that the native call returns for this handle
			// and the quoted name. Changing the string changes which field is requested.
			m_inPolyline = new IXLAVIK.Inventor.Fields.SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inPolyline")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_interpolationMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoPolylineResamplerApproximation3d.InterpolationModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "interpolationMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_spacing = new IXLAVIK.Inventor.Fields.SoSFDouble(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "spacing")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outPolyline = new SoImageVizEngineMFieldOutput<IXLAVIK.Inventor.Fields.SoMFVec3f, IXLAVIK.Inventor.SbVec3f>(this, "outPolyline");
			// Runs after the four wrappers above. Because this method hides the base method, this
			// call is the only way the base initialization runs.
			base.InitializeManagedFields();
		}

		/// <summary>
		///     Constructor with ConstructorCommand = PROTECTED.
		/// </summary>
		protected internal SoPolylineResamplerApproximation3d( SoNetBase.ConstructorCommand c ) : base(c)
		{
			bool passed = false;
			try
			{
				// When the flag is set, the constructor returns at once with passed true.
				// Otherwise it throws and the finally block disposes the object.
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

		static SoPolylineResamplerApproximation3d()
		{
			// Set before NativeDerivedClassInit, which throws on a false flag.
			classInitialized = true;
			// Makes sure SoNetBase's static constructor has run before the native call that
			// follows.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

	}
}
