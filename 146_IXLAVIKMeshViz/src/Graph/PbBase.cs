namespace IXLAVIK.MeshViz.Graph
{
using System;

	/// <summary>
	/// Base of the MeshViz data objects (domains, data mappings, isovalue lists, text attributes, numeric
	/// formats and meshes): a managed wrapper over one native object, which each class's constructor makes.
	/// </summary>
	public abstract class PbBase : IXLAVIK.Inventor.SoNetBase
	{
		protected internal PbBase(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}
	}
}
