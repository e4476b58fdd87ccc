/*
 * Holds managed SoBase wrappers in a CollectionBase list and adds typed accessors. Type checks run
 * on each insert, remove, set and validate. CopyFrom fills the list from a native list: it reads
 * the item count and wraps each native item as an SoBase through Module1.bogf.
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
	public class SoBaseList : System.Collections.CollectionBase
	{
		/// <summary>
		/// Appends to whatever the list already holds and does not clear it first. The count is
		/// read by treating the native list as an SbPList.
		/// </summary>
		internal unsafe void CopyFrom(global::SoBaseList* nativeList)
		{
			// Build the managed representation
			int length = global::Module1.ctav((global::SbPList*)nativeList);
			for (int value = 0; value < length; value++)
			{
				// Each native item is fetched by index with Module1.ctaw and wrapped with SoBase
				// as the target type. Add then runs the type checks on the wrapper.
				Add((IXLAVIK.Inventor.Misc.SoBase)global::Module1.bogf(global::Module1.ctaw(nativeList, value), typeof(IXLAVIK.Inventor.Misc.SoBase)));
			}
		}

		public IXLAVIK.Inventor.Misc.SoBase this[int index]
		{
			get
			{
				IXLAVIK.Inventor.Misc.SoBase returnResult = (IXLAVIK.Inventor.Misc.SoBase)List[index];
				GC.KeepAlive(this);
				return returnResult;
			}
			set
			{
				List[index] = value;
			}
		}

		public int Add(IXLAVIK.Inventor.Misc.SoBase value)
		{
			int returnResult = List.Add(value);
			GC.KeepAlive(this);
			return returnResult;
		}

		public int IndexOf(IXLAVIK.Inventor.Misc.SoBase value)
		{
			int returnResult = List.IndexOf(value);
			GC.KeepAlive(this);
			return returnResult;
		}

		public void Insert(int index, IXLAVIK.Inventor.Misc.SoBase value)
		{
			List.Insert(index, value);
		}

		public void Remove(IXLAVIK.Inventor.Misc.SoBase value)
		{
			List.Remove(value);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(IXLAVIK.Inventor.Misc.SoBase value)
		{
			bool returnResult = List.Contains(value);
			GC.KeepAlive(this);
			return returnResult;
		}

		protected override void OnInsert(int index, object value)
		{
			// Accepts SoBase or any subclass and throws ArgumentException for other types.
			if (!typeof(IXLAVIK.Inventor.Misc.SoBase).IsAssignableFrom(value.GetType()))
			{
				throw new ArgumentException("value must be of type managedType.", "value");
			}
		}

		protected override void OnRemove(int index, object value)
		{
			if (!typeof(IXLAVIK.Inventor.Misc.SoBase).IsAssignableFrom(value.GetType()))
			{
				throw new ArgumentException("value must be of type managedType.", "value");
			}
		}

		/// <summary>
		/// Only the incoming value is checked; the value it replaces is not.
		/// </summary>
		protected override void OnSet(int index, object oldValue, object newValue)
		{
			if (!typeof(IXLAVIK.Inventor.Misc.SoBase).IsAssignableFrom(newValue.GetType()))
			{
				throw new ArgumentException("newValue must be of type managedType.", "newValue");
			}
		}

		/// <summary>
		/// CollectionBase calls this before Add, Insert, Remove and the indexer's set. Because
		/// value.GetType() is called directly, a null value throws NullReferenceException rather
		/// than ArgumentException.
		/// </summary>
		protected override void OnValidate(object value)
		{
			if (!typeof(IXLAVIK.Inventor.Misc.SoBase).IsAssignableFrom(value.GetType()))
			{
				throw new ArgumentException("value must be of type managedType.");
			}
		}

	}
}
