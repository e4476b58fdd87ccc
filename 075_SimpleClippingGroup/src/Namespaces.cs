// Namespaces this program imports that hold no type (so no assembly carries them): declared here for its using lines.
namespace IXLAVIK.Inventor.Interaction { }
namespace IXLAVIK.Inventor._2DViewerManipulators { }
namespace IXLAVIK.Inventor.Base { }
namespace IXLAVIK.Inventor.Win.Components { }
