// Namespaces that the VolumeViz files import (using directives) but whose types all live in IXLAVIK.Inventor,
// IXLAVIK.VolumeViz and their folders: declaring them lets those directives resolve (as 118's Namespaces.cs does).
namespace IXLAVIK.Internal { }
namespace IXLAVIK.Inventor.Capi { }
namespace IXLAVIK.Inventor.RemoteComputing { }
