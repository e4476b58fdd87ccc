namespace IXLAVIK.Inventor.Nodekits
{
using IXLAVIK.Inventor.Nodes;
using System;

	#region Classes

	/// <summary>
	/// Class for node lists within nodekits, such as child lists.
	/// </summary>
	public class SoNodeKitListPart : SoNode
	{
		#region Fields
		/// <summary>
		/// Set first in the static constructor; every constructor throws while it is false.
		/// </summary>
		static bool classInitialized;		
		#endregion

		#region Constructors
		static SoNodeKitListPart() {
			classInitialized = true;

            // Makes sure the SoNetBase static setup has run before native registration.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

		/// <summary>
		/// Wraps an existing native list part without allocating a new one; the handle is attached
		/// after the base is built.
		/// </summary>
		protected internal SoNodeKitListPart(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoAlloc)
		{
			bool succeeded = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");

				SetUnmanagedHandle(obj, true);
				// The base version is called because this class adds no managed fields of its own.
				base.InitializeManagedFields();
				succeeded = true;
			}
			finally
			{
				// Undoes a partial construction so an attached handle is not left in use.
				if (!succeeded)
					Dispose(true);
			}
		}

		protected internal SoNodeKitListPart(SoNetBase.ConstructorCommand c)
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

			NativeMethods.OIVR7_SoNodeKitListPart_NativeDerivedClassInit();
		}

		/// <summary>
		/// Returns the types of nodes which may be in the list.
		/// </summary>
		public SoTypeList GetChildTypes()
		{
			SoTypeList __result = new SoTypeList();
			// The native type list is copied into a new managed list, so later changes to the
			// returned list do not touch the node.
			__result.CopyFrom(NativeMethods.OIVR7_SoNodeKitListPart_GetChildTypes(this.UnmanagedHandle));

			GC.KeepAlive(this);

			return __result;
		}

		/// <summary>
		/// Returns whether the given node may be put into the list.
		/// </summary>
		public bool IsChildPermitted(SoNode child)
		{
			bool __result;
			// A non-zero native result means the node's type is allowed in this list.
			__result = (0 != NativeMethods.OIVR7_SoNodeKitListPart_IsChildPermitted(this.UnmanagedHandle, SoNetBase.GetUnmanagedHandle(child))) ? true : false;

			// Unlike the mutating methods, only this object is kept alive here, not the argument.
			GC.KeepAlive(this);

			return __result;
		}

		/// <summary>
		/// Removes the given child from the list.
		/// </summary>
		public void RemoveChild(SoNode child)
		{
			NativeMethods.OIVR7_SoNodeKitListPart_RemoveChild_SoNode(this.UnmanagedHandle, SoNetBase.GetUnmanagedHandle(child));

			GC.KeepAlive(child);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Removes the child at the given index from the list.
		/// </summary>
		public void RemoveChild(int index)
		{
			NativeMethods.OIVR7_SoNodeKitListPart_RemoveChild_int(this.UnmanagedHandle, index);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the number of nodes in the list.
		/// </summary>
		public int GetNumChildren()
		{
			int __result;
			__result = NativeMethods.OIVR7_SoNodeKitListPart_GetNumChildren(this.UnmanagedHandle);

			GC.KeepAlive(this);

			return __result;
		}

		/// <summary>
		/// Replaces the node at the given location in the list with a new one.
		/// </summary>
		public void ReplaceChild(int index, SoNode newChild)
		{
			NativeMethods.OIVR7_SoNodeKitListPart_ReplaceChild_int_SoNode(this.UnmanagedHandle, index, SoNetBase.GetUnmanagedHandle(newChild));

			GC.KeepAlive(newChild);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Replaces an existing child with a new one.
		/// </summary>
		public void ReplaceChild(SoNode oldChild, SoNode newChild)
		{
			NativeMethods.OIVR7_SoNodeKitListPart_ReplaceChild_SoNode_SoNode(this.UnmanagedHandle, SoNetBase.GetUnmanagedHandle(oldChild), SoNetBase.GetUnmanagedHandle(newChild));

			GC.KeepAlive(oldChild);
			GC.KeepAlive(newChild);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Searches for the node in the list and returns its index.
		/// </summary>
		public int FindChild(SoNode child)
		{
			int __result;
			__result = NativeMethods.OIVR7_SoNodeKitListPart_FindChild(this.UnmanagedHandle, SoNetBase.GetUnmanagedHandle(child));

			GC.KeepAlive(child);
			GC.KeepAlive(this);

			return __result;
		}

		/// <summary>
		/// Returns whether the child types of the list are locked.
		/// </summary>
		public bool IsTypeLocked()
		{
			bool __result;
			__result = (0 != NativeMethods.OIVR7_SoNodeKitListPart_IsTypeLocked(this.UnmanagedHandle)) ? true : false;

			GC.KeepAlive(this);

			return __result;
		}

		/// <summary>
		/// Locks the child types of the list.
		/// </summary>
		public void LockTypes()
		{
			NativeMethods.OIVR7_SoNodeKitListPart_LockTypes(this.UnmanagedHandle);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// Adds a node to the end of the list.
		/// </summary>
		public void AddChild(SoNode child)
		{
			NativeMethods.OIVR7_SoNodeKitListPart_AddChild(this.UnmanagedHandle, SoNetBase.GetUnmanagedHandle(child));

			GC.KeepAlive(child);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Gets the child at the given index, or null if there is none.
		/// </summary>
		public IXLAVIK.Inventor.Nodes.SoNode GetChild(int index)
		{
			IntPtr handle = NativeMethods.OIVR7_SoNodeKitListPart_GetChild(this.UnmanagedHandle, index);
			// A zero handle, returned for a missing child, becomes null.
			if (handle == IntPtr.Zero)
			{
				GC.KeepAlive(this);
				return null;
			}

			var node = SoNetBase.Instantiate<SoNode>(handle);

			GC.KeepAlive(this);

			return (SoNode)node;
		}

		/// <summary>
		/// Inserts a node in the list at the given location.
		/// </summary>
		public void InsertChild(SoNode child, int childIndex)
		{
			// The child comes before the index here, unlike ReplaceChild, which takes the index
			// first.
			NativeMethods.OIVR7_SoNodeKitListPart_InsertChild(this.UnmanagedHandle, SoNetBase.GetUnmanagedHandle(child), childIndex);

			GC.KeepAlive(child);
			GC.KeepAlive(this);
		}

		#endregion
	}
	#endregion
}
