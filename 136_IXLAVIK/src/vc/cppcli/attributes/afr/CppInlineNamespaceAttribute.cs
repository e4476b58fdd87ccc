/*
 * Defines an internal assembly-level attribute allowed several times; its constructor accepts a
 * string and keeps no state.
 */
using System;

namespace vc.cppcli.attributes.afr
{
    /// <summary>
    /// vc.cppcli.attributes.afr.CppInlineNamespaceAttribute
    /// </summary>
    [AttributeUsage( AttributeTargets.Assembly, AllowMultiple=true )]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute( string inlineNamespace ) {}
    }
}
