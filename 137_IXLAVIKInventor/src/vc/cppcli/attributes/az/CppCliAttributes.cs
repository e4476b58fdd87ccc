/*
 * Declares two identically shaped assembly-level attributes in separate namespaces, each taking
 * one string argument that the empty constructor discards.
 */
using System;
using System.Reflection;

namespace vc.cppcli.attributes.az
{
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  internal class CppInlineNamespaceAttribute : Attribute
  {
    public CppInlineNamespaceAttribute(String o)
    {
    }
  }
}

namespace vc.cppcli.attributes.ba
{
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  internal class CppInlineNamespaceAttribute : Attribute
  {
    public CppInlineNamespaceAttribute(String o)
    {
    }
  }
}
