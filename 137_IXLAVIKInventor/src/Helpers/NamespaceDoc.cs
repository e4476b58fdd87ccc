/*
 * Empty public class with no members, state or behavior.
 */
namespace IXLAVIK.Inventor.Helpers;

public class NamespaceDoc
{
}
