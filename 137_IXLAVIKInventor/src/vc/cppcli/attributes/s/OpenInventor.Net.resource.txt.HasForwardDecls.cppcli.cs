/*
 * Declares a same-named assembly attribute in another namespace; its constructor discards the
 * string it is given.
 */
namespace vc.cppcli.attributes.s {
using System;
using System.Reflection;
using vc.cppcli.attributes.s;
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
