namespace IXLAVIK.Inventor.Nodes
{
using IXLAVIK.Inventor.Fields;
using System;

	#region Classes

	/// <summary>
	/// Defines the quality and appearance parameters for trimmed nurbs.
	/// </summary>
	public class SoNurbsProperty : SoNode
	{
		#region Fields

		/// <summary>
		/// Set first in the static constructor; the constructors throw while it is false.
		/// </summary>
		static bool classInitialized;
		
		///<summary>Specifies the style in which the surface is drawn.</summary>
		[Flags]
		public enum DrawStyles
		{
			///<summary>Normal representation.</summary>
			NORMAL = 1, 
			///<summary>Representation of boundaries and trim curves.</summary>
			BOUNDARIES_AND_TRIM_CURVES = 2,
			///<summary>Representation of central isoparametric curves.</summary>
			CENTRAL_ISO_PARAM_CURVES = 4
		};

		/// <summary>
		/// Tessellation types.
		/// </summary>
		public enum TessellationTypes
		{
			///<summary>Constant tessellation.</summary>
			CONSTANT,
			///<summary>Adaptive tessellation.</summary>
			ADAPTIVE
		};
		
		/// <summary>
		/// These wrappers are bound to the native fields by InitializeManagedFields once a handle
		/// is attached.
		/// </summary>
		SoSFFloat m_tessellationDistance;
		SoSFEnum<TessellationTypes> m_tessellationType;
		SoSFFloat m_tessellationAngle;
		SoSFInt32 m_numSamplePoints;
		SoSFBitMask<DrawStyles> m_drawStyle;
		SoSFUShort m_isoParamCurvesPattern;
		SoSFColor m_color;

		#endregion

		#region Properties

		/// <summary>Specifies the style in which the surface is drawn.</summary>
		public IXLAVIK.Inventor.Fields.SoSFBitMask<DrawStyles> drawStyle { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_drawStyle; } }
		/// <summary>Specifies the number of sample points for the iso parametric curves.</summary>
		public IXLAVIK.Inventor.Fields.SoSFInt32 numSamplePoints { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_numSamplePoints; } }
		/// <summary>Color of curves inside the boundaries.</summary>
		public IXLAVIK.Inventor.Fields.SoSFColor color { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_color; } }
		/// <summary>Pattern of the iso parametric curves.</summary>
		public IXLAVIK.Inventor.Fields.SoSFUShort isoParamCurvesPattern { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_isoParamCurvesPattern; } }
		/// <summary>Specifies the default tessellation.</summary>
		public IXLAVIK.Inventor.Fields.SoSFEnum<TessellationTypes> tessellationType { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_tessellationType; } }
		/// <summary>Specifies the tessellation distance.</summary>
		public IXLAVIK.Inventor.Fields.SoSFFloat tessellationDistance { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_tessellationDistance; } }
		/// <summary>Specifies the tessellation angle.</summary>
		public IXLAVIK.Inventor.Fields.SoSFFloat tessellationAngle { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_tessellationAngle; } }
		#endregion

		#region Constructors

		static SoNurbsProperty() {
			classInitialized = true;

            // Runs the SoNetBase static setup before native registration.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

		/// <summary>
		/// Wraps an existing native node with NoAlloc and then attaches the handle; the fields are
		/// bound only after that.
		/// </summary>
		protected internal SoNurbsProperty(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoAlloc)
		{
			bool succeeded = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");

				SetUnmanagedHandle(obj, true);
				InitializeManagedFields();
				succeeded = true;
			}
			finally
			{
				// Disposes the wrapper if construction fails partway through.
				if (!succeeded)
					Dispose(true);
			}
		}

		protected internal SoNurbsProperty(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			bool succeeded = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");

				succeeded = true;
			}
			finally
			{
				if (!succeeded)
					Dispose(true);
			}
		}

		#endregion

		#region Methods

		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");

			NativeMethods.OIVR7_SoNurbsProperty_NativeDerivedClassInit();
		}

		#endregion
	}
	#endregion
}
