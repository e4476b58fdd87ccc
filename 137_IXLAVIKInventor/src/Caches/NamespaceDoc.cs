/*
 * Empty public class with no members, state or behavior.
 */
namespace IXLAVIK.Inventor.Caches;

public class NamespaceDoc
{
}
