/*
 * A generic enumerator over a native 64-bit-value iterator range. Construction, MoveNext and
 * Dispose all go straight to UInt64RangeEnumeratorBase, Current returns _Getval() typed as ulong,
 * and Reset only sets _Is_reset without moving any iterator.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace cliext.impl {
	internal class UInt64RangeEnumerator : UInt64RangeEnumeratorBase, IEnumerator<ulong> {
		public UInt64RangeEnumerator(std.UInt64VectorIterator _First, std.UInt64VectorIterator _Last) : base(_First, _Last) {
		}
		
		public virtual ulong Current {
			get { return _Getval(); }
		}
		
		public override void Reset() {
			_Is_reset = true;
		}
		
		[return: MarshalAs(UnmanagedType.I1)]
		public override bool MoveNext() {
			return base.MoveNext();
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing) {
			base.Dispose(disposing);
		}
	}
}
