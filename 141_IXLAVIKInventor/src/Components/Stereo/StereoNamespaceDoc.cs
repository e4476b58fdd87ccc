namespace IXLAVIK.Inventor.Components.Stereo {
    /// <summary>
    /// Documentation holder for the stereo components namespace.
    /// </summary>
    public class NamespaceDoc {
        /// <summary>
        /// Holds no state; this class exists only to carry documentation.
        /// </summary>
        public NamespaceDoc() {
        }
    }

    /// <summary>
    /// Documentation holder for the stereo components namespace group.
    /// </summary>
    public class NamespaceGroupDoc {
        /// <summary>
        /// Holds no state; this class exists only to carry documentation.
        /// </summary>
        public NamespaceGroupDoc() {
        }
    }
}
