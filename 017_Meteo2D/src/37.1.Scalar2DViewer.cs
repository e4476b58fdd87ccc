using System;
using System.Linq;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.MeshViz.Data;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
using IXLAVIK.MeshViz.Nodes;

namespace Meteo2D
{
    /// <summary>
    /// Builds the scalar view: filled colours, outline, labelled contours, edges and sides, with
    /// optional altitude from one of the value sets.
    /// </summary>
    public class Scalar2DViewer
    {

        public PoMeshContouring.AnnotPaths[] annoPathItems = new PoMeshContouring.AnnotPaths[]{
                                                                              PoMeshContouring.AnnotPaths.TANGENTIAL_PATH, 
                                                                              PoMeshContouring.AnnotPaths.HORIZONTAL_PATH, 
                                                                              PoMeshContouring.AnnotPaths.VERTICAL_PATH};
        public PoMeshContouring.AnnotCrossStatusType[] annoCrossItems = new PoMeshContouring.AnnotCrossStatusType[]{
                                                                          PoMeshContouring.AnnotCrossStatusType.CROSS_CONTOUR, 
                                                                          PoMeshContouring.AnnotCrossStatusType.DONT_CROSS_CONTOUR, 
                                                                          PoMeshContouring.AnnotCrossStatusType.CROSS_MINOR_CONTOUR};

        private PoMeshFilled _MeshFilled;
        private PoMeshLimit _MeshLimit;
		private PoMeshLines _MeshLines;
        private PoMeshContouring _MeshContouring;
		private PoMeshSides _MeshSides;
		// switch node for each mesh
		private SoSwitch _MeshFilledSwitch;
		private SoSwitch _MeshLimitSwitch;
		private SoSwitch _MeshLinesSwitch;
		private SoSwitch _MeshContouringSwitch;
		private SoSwitch _MeshSidesSwitch;
		// default value for annotations
		public static float DEFAULT_GAP = (float)0.3;
        /// <summary>
        /// 0 leaves the library default font size, as the comment states.
        /// </summary>
        public static float DEFAULT_FONT_SIZE = (float)0;//valeur par defaut dans la bibliotheque (2% hauteur din maillage)


        private PoDomain _domain;
        private float[] _Vmin;
        private float[] _Vmax;
		private int _DataSetNum;    
        // is altitude enabled
		private Boolean _altitudeEnabled;
        //altitude dataset index (-1 to disable it)
		private short _ZDataSetIndex;
		public short ZDataSetIndex
		{
			get
			{
				return _ZDataSetIndex;
			}
			set
			{
				_ZDataSetIndex = value;
			}
		}
		public Scalar2DViewer()
        {
            _ZDataSetIndex = -1;
		}


        public SoSeparator BuildSceneGraph(PbMesh pb_mesh,PoDomain domain, SoSFInt32 which_dataSet)
        {
            //recuperation du maillage
            SoSeparator root = new SoSeparator();
			// Keeps the min and max of each value set so later altitude changes need not query the
			// mesh.
			_DataSetNum = pb_mesh.GetNumValuesSet();
			_Vmin = new float[_DataSetNum];
			_Vmax = new float[_DataSetNum];

            //recuperation des valeurs bornes inf et suo des donnees associees au maillage
			for(int i=0; i<_DataSetNum ; i++)
			{				
				pb_mesh.GetMinValuesSet(i, out _Vmin[i]);
				pb_mesh.GetMaxValuesSet(i, out _Vmax[i]);
			}

			_domain = domain;
            //le shape de base pour faire le rendu est le PoMeshFilled (lignes isovaleur + coloriage entre lignes isovaleur)
			_MeshFilled = new PoMeshFilled();
            _MeshFilled.valuesIndex.ConnectFrom(which_dataSet);
			// Outline, contours, edges and sides all take their altitude from this field, so
			// altitude changes are made only here.
			_MeshFilled.zValuesIndex.Value = _ZDataSetIndex;
			_MeshFilled.coloringType.Value =  PoMesh.ColoringTypes.COLOR_MAPPING;

			// the mesh for the limit : the mesh contour
			_MeshLimit = new PoMeshLimit();
            _MeshLimit.zValuesIndex.ConnectFrom(_MeshFilled.zValuesIndex);
			//the mesh for the contours : lignes isovaleurs pour une information de niveau
			_MeshContouring = new PoMeshContouring();
            _MeshContouring.zValuesIndex.ConnectFrom(_MeshFilled.zValuesIndex);
            _MeshContouring.valuesIndex.ConnectFrom(which_dataSet);
            //ecart entre les annotations afferente aux lignes isointensite
			_MeshContouring.annotGap.Value = (float)0.3;
			_MeshContouring.annotIsContourClip.Value =  true;
			// example of parts customization using SetPart method
			_MeshContouring.Set("minorContourLineApp.drawStyle",
				"linePattern 0xF0F0");
			//permet de changer la couleur de la police utilisee pour les annotatons
			_MeshContouring.Set ("annotTextApp.material",
				"diffuseColor 1. 1. 1.");
			//permet de changer la couleur de fond des annotations
			_MeshContouring.Set("annotBackgroundApp.material",
				"diffuseColor 0.4 0.4 0.4");
			//pour la bordure des carres d'annotation
			_MeshContouring.Set("annotBackgroundBorderApp.material",
				"diffuseColor 1 1 1");

            //option d'affichage des cotours du maillage (facets)
			_MeshLines = new PoMeshLines();
            // -1 draws the edges without value colouring.
            _MeshLines.valuesIndex.Value = -1;//utile si affichage sans couleur
            _MeshLines.zValuesIndex.ConnectFrom(_MeshFilled.zValuesIndex);

            //option de coupe
			_MeshSides = new PoMeshSides();
			_MeshSides.thresholdType.Value= PoMeshSides.ThresholdTypes.THRESHOLD_VALUE;
			_MeshSides.zValuesIndex.ConnectFrom(_MeshFilled.zValuesIndex);

            //seuil de gicumpagbe des facet par rapport a l'axe
			if (_ZDataSetIndex >= 0)
			{
				float zmin; 
				pb_mesh.GetMinValuesSet(_ZDataSetIndex, out zmin);
				float zmax; 
				pb_mesh.GetMaxValuesSet(_ZDataSetIndex, out zmax);
				// The threshold sits 5% of the z range below zmin. Example: zmin 100, zmax 300
				// gives 100 - 200/20 = 90.
				_MeshSides.thresholdValue.Value = zmin-(zmax-zmin)/20;//on coupe pour les facets dont les valeurs en z sont < a 5%
			}
			else
			{
				_MeshSides.thresholdValue.Value = 0;
			}

			// the switches
			_MeshLimitSwitch = new SoSwitch();
			_MeshLimitSwitch.AddChild(_MeshLimit);
			// -3 shows every child (SO_SWITCH_ALL); -1 shows none. Filled, outline and contours
			// start shown, edges and sides start hidden.
			_MeshLimitSwitch.whichChild.Value = MeshViewer.ALL;
			
			_MeshContouringSwitch = new SoSwitch();
			_MeshContouringSwitch.AddChild(_MeshContouring);
			_MeshContouringSwitch.whichChild.Value = MeshViewer.ALL;
			
			_MeshFilledSwitch = new SoSwitch();
			_MeshFilledSwitch.AddChild(_MeshFilled);
			_MeshFilledSwitch.whichChild.Value = MeshViewer.ALL;
			
			_MeshLinesSwitch = new SoSwitch();
			_MeshLinesSwitch.AddChild(_MeshLines);
			_MeshLinesSwitch.whichChild.Value = MeshViewer.NONE;
			
			_MeshSidesSwitch = new SoSwitch();
			_MeshSidesSwitch.AddChild(_MeshSides);
			_MeshSidesSwitch.whichChild.Value = MeshViewer.NONE;
		
            //ajout des domaines autour du maO
			if(null != _domain)
				root.AddChild(_domain);
			root.AddChild(_MeshFilledSwitch);
			root.AddChild(_MeshLimitSwitch);
			root.AddChild(_MeshContouringSwitch);
			root.AddChild(_MeshLinesSwitch);
			root.AddChild(_MeshSidesSwitch);

            return root;
        }

		//***********************************************************************************
		//function for connect or not the data field to graph
		public void PreWriteAction()
		{
			EnableConnection(_MeshFilled, false);
			EnableConnection(_MeshLimit, false);
			EnableConnection(_MeshLines, false);
			EnableConnection(_MeshContouring, false);
			EnableConnection(_MeshSides, false);
		}

		public void PostWriteAction()
		{
			EnableConnection(_MeshFilled, true);
			EnableConnection(_MeshLimit, true);
			EnableConnection(_MeshLines, true);
			EnableConnection(_MeshContouring, true);
			EnableConnection(_MeshSides, true);
		}


		//fonction definie pour connecter ou deconnecter tous les shapes concernes par l'affichage des valeurs
		public void EnableConnection(SoNode node, Boolean flag)
		{
		     SoFieldList fieldList = new SoFieldList();
			int numFields = node.GetFields(fieldList);
	        for (int fieldIndex = 0; fieldIndex < numFields; fieldIndex++)
	        {
		        SoField field = fieldList[fieldIndex];
		        // if this field is connected from something, then
		        // enable or disable connection
				if (field.IsConnected())
				{
					field.EnableConnection(flag);
				}
	        }
		}

		// set visibility of limit : connect limit mesh with switch
		public void SetMeshLimitVisible(Boolean visibleValue)
		{
			if(visibleValue)
			{
				_MeshLimitSwitch.whichChild.Value = MeshViewer.ALL;
			}
			else
			{
				_MeshLimitSwitch.whichChild.Value = MeshViewer.NONE;
			}
		}

		// set visibility of isosurface : connect colored mesh with switch
		public void SetMeshFilledVisible(Boolean visibleValue)
		{
			if(visibleValue)
			{
				_MeshFilledSwitch.whichChild.Value = MeshViewer.ALL;
			}
			else
			{
				_MeshFilledSwitch.whichChild.Value = MeshViewer.NONE;
			}
		}

		// set visibility of contour lines
		public void SetMeshLinesVisible(Boolean visibleValue)
		{
			if(visibleValue)
			{
				_MeshLinesSwitch.whichChild.Value = MeshViewer.ALL;
			}
			else
			{
				_MeshLinesSwitch.whichChild.Value = MeshViewer.NONE;
			}
		}

		// set visibility of isovalue planes
		public void SetMeshContouringVisible(Boolean visibleValue)
		{
			if(visibleValue)
			{
				_MeshContouringSwitch.whichChild.Value = MeshViewer.ALL;
			}
			else
			{
				_MeshContouringSwitch.whichChild.Value = MeshViewer.NONE;
			}
		}

		// set visibility of sides
		public void SetMeshSideVisible(Boolean visibleValue)
		{
			if(visibleValue)
			{
				_MeshSidesSwitch.whichChild.Value = MeshViewer.ALL;
			}
			else
			{
				_MeshSidesSwitch.whichChild.Value = MeshViewer.NONE;
			}
		}

		// set altitude according to z dataset,
		// null or negative value for deactivate altitude
		public void SetAltitudeEnabled(Boolean enabled)
		{
			_altitudeEnabled = enabled;
			
			if(enabled)
			{
				// Turning altitude on with no set chosen falls back to value set 0.
				if(_ZDataSetIndex == -1) _ZDataSetIndex = 0;
				SetAltitudeDataSet(_ZDataSetIndex);
			}
			else
			{
				_MeshFilled.zValuesIndex.Value = -1;
				// Side thresholding is turned off with altitude and is not turned back on in this
				// file.
				_MeshSides.thresholdType.Value = PoMeshSides.ThresholdTypes.THRESHOLD_ZMIN;
			}
		}

		// set the intensité isovaleur curve, for 2D viewer only
		public void SetAltitudeDataSet(short enabledValue)
		{
			_ZDataSetIndex = enabledValue;

			if(_altitudeEnabled)
			{
				_MeshFilled.zValuesIndex.Value = enabledValue;

				float minValue = _Vmin[_ZDataSetIndex];
				float maxValue = _Vmax[_ZDataSetIndex];

				if(null != _domain)
				{
					// to adjust the display of the domain
					SbVec3f min = (SbVec3f)_domain.min.Value;
					SbVec3f max = (SbVec3f)_domain.max.Value;
					// Sets the domain to its own bounds again (AS_IS: the box as given) after the mesh z
					// changes.
					_domain.SetValues(min, max,PoDomain.BoundingBoxTypes.AS_IS);

				}
			}
		}


        // set the annotation path
		public void SetAnnotPath(int index)
		{
			// index must be within annoPathItems (0 to 2), or the array access throws.
			_MeshContouring.annotPath.Value = annoPathItems[index];
		}

		// set the annotation gap
		public void SetAnnotGap(float newvalue)
		{			
            _MeshContouring.annotGap.Value = newvalue;
		}

		// set the annotation font size
		public void SetAnnotFontSize( float newvalue)
		{					
			_MeshContouring.annotFontSize.Value = newvalue;
		}

		// set the annotation cross status flag
		public void SetAnnotCrossStatus(int index)
		{
			// index must be within annoCrossItems (0 to 2).
			_MeshContouring.annotCrossStatus.Value = annoCrossItems[index];
		}

		// activate/desactivate isocontour number
		public void SetContourAnnotEnabled(Boolean enabled)
		{
			_MeshContouring.annotIsVisible.Value = enabled;
		}
		public void SetContourAnnotBackgroundEnabled(Boolean enabled)
		{
			_MeshContouring.annotIsBackground.Value = enabled;
		}

	}
}
