namespace IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;

	using IXLAVIK;
	using IXLAVIK.Inventor.SbLinear;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Details;
	using IXLAVIK.Inventor.Nodes;
	using IXLAVIK.Inventor.Fields;
	using IXLAVIK.Inventor.Actions;
	using IXLAVIK.Inventor.Engines;
	using IXLAVIK.Inventor.Sensors;
	using IXLAVIK.ImageViz.Nodes.Analysis;
	using IXLAVIK.ImageViz.Nodes.Images;
	using IXLAVIK.ImageViz.Fields;

	/// <summary>
	/// Class SoLogicalImageProcessing.
	///  Engine performs basic logical operations (and, or, xor, nor, nand, nxor and sub).
	/// Truth table for the inputs 1 and 2 :
	/// in 			| 1 and 2 	| 1 or 2	| 1 xor 2	| 1 nor 2	| 1nand 2	| 1 nxor 2	| 1 sub 2 |
	/// (0,0) 	|      0 	|      0      	|    0     |     1     |     1    |     1          |   0	|
	/// (0,1)	|	   0	|		1		|    1 	   |     0	   |     1	  |     0	 	   |   0	|
	/// (1,0)	| 	   0	|		1		|    1	   |     0	   |     1    |     0	 	   |   1	|
	/// (1,1)	| 	   1 	|		1		|    0	   |     0	   |     0    |     1	 	   |   0	|
	/// @SB_SEE_ALSO SoImageArithmeticProcessing
	/// </summary>
	public partial class SoLogicalImageProcessing : SoImageVizEngine
	{
		/// <summary>
		/// Enumeration LogicalOperators.
		/// The supported logical operators.
		/// </summary>
		public enum LogicalOperators
		{
			/// <summary>
			/// pixel-wise and operation between image1 and image2
			/// </summary>
			AND,
			/// <summary>
			/// pixel-wise or operation between image1 and image2
			/// </summary>
			OR,
			/// <summary>
			/// pixel-wise xor operation between image1 and image2
			/// </summary>
			XOR,
			/// <summary>
			/// pixel-wise nor operation between image1 and image2
			/// </summary>
			NOR,
			/// <summary>
			/// pixel-wise nand operation between image1 and image2
			/// </summary>
			NAND,
			/// <summary>
			/// pixel-wise not-xor operation between image1 and image2
			/// </summary>
			NXOR,
			/// <summary>
			/// pixel_wise operation : AND(image1,NOT(image2))
			/// </summary>
			SUB
		};

		/// <summary>
		/// Set only by the static constructor. Every constructor throws while it is false.
		/// </summary>
		private static bool classInitialized = false;

		/// <summary>
		/// SUB is the one operator where order matters: it computes image1 AND NOT image2. For
		/// example (1,0) gives 1 but (0,1) gives 0, so swapping the inputs changes the result.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFEnum<LogicalOperators> m_logicalOperator;
		/// <summary>
		/// The logical operator. Default = AND.
		/// </summary>
		public SoSFEnum<LogicalOperators> logicalOperator { 
			get { 
				// The field belongs to the native engine, so access throws after disposal.
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_logicalOperator; }
		}

		/// <summary>
		/// Per the truth table, NOR, NAND and NXOR give 1 where both inputs are 0. Background can
		/// therefore turn to foreground in the output.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFImageDataAdapter m_inImage2;
		/// <summary>
		/// image to apply logical operator
		/// </summary>
		public SoSFImageDataAdapter inImage2 { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_inImage2; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;		
		/// <summary>
		/// the resulting image
		/// </summary>
		public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_outImage; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SoSFImageDataAdapter m_inImage1;
		/// <summary>
		/// image to apply logical operator
		/// </summary>
		public SoSFImageDataAdapter inImage1 { 
			get { 
				if (HasDispose) { throw new System.ObjectDisposedException("Object already disposed."); }
				return m_inImage1; }
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
		private static void NativeDerivedClassInit()
		{
			if (!SoLogicalImageProcessing.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
			// Runs only after the static constructor has set the flag.
			Module1.avff();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
		protected internal unsafe SoLogicalImageProcessing(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
		{
			bool success= false;
			try
			{
				if (!SoLogicalImageProcessing.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
				global::SoLogicalImageProcessing* objectPtr = (global::SoLogicalImageProcessing*) obj.ToPointer();
				SetUnmanagedHandle(new IntPtr(objectPtr), true);
				CandidateForStrongReference = true;
				// The field wrappers need the handle set above, so this call comes after it.
				InitializeManagedFields();
				success = true;
			}
			finally
			{
				// If any step fails, the wrapper is disposed so the adopted handle is not leaked.
				if (!success) { Dispose(true); }
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_logicalOperator = new SoSFEnum<LogicalOperators>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "logicalOperator")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_inImage2 = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage2")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
			m_inImage1 = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage1")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Security.Permissions.ReflectionPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.ReflectionPermissionFlag.MemberAccess)]
		protected internal SoLogicalImageProcessing(ConstructorCommand c) : base(c)
		{
			bool success= false;
			try
			{
				if (!SoLogicalImageProcessing.classInitialized) { throw new System.Exception("Unexpected behavior of static constructors."); }
				success = true;
			}
			finally
			{
				if (!success) { Dispose(true); }
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static SoLogicalImageProcessing()
		{
			// The flag is set before the native init, which checks it.
			SoLogicalImageProcessing.classInitialized = true;
			// Forces SoNetBase's static constructor to run before this class registers natively.
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
