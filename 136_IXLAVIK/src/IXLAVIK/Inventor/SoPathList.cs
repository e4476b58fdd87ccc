/*
 * Holds managed SoPath wrappers in a CollectionBase list and adds typed accessors. Type checks run
 * on each insert, remove, set and validate. CopyFrom fills the list from a native path list,
 * wrapping each native path as an SoPath through Module1.bogk; the SoByteStream.Unconvert
 * overloads use it to build their result.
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

namespace IXLAVIK.Inventor
{
	public class SoPathList : System.Collections.CollectionBase
	{
		public SoPath this[int index]
		{
			get
			{
				SoPath returnResult = (SoPath)List[index];
				GC.KeepAlive(this);
				return returnResult;
			}
			set
			{
				List[index] = value;
			}
		}

		public int Add(SoPath value)
		{
			int returnResult = List.Add(value);
			GC.KeepAlive(this);
			return returnResult;
		}

		public int IndexOf(SoPath value)
		{
			int returnResult = List.IndexOf(value);
			GC.KeepAlive(this);
			return returnResult;
		}

		public void Insert(int index, SoPath value)
		{
			List.Insert(index, value);
		}

		public void Remove(SoPath value)
		{
			List.Remove(value);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(SoPath value)
		{
			bool returnResult = List.Contains(value);
			GC.KeepAlive(this);
			return returnResult;
		}

		protected override void OnInsert(int index, object value)
		{
			if (!typeof(SoPath).IsAssignableFrom(value.GetType()))
			{
				throw new ArgumentException("value must be of type managedType.", "value");
			}
		}

		protected override void OnRemove(int index, object value)
		{
			if (!typeof(SoPath).IsAssignableFrom(value.GetType()))
			{
				throw new ArgumentException("value must be of type managedType.", "value");
			}
		}

		/// <summary>
		/// Only the incoming value is checked; the value it replaces is not.
		/// </summary>
		protected override void OnSet(int index, object oldValue, object newValue)
		{
			if (!typeof(SoPath).IsAssignableFrom(newValue.GetType()))
			{
				throw new ArgumentException("newValue must be of type managedType.", "newValue");
			}
		}

		/// <summary>
		/// Called by CollectionBase before each add, insert, remove and set. A null value fails at
		/// value.GetType() with NullReferenceException.
		/// </summary>
		protected override void OnValidate(object value)
		{
			if (!typeof(SoPath).IsAssignableFrom(value.GetType()))
			{
				throw new ArgumentException("value must be of type managedType.");
			}
		}

		/// <summary>
		/// Appends to the existing items without clearing them. The count is read by treating the
		/// native list as an SbPList.
		/// </summary>
		internal unsafe void CopyFrom(global::SoPathList* nativeList)
		{
			// Build the managed representation
			int length = global::Module1.ctav((global::SbPList*)nativeList);
			for (int value = 0; value < length; value++)
			{
				// Each native path is fetched by index with Module1.ctbj and wrapped with SoPath
				// as the target type. A wrapper of another type makes the cast throw.
				Add((SoPath)global::Module1.bogk(global::Module1.ctbj(nativeList, value), typeof(SoPath)));
			}
		}
	}
}
