/*
 * A sealed engine wrapper that exposes one output, refuses access after disposal, and blocks
 * managed evaluation by sealing Evaluate so that it throws.
 */
using System;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Engines
{
	public sealed partial class SoConcatenate : SoEngine
	{
		private SoEngineOutput m_output;

		public SoEngineOutput output
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_output;
			}
		}

		protected internal unsafe SoConcatenate(IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.SearchForWrapper)
		{
			// flag becomes true only after every step succeeds; otherwise the finally disposes the
			// half-built wrapper, and the exception still propagates.
			bool flag = false;
			try
			{
				IntPtr val = new IntPtr((void*)obj.ToPointer());
				SetUnmanagedHandle(val, true);
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		protected internal SoConcatenate(ConstructorCommand c)
			: base(c)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected sealed override void Evaluate()
		{
			throw new Exception("This type does not support derivation");
		}
	}
}
