/*
 * An empty marker class with no state; both constructors, including the copying one, do nothing.
 */
using System.Runtime.ExceptionServices;

namespace cliext {
	internal class _Int_iterator_tag {
		public _Int_iterator_tag(_Int_iterator_tag other) {
		}
		
		public _Int_iterator_tag() {
		}
	}
}
