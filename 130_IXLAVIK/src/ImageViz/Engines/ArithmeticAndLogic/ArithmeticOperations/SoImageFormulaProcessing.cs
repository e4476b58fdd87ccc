/*
 * Wraps a native engine object so managed code can reach its fields: three image inputs, a formula
 * string, a data-type choice, a compute mode, and one image output. The static constructor sets
 * classInitialized, forces SoNetBase's static setup to run, and then makes one native class-setup
 * call. Each instance constructor throws unless that flag is set. The pointer-taking constructor
 * attaches the native object first and then builds the field wrappers, which the properties hand
 * out until the object is disposed.
 */
namespace IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.ArithmeticOperations
{
	using System;
	using System.Runtime.CompilerServices;
	using ImageViz;
	using ImageViz.Fields;
	using ImageViz.Nodes.Images;
	using Inventor;
	using Inventor.Fields;

	public partial class SoImageFormulaProcessing : SoImageVizEngine
	{
		/// <summary>
		/// These wrapper fields stay null until InitializeManagedFields assigns them, and only the
		/// pointer-taking constructor calls it.
		/// </summary>
		SoSFEnum<SoImageFormulaProcessing.DataTypes> m_dataType;
		SoSFString m_inFormula;
		/// <summary>
		/// The static constructor sets this to true as its first step; NativeDerivedClassInit and
		/// both instance constructors throw while it is still false.
		/// </summary>
		static bool classInitialized;
		SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
		SoSFImageDataAdapter m_inImage;
		SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
		SoSFImageDataAdapter m_inImage3;
		SoSFImageDataAdapter m_inImage2;

		/// <summary>
		/// Like every property here, the getter throws ObjectDisposedException once HasDispose is
		/// true and otherwise returns the stored wrapper. It never creates one.
		/// </summary>
		public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFEnum<SoImageVizEngine.ComputeModes> retrun;
				retrun = this.m_computeMode;
				return retrun;
			}
		}

		public SoSFImageDataAdapter inImage
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter retrun;
				retrun = this.m_inImage;
				return retrun;
			}
		}

		public SoSFImageDataAdapter inImage2
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter retrun;
				retrun = this.m_inImage2;
				return retrun;
			}
		}

		public SoSFImageDataAdapter inImage3
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFImageDataAdapter retrun;
				retrun = this.m_inImage3;
				return retrun;
			}
		}

		public SoSFString inFormula
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFString retrun;
				retrun = this.m_inFormula;
				return retrun;
			}
		}

		public SoSFEnum<SoImageFormulaProcessing.DataTypes> dataType
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoSFEnum<SoImageFormulaProcessing.DataTypes> retrun;
				retrun = this.m_dataType;
				return retrun;
			}
		}

		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
		{
			get
			{
				if (this.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> retrun;
				retrun = this.m_outImage;
				return retrun;
			}
		}

		/// <summary>
		/// With no explicit values, the members are numbered 0 to 7 in the order declared, so
		/// inserting or reordering names changes the number behind each name.
		/// </summary>
		public enum DataTypes
		{
			UNSIGNED_CHAR,
			SIGNED_CHAR,
			SHORT_INTEGER,
			UNSIGNED_SHORT,
			LABEL,
			BINARY,
			LONG_INTEGER,
			FLOATING_POINT
		}

		/// <summary>
		/// Runs only from the static constructor, after the flag is set; the guard throws if it is
		/// reached any other way.
		/// </summary>
		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.atpd();
		}

		/// <summary>
		/// The c argument is ignored, and Direct is always passed to the base. The handle must be
		/// set before InitializeManagedFields, because that method reads UnmanagedHandle for every
		/// field lookup.
		/// </summary>
		protected internal SoImageFormulaProcessing(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Direct)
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
					// Casting to the native type and back to IntPtr keeps the address, so the
					// handle equals obj.
					global::SoImageFormulaProcessing* ptr = (global::SoImageFormulaProcessing*)((void*)obj);
					unmanagedHandle = new IntPtr((void*)ptr);
					base.SetUnmanagedHandle(unmanagedHandle, true);
					this.CandidateForStrongReference = true;
					this.InitializeManagedFields();
					creationOk = true;
				}
				finally
				{
					// Reached when any step above threw; the partly built object is disposed
					// through the base, and the exception still propagates.
					if (!creationOk)
					{
						base.Dispose(true);
					}
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			// Each input wrapper is built from the pointer that the native addField call returns
			// for the name string, so that string ties the wrapper to its native field.
			m_dataType = new SoSFEnum<SoImageFormulaProcessing.DataTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "dataType")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inFormula = new SoSFString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inFormula")), SoNetBase.ConstructorCommand.CreateFromInstance);
			// The output is built from this object and a name, not from a field pointer.
			m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
			m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage3 = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage3")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage2 = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage2")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// This constructor attaches no native object and builds no wrappers; it only checks the
		/// flag and disposes on failure.
		/// </summary>
		protected internal SoImageFormulaProcessing(SoNetBase.ConstructorCommand c) : base(c)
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
		/// The flag must be set before NativeDerivedClassInit runs, since that method throws
		/// without it. RunClassConstructor makes SoNetBase's static setup finish first and does
		/// nothing if it already ran.
		/// </summary>
		static SoImageFormulaProcessing()
		{
			SoImageFormulaProcessing.classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoImageFormulaProcessing.NativeDerivedClassInit();
		}
	}
}
