/*
 * An empty marker class with no state, only a parameterless constructor.
 */
using System.Runtime.ExceptionServices;

namespace cliext {
	internal class forward_iterator_tag {
		public forward_iterator_tag() {
		}
	}
}
