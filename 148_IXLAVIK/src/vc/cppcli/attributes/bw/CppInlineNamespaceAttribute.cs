/*
 * Declares an assembly-level attribute that can be applied repeatedly, each with one string
 * argument.
 */
using System;

namespace vc.cppcli.attributes.bw
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string ns) { }
    }
}
