/*
 * Empty public class with no members, state or behavior.
 */
namespace IXLAVIK.Inventor.Devices;

public class NamespaceDoc
{
}
