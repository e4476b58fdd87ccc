/*
 * Data mapping whose colour and transparency come from managed delegates instead of the native
 * lookup. GetColor calls ColorMapping and TransparencyMapping when they are set and falls back to
 * a null colour or a transparency of 0. Disposal clears both delegate references. Adopting a
 * native pointer also sets CandidateForStrongReference before the delegates are reset to null.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Exceptions;

	public class PoNonLinearDataMapping : PoDataMapping
	{
		public delegate IXLAVIK.Inventor.SbColor? ColorFunction(float value);

		public delegate float TransparencyFunction(float value);

		private static bool classInitialized;

		/// <summary>
		/// Internal, so code elsewhere in the assembly can assign it; while it is null, GetColor
		/// returns a null colour.
		/// </summary>
		internal PoNonLinearDataMapping.ColorFunction m_colorMapping;

		/// <summary>
		/// While it is null, GetColor reports transparency 0.
		/// </summary>
		internal PoNonLinearDataMapping.TransparencyFunction m_transparencyMapping;

		public PoNonLinearDataMapping.ColorFunction ColorMapping
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_colorMapping;
			}
		}

		public PoNonLinearDataMapping.TransparencyFunction TransparencyMapping
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_transparencyMapping;
			}
		}

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.pco();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// Managed disposal of a wrapper the base reports as not disposable throws instead of
			// releasing the delegates.
			if (disposingManaged && !base.IsDisposable)
			{
				throw new IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");
			}
			// The delegates are dropped only while HasDispose is still false, so a repeat disposal
			// skips this step.
			if (!HasDispose)
			{
				if (ColorMapping != null)
				{
					m_colorMapping = null;
				}
				if (TransparencyMapping != null)
				{
					m_transparencyMapping = null;
				}
			}
			// The base disposal runs in every case once the check has passed.
			base.DisposeInternal(disposingManaged);
		}

		/// <summary>
		/// The colour and transparency that the mapping's delegates give to value (null colour, or 0
		/// transparency, where no delegate is set).
		/// </summary>
		public override IXLAVIK.Inventor.SbColor? GetColor(float value, out float transparency)
		{
			// Example: with TransparencyMapping v => v / 10 and no ColorMapping, value 3 gives
			// transparency 0.3 and a null colour.
			transparency = TransparencyMapping != null ? TransparencyMapping(value) : 0;
			return ColorMapping != null ? ColorMapping(value) : null;
		}

		public override IXLAVIK.Inventor.SbColor? GetColor(float value)
		{
			return ColorMapping != null ? ColorMapping(value) : null;
		}

		protected new void InitializeManagedFields()
		{
			// Resets both delegates before the base binds its threshold fields.
			m_colorMapping = null;
			m_transparencyMapping = null;
			base.InitializeManagedFields();
		}

		protected internal PoNonLinearDataMapping(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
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

		protected internal PoNonLinearDataMapping(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
		{
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}
				unsafe
				{
					_PoNonLinearDataMapping* ptr = (_PoNonLinearDataMapping*)(void*)obj;
					System.IntPtr unmanagedHandle = new System.IntPtr((void*)ptr);
					SetUnmanagedHandle(unmanagedHandle, deleteWrapper: true);
				}
				// Only the pointer path sets this; the command-only constructor leaves it
				// unchanged.
				base.CandidateForStrongReference = true;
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

		unsafe static PoNonLinearDataMapping()
		{
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
