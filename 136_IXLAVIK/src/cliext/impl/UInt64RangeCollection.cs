/*
 * Exposes the native range between two 64-bit-value vector iterators as a non-generic collection.
 * _Myfirst and _Mylast point at the native iterators that bound the range. Count measures the
 * distance between them on the native side, and enumeration passes both iterators by value to a
 * new UInt64RangeEnumerator. Dispose frees both iterator allocations on either path.
 */
using System;
using System.Collections;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace cliext.impl {
	public partial class UInt64RangeCollection : ICollection, IEnumerable, IDisposable {
		internal unsafe std.UInt64VectorIterator* _Myfirst;
		
		internal unsafe std.UInt64VectorIterator* _Mylast;
		
		private unsafe void DestroyIterators() {
			NativeApi.Delete(this._Myfirst, 8UL);
			NativeApi.Delete(this._Mylast, 8UL);
			GC.KeepAlive(this);
		}
		
		private unsafe void FinalizeIterators() {
			NativeApi.Delete(this._Myfirst, 8UL);
			NativeApi.Delete(this._Mylast, 8UL);
			GC.KeepAlive(this);
		}
		
		unsafe int ICollection.Count {
			get {
				// The native distance between first and last is narrowed to int.
				int count = (int)NativeApi.IteratorDistance(*_Myfirst, *_Mylast);
				GC.KeepAlive(this);
				return count;
			}
		}
		
		bool ICollection.IsSynchronized {
			[return: MarshalAs(UnmanagedType.I1)]
			get {
				return false;
			}
		}
		
		object ICollection.SyncRoot {
			get {
				// Returns the collection itself as the lock object; since IsSynchronized is false,
				// callers who need locking must use this object themselves.
				return this;
			}
		}
		
		unsafe IEnumerator IEnumerable.GetEnumerator() {
			// Both iterators are dereferenced and passed by value to the new enumerator.
			return new UInt64RangeEnumerator(*_Myfirst, *_Mylast);
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing) {
			if (disposing) {
				DestroyIterators();
			}
			else {
				FinalizeIterators();
			}
		}
		
		public void Dispose() {
			this.Dispose(true);
			// The iterators have already been freed by Dispose(true), so GC.SuppressFinalize keeps
			// the finalizer path from running afterwards.
			global::System.GC.SuppressFinalize(this);
			global::System.GC.KeepAlive(this);
		}
	}
}
