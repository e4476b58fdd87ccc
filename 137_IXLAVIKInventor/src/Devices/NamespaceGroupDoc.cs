/*
 * Empty public class holding no members, fields or behavior at all.
 */
namespace IXLAVIK.Inventor.Devices;

public class NamespaceGroupDoc
{
}
