/*
 * Builds an unlit, unpickable wireframe of an axis-aligned box as a scene-graph subtree, and finds
 * the bounds of a scene. When the scene holds volume data, its extent is used in place of a
 * computed bounding box.
 */
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.VolumeViz.Nodes;

namespace InventorTools
{
	public class Bbox
	{
		/// <summary>
		/// The property nodes are added before the line set because a separator's children affect
		/// only the siblings after them, and the separator keeps them from reaching the rest of the
		/// scene.
		/// </summary>
		public static SoSeparator MakeBBox(SbBox3f box, SbColor color, float width)
		{
			SoLightModel lightModel = new SoLightModel();
			lightModel.model.Value = SoLightModel.Models.BASE_COLOR;

			SoDrawStyle drawStyle = new SoDrawStyle();
			drawStyle.lineWidth.Value = width;

			SoPickStyle pickStyle = new SoPickStyle();
			pickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;

			float minx, miny, minz, maxx, maxy, maxz;
			box.GetBounds(out minx, out miny, out minz, out maxx, out maxy, out maxz);

			SoVertexProperty vtp = new SoVertexProperty();
			// Vertices 0 to 3 form the min-z face and 4 to 7 the max-z face with the same x and y
			// layout, so vertices i and i+4 share a vertical edge.
			vtp.vertex[0] = new SbVec3f(minx, miny, minz);
			vtp.vertex[1] = new SbVec3f(maxx, miny, minz);
			vtp.vertex[2] = new SbVec3f(maxx, maxy, minz);
			vtp.vertex[3] = new SbVec3f(minx, maxy, minz);
			vtp.vertex[4] = new SbVec3f(minx, miny, maxz);
			vtp.vertex[5] = new SbVec3f(maxx, miny, maxz);
			vtp.vertex[6] = new SbVec3f(maxx, maxy, maxz);
			vtp.vertex[7] = new SbVec3f(minx, maxy, maxz);
			vtp.orderedRGBA[0] = color.GetPackedValue();

			// A -1 ends a polyline. The two face loops repeat their first vertex to close, and
			// four two-point edges join them, giving 12 edges in total.
			int[] coordIndex = {
				0, 1, 2, 3, 0, -1,
				4, 5, 6, 7, 4, -1,
				0, 4, -1,
				1, 5, -1,
				2, 6, -1,
				3, 7
			};
			SoIndexedLineSet lineSet = new SoIndexedLineSet();
			lineSet.vertexProperty.Value = vtp;
			lineSet.coordIndex.SetValues(0, coordIndex);

			SoSeparator bbSep = new SoSeparator();
			bbSep.AddChild(lightModel);
			bbSep.AddChild(pickStyle);
			bbSep.AddChild(drawStyle);
			bbSep.AddChild(lineSet);

			return bbSep;
		}

		public static SbBox3f GetBbox(SoNode node)
		{
			// Returns the extent of the first volume-data node found.
			var volumedata = SceneGraph.SearchNode<SoVolumeData>(node);

			if(volumedata!=null)
			{
				return volumedata.extent.Value;
			}

			// The action needs a viewport region; here it is 1 by 1.
			SoGetBoundingBoxAction bboxAction = new SoGetBoundingBoxAction(new SbViewportRegion(1, 1));
			bboxAction.Apply(node);
			return bboxAction.GetBoundingBox();
		}
	}
}
