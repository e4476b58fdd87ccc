/*
 * Abstract base for engine wrappers. Its static constructor sets classInitialized, runs
 * SoNetBase's static constructor, then calls Module1.bvoh. Every constructor refuses to run while
 * that flag is still false and disposes the partly built wrapper on failure. Internal CallEvaluate
 * and CallInputChanged reach the virtual Evaluate and InputChanged, and the protected
 * parameterless constructor creates a native object for a class written in .NET.
 */
namespace IXLAVIK.Inventor.Engines
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using IXLAVIK.Inventor.Fields;

	public abstract partial class SoEngine : SoFieldContainer
	{
		/// <summary>
		/// Set only by the static constructor; the guards turn a constructor that runs before it
		/// into an explicit exception.
		/// </summary>
		private static bool classInitialized;

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.bvoh();
		}

		protected internal unsafe SoEngine(IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.SearchForWrapper)
		{
			// If the guard or any setup step throws, the finally disposes the wrapper before the
			// exception leaves.
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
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

		protected internal SoEngine(ConstructorCommand c)
			: base(c)
		{
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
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

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual void Evaluate()
		{
			// The engines of the framework are evaluated natively, so the managed Evaluate is only
			// reached by a class that derives from them.
			throw new Exception("This type does not support derivation");
		}

		/// <summary>
		/// Internal entry points that let code outside the class hierarchy reach the protected
		/// virtual methods.
		/// </summary>
		internal void CallInputChanged(SoField whichField)
		{
			InputChanged(whichField);
		}

		internal void CallEvaluate()
		{
			Evaluate();
		}

		/// <summary>
		/// classInitialized must be set before NativeDerivedClassInit runs, because that method
		/// throws while the flag is still false.
		/// </summary>
		static SoEngine()
		{
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		/// <summary>
		/// Returns null when the native copy is null; otherwise Module1.bogr wraps the pointer as
		/// an SoEngine.
		/// </summary>
		public unsafe SoEngine Copy()
		{
			global::SoEngine* ptr = null;
			IntPtr unmanagedHandle = UnmanagedHandle;
			ptr = Module1.cwkj((global::SoEngine*)unmanagedHandle.ToPointer());
			if (ptr == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			SoNetBase result = Module1.bogr(ptr, typeof(SoEngine));
			GC.KeepAlive(this);
			return (SoEngine)result;
		}

		internal unsafe void EvaluateWrapper()
		{
			IntPtr unmanagedHandle = UnmanagedHandle;
			Module1.ctbq((global::SoEngine*)unmanagedHandle.ToPointer());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Hides the inherited GetInstance, narrows the type argument to SoEngine types, and
		/// forwards to the base version.
		/// </summary>
		public new static ManagedType GetInstance<ManagedType>(IntPtr handle) where ManagedType : SoEngine
		{
			return SoNetBase.GetInstance<ManagedType>(handle);
		}


		/// <summary>
		/// Called when an input field of the engine changes.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual unsafe void InputChanged(SoField whichField)
		{
			global::Module1.SoEngine_inputChanged((global::SoEngine*)UnmanagedHandle.ToPointer(), (global::SoField*)GetUnmanagedHandle(whichField).ToPointer());
			GC.KeepAlive(whichField);
			GC.KeepAlive(this);
		}


		/// <summary>
		/// An engine written in .NET: its native engine calls back Evaluate and InputChanged.
		/// </summary>
		protected unsafe SoEngine()
			: this(new IntPtr(global::Module1.NewNativeObject("SoEngine")), ConstructorCommand.CreateInstance)
		{
		}
	}
}
