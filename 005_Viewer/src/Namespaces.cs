// Namespaces this program imports that hold no type (so no assembly carries them): declared here for its using lines.
namespace IXLAVIK.Inventor.Base { }
namespace IXLAVIK.Inventor.Fields.SField { }
