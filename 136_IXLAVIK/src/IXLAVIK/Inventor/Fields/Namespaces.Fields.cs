// Namespaces that the field files import (using directives) but whose types all live in IXLAVIK.Inventor and
// its folders: declaring them lets those directives resolve (as Namespaces.Part3.cs does for the core files).
namespace IXLAVIK.GUI { }
namespace IXLAVIK.Cluster { }
namespace IXLAVIK.Inventor.Aliases { }
namespace IXLAVIK.Inventor.Anf { }
namespace IXLAVIK.Inventor.Fonts { }
namespace IXLAVIK.Inventor.SIM { }
namespace IXLAVIK.Inventor.Upgrader { }
namespace IXLAVIK.Inventor.WEB { }
