/*
 * Declares an assembly-level attribute, usable repeatedly, whose constructor takes a string but
 * stores nothing.
 */
using System;

namespace vc.cppcli.attributes.qg
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string _)
        {
        }
    }
}
