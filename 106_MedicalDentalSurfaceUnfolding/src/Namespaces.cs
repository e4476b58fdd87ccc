// Namespaces this program imports that hold no type (so no assembly carries them): declared here for its using lines.
namespace IXLAVIK.Medical.Sample.Controls { }
namespace IXLAVIK.Inventor.Properties { }
namespace IXLAVIK.Inventor.Win.Windows { }
namespace IXLAVIK.VolumeViz.Engines { }
