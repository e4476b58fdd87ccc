/*
 * An empty marker class with no state, only a parameterless constructor.
 */
using System.Runtime.ExceptionServices;

namespace cliext {
	internal class bidirectional_iterator_tag {
		public bidirectional_iterator_tag() {
		}
	}
}
