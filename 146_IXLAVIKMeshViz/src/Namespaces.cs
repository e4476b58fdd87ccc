// Namespaces that the MeshViz files import (using directives) but whose types all live in IXLAVIK.Inventor,
// IXLAVIK.MeshViz and their folders: declaring them lets those directives resolve (as 136's Namespaces files do).
namespace IXLAVIK.CAE.Visualization { }
namespace IXLAVIK.Foundation { }
namespace IXLAVIK.Visualization { }
namespace IXLAVIK.Inventor.Containers { }
namespace IXLAVIK.Inventor.DL { }
namespace IXLAVIK.Inventor.Details.Factories { }
namespace IXLAVIK.Inventor.EXTENSIONS.Quarter { }
namespace IXLAVIK.Inventor.EXTENSIONS.Winforms { }
namespace IXLAVIK.Inventor.EngOps { }
namespace IXLAVIK.Inventor.Engines.DynamicEngines { }
namespace IXLAVIK.Inventor.Engines.StaticEngines { }
namespace IXLAVIK.Inventor.Exceptions.Nodes { }
namespace IXLAVIK.Inventor.FieldsEngines { }
namespace IXLAVIK.Inventor.InventorXT { }
namespace IXLAVIK.Inventor.SensorsAndSystem { }
namespace IXLAVIK.Inventor.SoDBP { }
namespace IXLAVIK.Inventor.StateMasks { }
namespace IXLAVIK.Inventor.VectorMath { }
namespace IXLAVIK.Inventor.Walkers { }
namespace IXLAVIK.Inventor.Writers { }
