/*
 * Wraps a native accumulated element in a managed object and records which nodes changed it. The
 * static constructor sets classInitialized before it runs the SoNetBase class constructor and
 * NativeDerivedClassInit, and every constructor and GetClassStackIndex throw if reached while that
 * flag is still false. GetElement fetches the element through SoElement.GetElement and, when one
 * is found, passes the node to AddNodeId, which hands both native pointers to
 * Module1.SoAccumulatedElement_addNodeId.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Linq;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Text;
using global::System.Xml.Serialization;

namespace IXLAVIK.Inventor.Elements
{
	///<summary>Element for nodes or properties that wish to accumulate information about all previous nodes in the scene graph.</summary>
	public partial class SoAccumulatedElement : SoElement
	{
		private static bool classInitialized = false;

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");

			global::Module1.boqh();
		}

		/// <summary>
		/// Adopts an existing native element. The pointer is stored as the unmanaged handle before
		/// InitializeManagedFields runs, so anything set up there can already reach the native
		/// object.
		/// </summary>
		protected internal unsafe SoAccumulatedElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.INTERNAL)
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			
			global::SoAccumulatedElement* nativePtr = (global::SoAccumulatedElement*)(void*)obj;
			SetUnmanagedHandle(new System.IntPtr(nativePtr));

			this.InitializeManagedFields();
		}

		protected internal SoAccumulatedElement(SoNetBase.ConstructorCommand c) : base(c)
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
		}

		[Obsolete("")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int GetClassStackIndex()
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			return global::Module1.cuje();
		}


		/// <summary>
		/// The flag is set first because NativeDerivedClassInit checks it and throws if it is
		/// false.
		/// </summary>
		static SoAccumulatedElement()
		{
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}


		protected static E GetElement<E>(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node) where E : SoAccumulatedElement
		{
			E elem = SoElement.GetElement<E>(state);
			// A null element means the state holds no element of type E. The node is then not
			// recorded, and null is returned.
			if(null != (object)elem)
			{
				elem.AddNodeId(node);
			}
			return elem;
		}





		/// <summary>
		/// Records the node among those that changed the element.
		/// </summary>
		protected internal unsafe void AddNodeId(IXLAVIK.Inventor.Nodes.SoNode node)
		{
		    global::Module1.SoAccumulatedElement_addNodeId((global::SoAccumulatedElement*)UnmanagedHandle.ToPointer(), (global::SoNode*)GetUnmanagedHandle(node).ToPointer());
		    // Both wrappers are kept alive until the native call returns, so neither can be
		    // finalized while its pointer is in use.
		    System.GC.KeepAlive(node);
		    System.GC.KeepAlive(this);
		}
	}
}
