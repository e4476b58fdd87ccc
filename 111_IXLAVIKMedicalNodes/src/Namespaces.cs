// A namespace that MedicalHelper imports (using directive) but whose types live elsewhere: declaring it lets the
// directive resolve.
namespace IXLAVIK.LDM.Utilities { }
