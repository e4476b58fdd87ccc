// Namespaces that the wrappers and programs import (using directives) but whose types all live in
// IXLAVIK.Inventor: declaring them lets those directives resolve, and the Sb types are then found
// through IXLAVIK.Inventor as before.
// Another assembly sees a namespace only through a public type in it (programs import this one).
namespace IXLAVIK.Inventor.SbLinear { public class NamespaceDoc { } }
namespace IXLAVIK.Inventor.Base { }
namespace IXLAVIK.SbLinear { }
namespace IXLAVIK.Base { }
namespace IXLAVIK.Base.SbLinear { }
namespace IXLAVIK.PanBase { }
