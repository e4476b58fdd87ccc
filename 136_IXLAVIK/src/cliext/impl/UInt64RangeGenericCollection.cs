/*
 * A read-only generic view over the native iterator range that UInt64RangeCollection holds.
 * Enumeration creates a UInt64RangeEnumerator from the dereferenced first and last iterators. The
 * generic Count is worked out by enumeration rather than by the native distance used for
 * ICollection.Count. IsReadOnly is true, and Add, Clear and Remove each throw
 * InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace cliext.impl {
	public partial class UInt64RangeGenericCollection : UInt64RangeCollection, ICollection<ulong>, IEnumerable<ulong> {
		public UInt64RangeGenericCollection(std.UInt64VectorIterator _First, std.UInt64VectorIterator _Last) : base(_First, _Last) {
		}
		
		unsafe int ICollection<ulong>.Count {
			get {
				// Counts the elements by walking the range from the first to the last iterator.
				int count = 0;
				// The using block disposes the enumerator, which frees its native iterators once
				// counting is done.
				using (IEnumerator<ulong> e = ((IEnumerable<ulong>)this).GetEnumerator()) {
					while (e.MoveNext()) {
						count++;
					}
				}
				GC.KeepAlive(this);
				return count;
			}
		}
		
		bool ICollection<ulong>.IsReadOnly {
			[return: MarshalAs(UnmanagedType.I1)]
			get {
				return true;
			}
		}
		
		unsafe IEnumerator<ulong> IEnumerable<ulong>.GetEnumerator() {
			return new UInt64RangeEnumerator(*_Myfirst, *_Mylast);
		}
		
		void ICollection<ulong>.Add(ulong item) {
			throw new InvalidOperationException();
		}
		
		void ICollection<ulong>.Clear() {
			throw new InvalidOperationException();
		}
		
		[return: MarshalAs(UnmanagedType.I1)]
		bool ICollection<ulong>.Remove(ulong item) {
			throw new InvalidOperationException();
		}
	}
}
