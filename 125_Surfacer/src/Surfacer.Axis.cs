using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.MeshViz.Graph;

namespace Surfacer
{
	public partial class Surfacer
	{
		// Three linear axes (x, y and z) spanning the box the surface samples fill.
		private SoNode BuildAxis(float xmin, float ymin, float zmin, float xmax, float ymax, float zmax)
		{
			return new PoGroup3Axis3(new SbVec3f(xmin, ymin, zmin), new SbVec3f(xmax, ymax, zmax),
				PoGroup3Axis3.AxisTypes.LINEAR, PoGroup3Axis3.AxisTypes.LINEAR, PoGroup3Axis3.AxisTypes.LINEAR);
		}
	}
}
