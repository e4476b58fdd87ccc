/*
 * An empty marker class with no state; both constructors do nothing.
 */
using System.Runtime.ExceptionServices;

namespace cliext {
	internal class input_iterator_tag {
		public input_iterator_tag(input_iterator_tag other) {
		}
		
		public input_iterator_tag() {
		}
	}
}
