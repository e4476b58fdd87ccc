/*
 * Manages a native scene-graph path, an ordered chain of nodes from a head node, through a managed
 * wrapper. Length queries, appends, pushes, pops and lookups each convert the path and any
 * argument to native pointers and call a Module1 entry point, then keep the managed objects alive
 * across the call. Index-taking methods check the index against the virtual FullLength before
 * calling native code and throw ArgumentOutOfRangeException with the allowed range in the message.
 * Native node or path pointers that come back are turned into managed wrappers, or null when the
 * pointer is null.
 */
using System;

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor
{
	using IXLAVIK.Inventor.Details;
	using IXLAVIK.Inventor.Misc;
	using IXLAVIK.Inventor.Nodes;

	/// <summary>
	/// Created empty by the public constructor, or adopted around an existing native pointer by the
	/// protected one.
	/// </summary>
	public class SoPath : SoBase
	{
		/// <summary>
		/// Throws ObjectDisposedException after disposal; otherwise it reads the node count from
		/// the native path.
		/// </summary>
		public unsafe int Length
		{
			get
			{
				if (base.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
				int result = global::Module1.dafx(ptr);
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Returns the same count as Length but skips the disposed check.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Obsolete since OpenInventor 9.2.0.0. Use Length property instead.")]
		public unsafe int GetLength()
		{
			global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
			int result = global::Module1.dafx(ptr);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Builds a new SoFullPath around this path on every read; nothing is cached.
		/// </summary>
		public SoFullPath FullPath
		{
			get
			{
				return new SoFullPath(this);
			}
		}

		/// <summary>
		/// Upper bound for every index check in this class; a subclass that overrides it changes
		/// the accepted range of GetNode, Copy, Truncate and the FromTail lookups.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual int FullLength
		{
			get
			{
				return this.Length;
			}
		}

		public unsafe void Pop()
		{
			global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
			global::Module1.dafp(ptr);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The three Append overloads call the same native name, and C# picks the native overload
		/// from the argument type: index, node or path.
		/// </summary>
		public unsafe void Append(int childIndex)
		{
			global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
			global::Module1.dafn(ptr, childIndex);
			GC.KeepAlive(this);
		}

		public unsafe void Append(SoNode childNode)
		{
			IntPtr intPtr = SoNetBase.GetUnmanagedHandle(childNode);
			global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
			global::Module1.dafn(ptr, (global::SoNode*)intPtr.ToPointer());
			GC.KeepAlive(childNode);
			GC.KeepAlive(this);
		}

		public unsafe void Append(SoPath fromPath)
		{
			IntPtr intPtr = SoNetBase.GetUnmanagedHandle(fromPath);
			global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
			global::Module1.dafn(ptr, (global::SoPath*)intPtr.ToPointer());
			GC.KeepAlive(this);
		}

		public unsafe void Push(int childIndex)
		{
			global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
			global::Module1.dafo(ptr, childIndex);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// A null native head gives null; otherwise the pointer is turned into a managed SoNode
		/// through Module1.bnyk with typeof(SoNode).
		/// </summary>
		public unsafe SoNode GetHead()
		{
			global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
			global::SoNode* ptr2 = global::Module1.dafj(ptr);
			bool flag = ptr2 == null;
			SoNode result;
			if (flag)
			{
				GC.KeepAlive(this);
				result = null;
			}
			else
			{
				SoNode soNode = (SoNode)global::Module1.bnyk(ptr2, typeof(SoNode));
				GC.KeepAlive(this);
				result = soNode;
			}
			return result;
		}

		/// <summary>
		/// GetTail and the FromTail lookups return null in the same way when the native pointer is
		/// null.
		/// </summary>
		public unsafe SoNode GetNode(int i)
		{
			// Valid i runs from 0 to FullLength - 1; for a path of 4 nodes GetNode(4) throws with
			// "Index out of range [0, 3]".
			bool flag = i >= 0 && i <= this.FullLength - 1;
			SoNode result;
			if (flag)
			{
				global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
				global::SoNode* ptr2 = global::Module1.dafr(ptr, i);
				bool flag2 = ptr2 == null;
				if (flag2)
				{
					GC.KeepAlive(this);
					result = null;
				}
				else
				{
					SoNode soNode = (SoNode)global::Module1.bnyk(ptr2, typeof(SoNode));
					GC.KeepAlive(this);
					result = soNode;
				}
			}
			else
			{
				int fullLength = this.FullLength - 1;
				throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", fullLength));
			}
			return result;
		}

		public unsafe SoNode GetTail()
		{
			global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
			global::SoNode* ptr2 = global::Module1.dafq(ptr);
			bool flag = ptr2 == null;
			SoNode result;
			if (flag)
			{
				GC.KeepAlive(this);
				result = null;
			}
			else
			{
				SoNode soNode = (SoNode)global::Module1.bnyk(ptr2, typeof(SoNode));
				GC.KeepAlive(this);
				result = soNode;
			}
			return result;
		}

		/// <summary>
		/// Checks the start first, then the count; on an empty path FullLength - 1 is -1, so start
		/// 0 fails and the first exception is thrown.
		/// </summary>
		public unsafe SoPath Copy(int startFromNodeIndex, int numNodes)
		{
			bool flag = startFromNodeIndex >= 0 && startFromNodeIndex <= this.FullLength - 1;
			if (flag)
			{
				// numNodes may run from 0 up to the nodes left after the start: with FullLength 4
				// and start 1, 0 to 3 are accepted and 4 throws "[0, 3]".
				bool flag2 = numNodes >= 0 && numNodes <= this.FullLength - startFromNodeIndex;
				if (flag2)
				{
					global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
					global::SoPath* ptr2 = global::Module1.dagc(ptr, startFromNodeIndex, numNodes);
					bool flag3 = ptr2 == null;
					SoPath result;
					if (flag3)
					{
						GC.KeepAlive(this);
						result = null;
					}
					else
					{
						// The copied native path is turned into a managed SoPath through
						// Module1.bogk; a null native result gives null.
						SoPath soPath = (SoPath)global::Module1.bogk(ptr2, typeof(SoPath));
						GC.KeepAlive(this);
						result = soPath;
					}
					return result;
				}
				int fullLength = this.FullLength - startFromNodeIndex;
				throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", fullLength));
			}
			int fullLength2 = this.FullLength - 1;
			throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", fullLength2));
		}

		/// <summary>
		/// Passes 0 as numNodes, which passes the count check for any valid start.
		/// </summary>
		public SoPath Copy(int startFromNodeIndex)
		{
			return this.Copy(startFromNodeIndex, 0);
		}

		/// <summary>
		/// Same as Copy(0, 0), so it still throws on an empty path.
		/// </summary>
		public SoPath Copy()
		{
			return this.Copy(0, 0);
		}

		/// <summary>
		/// Also called by the SoPath(SoNode) constructor right after the native path is created.
		/// </summary>
		public unsafe void SetHead(SoNode node)
		{
			IntPtr intPtr = SoNetBase.GetUnmanagedHandle(node);
			global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
			global::Module1.dafm(ptr, (global::SoNode*)intPtr.ToPointer());
			GC.KeepAlive(node);
			GC.KeepAlive(this);
		}

		public unsafe int FindFork(SoPath path)
		{
			IntPtr intPtr = SoNetBase.GetUnmanagedHandle(path);
			global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
			int result = global::Module1.dagb(ptr, (global::SoPath*)intPtr.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ContainsNode(SoNode node)
		{
			IntPtr intPtr = SoNetBase.GetUnmanagedHandle(node);
			global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
			bool result = global::Module1.dafz(ptr, (global::SoNode*)intPtr.ToPointer()) != 0;
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ContainsPath(SoPath path)
		{
			IntPtr intPtr = SoNetBase.GetUnmanagedHandle(path);
			global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
			bool result = global::Module1.daga(ptr, (global::SoPath*)intPtr.ToPointer()) != 0;
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// i is passed to native code as given, without the range check the FromTail variants
		/// apply.
		/// </summary>
		public unsafe int GetInstanceIndex(int i)
		{
			global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
			int result = global::Module1.dafu(ptr, i);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Same bounds as GetNode: i must be in 0..FullLength - 1.
		/// </summary>
		public unsafe int GetIndexFromTail(int i)
		{
			bool flag = i >= 0 && i <= this.FullLength - 1;
			int result;
			if (flag)
			{
				global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
				int num = global::Module1.dafv(ptr, i);
				GC.KeepAlive(this);
				result = num;
			}
			else
			{
				int fullLength = this.FullLength - 1;
				throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", fullLength));
			}
			return result;
		}

		public unsafe SoNode GetNodeFromTail(int i)
		{
			bool flag = i >= 0 && i <= this.FullLength - 1;
			SoNode result;
			if (flag)
			{
				global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
				global::SoNode* ptr2 = global::Module1.dafs(ptr, i);
				bool flag2 = ptr2 == null;
				if (flag2)
				{
					GC.KeepAlive(this);
					result = null;
				}
				else
				{
					SoNode soNode = (SoNode)global::Module1.bnyk(ptr2, typeof(SoNode));
					GC.KeepAlive(this);
					result = soNode;
				}
			}
			else
			{
				int fullLength = this.FullLength - 1;
				throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", fullLength));
			}
			return result;
		}

		public unsafe int GetIndex(int i)
		{
			bool flag = i >= 0 && i <= this.FullLength - 1;
			int result;
			if (flag)
			{
				global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
				int num = global::Module1.daft(ptr, i);
				GC.KeepAlive(this);
				result = num;
			}
			else
			{
				int fullLength = this.FullLength - 1;
				throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", fullLength));
			}
			return result;
		}

		/// <summary>
		/// start must name an existing node position, 0..FullLength - 1, so truncating to an empty
		/// path by passing FullLength is rejected here.
		/// </summary>
		public unsafe void Truncate(int start)
		{
			bool flag = start >= 0 && start <= this.FullLength - 1;
			if (flag)
			{
				global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
				global::Module1.dafy(ptr, start);
				GC.KeepAlive(this);
			}
			else
			{
				int fullLength = this.FullLength - 1;
				throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", fullLength));
			}
		}

		public unsafe int GetInstanceIndexFromTail(int i)
		{
			bool flag = i >= 0 && i <= this.FullLength - 1;
			int result;
			if (flag)
			{
				global::SoPath* ptr = (global::SoPath*)base.UnmanagedHandle.ToPointer();
				int num = global::Module1.dafw(ptr, i);
				GC.KeepAlive(this);
				result = num;
			}
			else
			{
				int fullLength = this.FullLength - 1;
				throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", "0", fullLength));
			}
			return result;
		}

		/// <summary>
		/// Leaves handle setup to the base constructor for the given command.
		/// </summary>
		protected internal SoPath(ConstructorCommand c)
		: base(c)
		{
		}

		/// <summary>
		/// Registers the given native pointer as this wrapper's handle and builds its field
		/// wrappers; if either step throws, the finally block disposes the partly built object.
		/// </summary>
		protected internal unsafe SoPath(IntPtr obj, SoNetBase.ConstructorCommand c)
		: base(ConstructorCommand.Import)
		{
			bool flag = false;
			try
			{
				IntPtr intPtr;
				intPtr = new IntPtr(obj.ToPointer());
				base.SetUnmanagedHandle(intPtr, true);
				base.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				bool flag2 = !flag;
				if (flag2)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Asks the native side to create a new object by the type name "SoPath", then adopts the
		/// returned pointer through the constructor above.
		/// </summary>
		public unsafe SoPath() : this(new IntPtr(global::Module1.NewNativeObject("SoPath")), SoNetBase.ConstructorCommand.CreateInstance) { }

		/// <summary>
		/// A path that starts at node.
		/// </summary>
		public SoPath(SoNode node) : this() { SetHead(node); }
	}
}
