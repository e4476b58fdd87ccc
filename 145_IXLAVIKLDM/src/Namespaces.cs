// Namespaces that the LDM files import (using directives) but whose types all live in IXLAVIK.Inventor,
// IXLAVIK.LDM and their folders: declaring them lets those directives resolve (as 118's Namespaces.cs does).
namespace IXLAVIK.Inventor.Geom { }
namespace IXLAVIK.Inventor.UI { }
namespace IXLAVIK.Inventor.Registry { }
namespace IXLAVIK.Inventor.SPath { }
namespace IXLAVIK.Inventor.Fields.ReaderWriter { }
namespace IXLAVIK.Shared { }
namespace IXLAVIK.LDM.VV { }
