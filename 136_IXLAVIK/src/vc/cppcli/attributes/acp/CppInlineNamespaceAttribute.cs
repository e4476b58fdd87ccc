/*
 * Declares an internal, repeatable assembly attribute whose constructor takes an inlineNamespace
 * string and stores nothing.
 */
using System;

namespace vc.cppcli.attributes.acp
{
    /// <summary>
    /// vc.cppcli.attributes.acp.CppInlineNamespaceAttribute
    /// </summary>
    [AttributeUsage( AttributeTargets.Assembly, AllowMultiple=true )]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute( string inlineNamespace ) {}
    }
}
