namespace IXLAVIK.Inventor.Gui.View {
    /// <summary>
    /// Documentation holder for the view namespace.
    /// </summary>
    public class NamespaceDoc {
        /// <summary>
        /// Holds no state; this class exists only to carry documentation.
        /// </summary>
        public NamespaceDoc() {
        }
    }
}
