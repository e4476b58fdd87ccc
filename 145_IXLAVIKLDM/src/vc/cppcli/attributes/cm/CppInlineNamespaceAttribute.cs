using System;

namespace vc.cppcli.attributes.cm
{
   using System;

   /// <summary>
   /// Specifies a namespace to be written <b>inline</b>. 
   /// </summary>
   [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
   internal class CppInlineNamespaceAttribute : System.Attribute
   {
      /// <summary>
      /// Name of the inline namespace, e.g. "LibraryF.Debugging".
      /// </summary>
      /// <param name="inlinedNamespace">The nested namespace name.</param>
      public CppInlineNamespaceAttribute(System.String inlinedNamespace)
      {
      }
   } // *** internal class CppInlineNamespaceAttribute : System.Attribute ***



} // *** Namespace : vc.cppcli.attributes.cm ***
