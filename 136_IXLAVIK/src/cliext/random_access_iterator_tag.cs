/*
 * An empty marker class with no state, only a parameterless constructor.
 */
using System.Runtime.ExceptionServices;

namespace cliext {
	internal class random_access_iterator_tag {
		public random_access_iterator_tag() {
		}
	}
}
