/*
 * Declares an assembly-only attribute that may repeat; its constructor keeps no copy of its string
 * argument.
 */
using System;

namespace vc.cppcli.attributes.yw
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string value)
        {
        }
    }
}
