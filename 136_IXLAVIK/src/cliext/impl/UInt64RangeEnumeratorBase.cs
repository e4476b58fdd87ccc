/*
 * Holds non-generic enumerator state over a native iterator range. _Myfirst and _Mylast bound the
 * range, a third native iterator _Mynext is held as well, and _Is_reset is the flag that Reset
 * raises. Current reads through _Getval. Dispose frees all three native iterators on both the
 * explicit and the finalizer path, and Dispose() then suppresses finalization.
 */
using System;
using System.Collections;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace cliext.impl {
	internal partial class UInt64RangeEnumeratorBase : IEnumerator, IDisposable {
		internal unsafe std.UInt64VectorIterator* _Myfirst;
		
		internal unsafe std.UInt64VectorIterator* _Mynext;
		
		internal unsafe std.UInt64VectorIterator* _Mylast;
		
		/// <summary>
		/// Set to true by Reset; Reset changes nothing else.
		/// </summary>
		internal bool _Is_reset;
		
		private unsafe void DestroyIterators() {
			NativeApi.Delete(this._Myfirst, 8UL);
			NativeApi.Delete(this._Mylast, 8UL);
			NativeApi.Delete(this._Mynext, 8UL);
			GC.KeepAlive(this);
		}
		
		private unsafe void FinalizeIterators() {
			NativeApi.Delete(this._Myfirst, 8UL);
			NativeApi.Delete(this._Mylast, 8UL);
			NativeApi.Delete(this._Mynext, 8UL);
			GC.KeepAlive(this);
		}
		
		public virtual object Current {
			get { return _Getval(); }
		}
		
		public virtual void Reset() {
			_Is_reset = true;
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
			// Dispose(true) frees all three iterators, and GC.SuppressFinalize then stops the
			// finalizer path from running later.
			this.Dispose(true);
			global::System.GC.SuppressFinalize(this);
			global::System.GC.KeepAlive(this);
		}
	}
}
