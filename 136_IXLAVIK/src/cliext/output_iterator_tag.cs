/*
 * An empty marker class with no state; both constructors do nothing.
 */
using System.Runtime.ExceptionServices;

namespace cliext {
	internal class output_iterator_tag {
		public output_iterator_tag(output_iterator_tag other) {
		}
		
		public output_iterator_tag() {
		}
	}
}
