using System;

namespace vc.cppcli.attributes.bx;

/// <summary>
/// Assembly-level marker for the generated C++/CLI bridge.
/// </summary>
[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
internal class CppInlineNamespaceAttribute(string CppInlineNamespaceName) : Attribute { }
