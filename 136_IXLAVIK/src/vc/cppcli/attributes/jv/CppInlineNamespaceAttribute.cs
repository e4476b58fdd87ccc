/*
 * Assembly-level attribute that may be applied many times; its string argument is discarded.
 */
using System;

namespace vc.cppcli.attributes.jv
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string A_0)
        {
        }
    }
}
