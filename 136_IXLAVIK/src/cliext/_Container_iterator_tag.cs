/*
 * An empty marker class with no state, only a parameterless constructor.
 */
using System.Runtime.ExceptionServices;

namespace cliext {
	internal class _Container_iterator_tag {
		public _Container_iterator_tag() {
		}
	}
}
