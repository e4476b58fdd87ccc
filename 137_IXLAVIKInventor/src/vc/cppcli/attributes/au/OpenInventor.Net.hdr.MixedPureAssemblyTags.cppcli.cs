/*
 * Declares an assembly-level attribute whose constructor takes a namespace string and stores
 * nothing, and three empty marker classes in vc.cppcli.modopts.
 */
namespace vc.cppcli.attributes.au {
using System;
using System.Reflection;
using vc.cppcli.attributes.au;
using System.Runtime.CompilerServices;
using MV = global::vc.cppcli.modopts;

[
AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)
]
internal class CppInlineNamespaceAttribute : Attribute
{
    public CppInlineNamespaceAttribute(
        string namespaceData) {}
}
}
namespace vc.cppcli.modopts {
using System;
using System.Runtime.CompilerServices;
using MV = global::vc.cppcli.modopts;

internal class IsChar16_t {}

internal class IsChar32_t {}

internal class ThisPointer {}

}
