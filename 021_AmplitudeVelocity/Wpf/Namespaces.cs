// Namespaces the WPF MainWindow imports that hold no type (so no assembly carries them): declared here for its using lines.
namespace IXLAVIK.Inventor.Base { }
