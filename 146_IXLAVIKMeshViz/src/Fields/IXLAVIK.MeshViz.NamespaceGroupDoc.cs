/*
 * Declares an empty public class whose only member is a parameterless constructor.
 */
namespace IXLAVIK.MeshViz.Fields {
 public class NamespaceGroupDoc {
  public NamespaceGroupDoc(){}
}

}
