namespace IXLAVIK.MeshViz.Graph
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using System.Runtime.CompilerServices;
	using Positions = PoLabel.Positions;
	using AxisType = PoLabel.AxisType;
	using ValueTypes = PoLabel.ValueTypes;

	/// <summary>
	/// Class <b>PoLabel</b> is a class which inherits from <b>PoChart</b>, with seven additional
	///  fields : <br/>
	/// <list type="bullet">
	/// <item>
	/// <b>stringsIndex</b> is an index in the string(s) defined in the
	/// <span style="font-family:Courier New">gridLabel</span> field of a
	/// <b>PoGraphMaster</b> object to point to the labelling strings. If the value of this
	/// index is out of range then the valueType field is used to determine the labeling.
	///  </item>
	/// <item>
	/// <b>valueType</b> : this field is a mask defining if the label string
	/// is made from the VALUE (MASK=0x0) or from the NAME (MASK=0x1).
	///  </item>
	/// <item>
	/// <b>axis</b> the referential axis for the plot.
	///  </item>
	/// <item>
	/// <b>position</b> : where the label is put. It is a function of the referential
	/// axis (axis field) :
	/// <list type="bullet">
	/// <item>
	/// VALUE_POS : near the end of the axis.
	///  </item>
	/// <item>
	/// THRESHOLD_POS : near the threshold value defined in the threshold field.
	///  </item>
	/// <item>
	/// MIDDLE_POS : near the middle of the corresponding 'grid' unit.
	///  </item>
	/// </list>
	///  </item>
	/// <item>
	/// <b>threshold</b> : If the position field is THRESHOLD_POS this field is
	/// the value of the perpendicular axis.
	///  </item>
	/// <item>
	/// <b>offset</b> : defines possible offsets to apply to the
	/// final position.
	///  </item>
	/// <item>
	/// <b>fontSize</b> : defines the real font size.
	///  </item>
	/// </list>
	/// </summary>
	public partial class PoLabel : PoChart
	{
		#region Members

		/// <summary>
		/// These seven fields are filled by InitializeManagedFields when a native instance is
		/// wrapped.
		/// </summary>
		private SoSFFloat m_threshold;
		private SoMFVec3f m_offset;
		private SoSFFloat m_fontSize;
		private SoSFEnum<Positions> m_position;
		private SoSFInt32 m_stringsIndex;
		private SoSFEnum<AxisType> m_axis;
		private SoSFBitMask<ValueTypes> m_valueType;

		#endregion

		public SoSFInt32 stringsIndex
		{
			get
			{
				// Every field getter throws once the object is disposed, so no field is reached
				// after its native node is released.
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_stringsIndex;
			}
		}
		public SoSFEnum<AxisType> axis
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_axis;
			}
		}
		public SoSFBitMask<ValueTypes> valueType
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_valueType;
			}
		}
		public SoSFEnum<Positions> position
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_position;
			}
		}
		public SoSFFloat threshold
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_threshold;
			}
		}
		public SoMFVec3f offset
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_offset;
			}
		}
		public SoSFFloat fontSize
		{
			get
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_fontSize;
			}
		}
		public unsafe PoLabel() : this(new IntPtr(global::Module1.NewNativeObject("PoLabel")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

		///<summary>
		///Internal constructor for global C functions who already have an instance  allocated
		///on C++ side and want return an allocated C# object.
		///</summary>
		#pragma warning disable CA2211 // NonConstantFieldsShouldNotBeVisible
		protected internal unsafe PoLabel(IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.BUILDED)
		{
			// Stays false until every step below has run, so the finally block can tell a partial
			// build from a complete one.
			bool success = false;
			try
			{
				global::PoLabel* _obj = (global::PoLabel*)obj.ToPointer();
				IntPtr _unmanaged_handle = new IntPtr(_obj);
				// The handle is attached before the managed fields are set up, because those
				// fields wrap parts of this native object.
				SetUnmanagedHandle(_unmanaged_handle, true);
				CandidateForStrongReference = true;
				InitializeManagedFields();
				success = true;
			}
			finally
			{
				// If any step threw, the wrapper is disposed at once so a half-built object never
				// keeps hold of the native handle.
				if (!success) Dispose(true); 
			}

		}

		protected new unsafe void InitializeManagedFields()
		{
			m_threshold = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "threshold")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_offset = new SoMFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "offset")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_fontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "fontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_position = new SoSFEnum<Positions>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "position")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_stringsIndex = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "stringsIndex")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_axis = new SoSFEnum<AxisType>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "axis")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_valueType = new SoSFBitMask<ValueTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valueType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		#pragma warning restore

		protected internal PoLabel(ConstructorCommand c)
			: base(c)
		{
		}
		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Runs the base library's static setup first so the native side is initialised before
			// the catalog is requested.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			global::SoNodekitCatalog* buf = PoLabel_API.PoLabel_GetClassNodekitCatalog();
			if (buf == null)
				return null;
			IntPtr _unmanaged_handle = new IntPtr(buf);
			return GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(_unmanaged_handle);
		}
		/// <summary>
		/// The values are implicit, X being 0 and Y 1, so their order must stay fixed.
		/// </summary>
		public enum AxisType
		{
			X,
			Y,
		}
		/// <summary>
		/// The values are implicit, VALUE_POS 0, MIDDLE_POS 1 and THRESHOLD_POS 2, so reordering
		/// them would change stored positions.
		/// </summary>
		public enum Positions
		{
			VALUE_POS,
			MIDDLE_POS,
			THRESHOLD_POS,
		}
		/// <summary>
		/// VALUE is 0, so it carries no bit, and a mask without NAME reads as VALUE; a HasFlag test
		/// for VALUE is always true.
		/// </summary>
		[Flags]
		public enum ValueTypes
		{
			VALUE=0x0,
			NAME=0x1,
		}
	} //PoLabel
} //IXLAVIK

namespace IXLAVIK.MeshViz.Graph
{
#region C Api
	unsafe static class PoLabel_API
	{

		#region Static initializer for class SoNodekitCatalog

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::SoNodekitCatalog* PoLabel_GetClassNodekitCatalog() => Module1.rqq();
		#endregion

	}
#endregion
} //IXLAVIK
