// A namespace this program imports that holds no type (so no assembly carries it): declared here for its using line.
namespace IXLAVIK.Inventor.Logger { }
