/*
 * Abstract base for mappings from a data value to a colour and a transparency. It exposes ten
 * native fields: a min and a max threshold, each with an enable flag, colour and transparency,
 * plus a transparency switch and a value for deleted parts. GetColor is left to subclasses.
 * GetNativeColor lets them ask the native mapping for a value's colour, and UpdateDataMapping asks
 * the native side to rebuild; CallUpdateDataMapping also exposes that rebuild within the assembly.
 * Construction runs static setup first, then handle adoption and field binding, disposing on
 * failure.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Exceptions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.MeshViz.Nodes;

	public abstract partial class PoDataMapping : PoNode
	{
		/// <summary>
		/// Each m_ field is bound to the native field of the same name in InitializeManagedFields
		/// and is handed out by the matching accessor.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFFloat m_maxThresholdTransparency;

		private IXLAVIK.Inventor.Fields.SoSFColor m_maxThresholdColor;

		private IXLAVIK.Inventor.Fields.SoSFBool m_transparencyEnabled;

		/// <summary>
		/// Set by the static constructor and checked by every constructor and by
		/// NativeDerivedClassInit.
		/// </summary>
		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoSFFloat m_transparencyValueDeletedParts;

		private IXLAVIK.Inventor.Fields.SoSFFloat m_maxThreshold;

		private IXLAVIK.Inventor.Fields.SoSFFloat m_minThreshold;

		private IXLAVIK.Inventor.Fields.SoSFBool m_minThresholdEnabled;

		private IXLAVIK.Inventor.Fields.SoSFColor m_minThresholdColor;

		private IXLAVIK.Inventor.Fields.SoSFBool m_maxThresholdEnabled;

		private IXLAVIK.Inventor.Fields.SoSFFloat m_minThresholdTransparency;

		public IXLAVIK.Inventor.Fields.SoSFBool minThresholdEnabled
		{
			get
			{
				// All ten accessors throw ObjectDisposedException after disposal rather than
				// return a field tied to a released node.
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_minThresholdEnabled;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat minThreshold
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_minThreshold;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFColor minThresholdColor
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_minThresholdColor;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat minThresholdTransparency
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_minThresholdTransparency;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFBool maxThresholdEnabled
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_maxThresholdEnabled;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat maxThreshold
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_maxThreshold;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFColor maxThresholdColor
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_maxThresholdColor;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat maxThresholdTransparency
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_maxThresholdTransparency;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFBool transparencyEnabled
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_transparencyEnabled;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat transparencyValueDeletedParts
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_transparencyValueDeletedParts;
			}
		}

		/// <summary>
		/// Subclasses put the transparency in the out parameter and return null when they have no
		/// colour for value.
		/// </summary>
		public abstract System.Nullable<IXLAVIK.Inventor.SbColor> GetColor(float value, out float transparency);

		/// <summary>
		/// Colour-only form; the linear and level-based subclasses route it through GetNativeColor
		/// and drop the transparency.
		/// </summary>
		public abstract System.Nullable<IXLAVIK.Inventor.SbColor> GetColor(float value);

		/// <summary>
		/// The colour and transparency that the native mapping gives to value; null when it gives none.
		/// </summary>
		protected unsafe System.Nullable<IXLAVIK.Inventor.SbColor> GetNativeColor(float value, out float transparency)
		{
			// Three stack floats receive red, green and blue from the native call; they live only
			// for this call, so nothing needs pinning or freeing.
			float* rgb = stackalloc float[3];
			float t;
			// The native call fills rgb and t and returns whether a colour exists for value.
			bool found = global::Module1.PoDataMapping_getColor(UnmanagedHandle.ToPointer(), value, rgb, &t);
			System.GC.KeepAlive(this);
			// transparency is assigned on both paths, as an out parameter requires, even when no
			// colour is returned.
			transparency = t;
			if (!found)
			{
				return null;
			}
			// Example: rgb filled with 1, 0.5 and 0 gives SbColor(1, 0.5, 0).
			return new IXLAVIK.Inventor.SbColor(rgb[0], rgb[1], rgb[2]);
		}

		/// <summary>
		/// Rebuilds the native mapping after its settings changed.
		/// </summary>
		protected unsafe void UpdateDataMapping()
		{
			global::Module1.PoDataMapping_updateDataMapping(UnmanagedHandle.ToPointer());
			// Keeps the wrapper reachable until the native rebuild returns.
			System.GC.KeepAlive(this);
		}

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.nff();
		}

		/// <summary>
		/// The base is entered through its command-only constructor, which adopts nothing, so this
		/// constructor sets the handle itself.
		/// </summary>
		protected internal PoDataMapping(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
		{
			// flag becomes true only after handle and fields are set; otherwise finally disposes
			// the partial wrapper.
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}
				unsafe
				{
					_PoDataMapping* ptr = (_PoDataMapping*)(void*)obj;
					System.IntPtr unmanagedHandle = new System.IntPtr((void*)ptr);
					SetUnmanagedHandle(unmanagedHandle, deleteWrapper: true);
				}
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(disposing: true);
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			// Binds all ten threshold and transparency fields by name, then lets the base bind its
			// own.
			m_maxThresholdTransparency = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxThresholdTransparency")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_maxThresholdColor = new IXLAVIK.Inventor.Fields.SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxThresholdColor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_transparencyEnabled = new IXLAVIK.Inventor.Fields.SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "transparencyEnabled")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_transparencyValueDeletedParts = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "transparencyValueDeletedParts")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_maxThreshold = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxThreshold")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_minThreshold = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "minThreshold")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_minThresholdEnabled = new IXLAVIK.Inventor.Fields.SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "minThresholdEnabled")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_minThresholdColor = new IXLAVIK.Inventor.Fields.SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "minThresholdColor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_maxThresholdEnabled = new IXLAVIK.Inventor.Fields.SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxThresholdEnabled")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_minThresholdTransparency = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "minThresholdTransparency")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal PoDataMapping(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(disposing: true);
				}
			}
		}

		/// <summary>
		/// Lets other code in the assembly trigger the protected native rebuild.
		/// </summary>
		internal void CallUpdateDataMapping()
		{
			UpdateDataMapping();
		}

		unsafe static PoDataMapping()
		{
			// classInitialized is set before the native class-level call, which checks it.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			// Runs after SoNetBase's static constructor has been forced to complete.
			NativeDerivedClassInit();
		}
	}
}
