using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;

using IXLAVIK.MeshViz.Data;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.MeshViz.Nodes;

namespace PrettyCurve
{
	public partial class PrettyCurve
	{
		/// <summary>
		/// Builds the chart: the 14 points of the first rows of xVert and yVert (with a size per
		/// point) as a 1D mesh, drawn as a curve, bars, labels at the points of indexList, a
		/// scatter and a generalized scatter at the abscissas of coordsFilter, over a domain with
		/// two axes. Intitialize then fills the controls, which switch the parts on and off.
		/// </summary>
		public void LaunchDemo()
		{
			_viewer = new SoWinExaminerViewer(_parent, "Name", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);

			PbIrregularMesh1D data = new PbIrregularMesh1D(xVert[0].Length, xVert[0]);
			data.AddValuesSet(0, yVert[0]);
			data.AddValuesSet(1, sizeVert);
			mesh1D = new PoIrregularMesh1D();
			mesh1D.mesh.Value = data;
			mesh1DHints = new PoMesh1DHints();

			myDomain = new PoDomain();
			myDomain.min.SetValue(0, 0, 0);
			myDomain.max.SetValue(10, 10, 1);
			g2Axis = new PoGroup2Axis(new IXLAVIK.Inventor.SbVec2f(0, 0), new IXLAVIK.Inventor.SbVec2f(10, 10), PoGroup2Axis.AxisTypes.LINEAR, PoGroup2Axis.AxisTypes.LINEAR);

			SoMaterial mat = new SoMaterial();
			mat.diffuseColor.SetValue(1, 0.5f, 0);
			SoSeparator barSep = FillBarSwitch(mat);

			curveLine = new PoCurveLine();
			curveSwitch = new SoSwitch();
			curveSwitch.AddChild(curveLine);
			curveSwitch.whichChild.Value = ALL;

			labelHints = new PoLabelHints();
			PoIndexListFilter labelFilter = new PoIndexListFilter();
			labelFilter.index.SetValues(0, indexList);
			label = new PoLabel();
			labelSwitch = new SoSwitch();
			labelSwitch.AddChild(labelHints);
			labelSwitch.AddChild(labelFilter);
			labelSwitch.AddChild(label);

			scatter = new PoScatter();
			scatterSwitch = new SoSwitch();
			scatterSwitch.AddChild(scatter);

			PoCoordinateListFilter scatterFilter = new PoCoordinateListFilter();
			scatterFilter.coord.SetValues(0, coordsFilter);
			genScatter = new PoGeneralizedScatter();
			genScatter.sizeValuesIndex.Value = 1;
			genScatter.markers.Set1Value(0, new SoSphere());
			genScatterSwitch = new SoSwitch();
			genScatterSwitch.AddChild(scatterFilter);
			genScatterSwitch.AddChild(genScatter);
			genScatterSwitch.whichChild.Value = ALL;

			SoGradientBackground background = new SoGradientBackground();
			background.color0.Value = GraphicBackgroundColor1;
			background.color1.Value = GraphicBackgroundColor2;

			_root = new SoSeparator();
			_root.AddChild(background);
			_root.AddChild(myDomain);
			_root.AddChild(mesh1D);
			_root.AddChild(mesh1DHints);
			_root.AddChild(g2Axis);
			_root.AddChild(curveSwitch);
			_root.AddChild(barSep);
			_root.AddChild(labelSwitch);
			_root.AddChild(scatterSwitch);
			_root.AddChild(genScatterSwitch);
			_viewer.SetSceneGraph(_root);
			_viewer.ViewAll();

			Intitialize();
		}
	}
}
