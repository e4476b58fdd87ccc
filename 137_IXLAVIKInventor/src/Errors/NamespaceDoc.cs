/*
 * Empty public class with no members, state or behavior.
 */
namespace IXLAVIK.Inventor.Errors;

public class NamespaceDoc
{
}
