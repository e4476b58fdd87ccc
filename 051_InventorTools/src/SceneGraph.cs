/*
 * Loads scene files, builds a volume-bounds wireframe and finds nodes by type or name. ReadFile
 * writes failures to standard error and returns null, so callers must check the result.
 * MakeVolBBox builds the same unlit, unpickable wireframe as the box helper, but with a fixed line
 * width of 2 and a fixed packed color. Both search helpers set up a search action to stop at the
 * first match and enter all children, and return the node at the end of the path that was found.
 */
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.VolumeViz.Nodes;

namespace InventorTools
{
	public class SceneGraph
	{
		public static SoSeparator ReadFile(string filename)
		{
			SoInput input = new SoInput();
			if (!input.OpenFile(filename))
			{
				Console.Error.WriteLine("Cannot open file " + filename);
				return null;
			}

			// ReadAll puts all top-level nodes of the file under one new separator, and returns
			// null when reading fails.
			SoSeparator root = SoDB.ReadAll(input);
			if (root == null)
			{
				Console.Error.WriteLine("Problem reading file " + filename);
				return null;
			}

			input.CloseFile();
			return root;
		}

		/// <summary>
		/// volSize gives the corners of the box in the scene's coordinates.
		/// </summary>
		public static SoSeparator MakeVolBBox(SbBox3f volSize)
		{
			SoLightModel lightModel = new SoLightModel();
			lightModel.model.Value = SoLightModel.Models.BASE_COLOR;
			SoDrawStyle drawStyle = new SoDrawStyle();
			drawStyle.lineWidth.Value = 2;
			SoPickStyle pickStyle = new SoPickStyle();
			pickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;

			float minx, miny, minz, maxx, maxy, maxz;
			volSize.GetBounds(out minx, out miny, out minz, out maxx, out maxy, out maxz);
			// The vertex order and the coordIndex below match the box helper: loops for the min-z
			// and max-z faces, then four connecting edges.
			SoVertexProperty vtp = new SoVertexProperty();
			vtp.vertex[0] = new SbVec3f(minx, miny, minz);
			vtp.vertex[1] = new SbVec3f(maxx, miny, minz);
			vtp.vertex[2] = new SbVec3f(maxx, maxy, minz);
			vtp.vertex[3] = new SbVec3f(minx, maxy, minz);
			vtp.vertex[4] = new SbVec3f(minx, miny, maxz);
			vtp.vertex[5] = new SbVec3f(maxx, miny, maxz);
			vtp.vertex[6] = new SbVec3f(maxx, maxy, maxz);
			vtp.vertex[7] = new SbVec3f(minx, maxy, maxz);
			// The packed RGBA value sets one color for the whole wireframe.
			vtp.orderedRGBA[0] = 0xff0000ff;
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

		/// <summary>
		/// The first node of type T (or derived) under root, searching hidden switch children too;
		/// null when there is none.
		/// </summary>
		public static T SearchNode<T>(SoNode root) where T : SoNode
		{
			SoSearchAction searchAction = new SoSearchAction();
			searchAction.SetType(typeof(T));
			searchAction.SetInterest(SoSearchAction.Interests.FIRST);
			searchAction.SetSearchingAll(true);
			searchAction.Apply(root);
			SoPath path = searchAction.GetPath();
			// The path runs from root to the match, so its tail is the node that was found.
			return path == null ? null : path.GetTail() as T;
		}

		/// <summary>
		/// The first node of type T (or derived) named name under root; null when there is none.
		/// </summary>
		public static T SearchName<T>(SoNode root, string name) where T : SoNode
		{
			SoSearchAction searchAction = new SoSearchAction();
			searchAction.SetType(typeof(T));
			// A node must match both the type and this name.
			searchAction.SetName(name);
			searchAction.SetInterest(SoSearchAction.Interests.FIRST);
			searchAction.SetSearchingAll(true);
			searchAction.Apply(root);
			SoPath path = searchAction.GetPath();
			return path == null ? null : path.GetTail() as T;
		}
	};

}
