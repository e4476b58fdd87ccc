/*
 * Declares an empty public class whose only member is a parameterless constructor.
 */
namespace IXLAVIK.MeshViz.Elements {
 public class NamespaceGroupDoc {
  public NamespaceGroupDoc(){}
}

}
