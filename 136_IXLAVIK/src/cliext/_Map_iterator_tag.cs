/*
 * An empty marker class with no state, only a parameterless constructor.
 */
using System.Runtime.ExceptionServices;

namespace cliext {
	internal class _Map_iterator_tag {
		public _Map_iterator_tag() {
		}
	}
}
