/// <summary>
/// The IXLAVIK.Inventor.Wpf namespace contains the WPF viewer components.
/// </summary>
namespace IXLAVIK.Inventor.Wpf
{
    /// <summary>
    /// Needed for Namespace Comments.
    /// </summary>
    class NamespaceDoc
    {
    }
}
