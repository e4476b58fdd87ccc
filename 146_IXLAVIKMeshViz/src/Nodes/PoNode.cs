/*
 * Abstract base placed between the scene-graph node class and mesh node wrappers such as
 * PoBevelEdge, PoCellFilter and PoDataMapping. It adds no fields. Its static constructor sets
 * classInitialized, runs the SoNetBase static constructor, then makes its own native class-level
 * call. Both instance constructors refuse to proceed until that has happened.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;

	/// <summary>
	/// Abstract base of the mesh nodes.
	/// </summary>
	public abstract class PoNode : IXLAVIK.Inventor.Nodes.SoNode
	{
		private static bool classInitialized;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public override void DoAction(IXLAVIK.Inventor.Actions.SoAction action) { base.DoAction(action); }

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.pao();
		}

		protected internal PoNode(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
		{
			// flag is set only after the handle is adopted and fields are bound; on any throw,
			// finally disposes the wrapper.
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}
				unsafe
				{
					_PoNode* ptr = (_PoNode*)(void*)obj;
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

		protected internal PoNode(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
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

		unsafe static PoNode()
		{
			classInitialized = true;
			// Ensures SoNetBase's static setup has completed before the native class-level call.
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
