/*
 * Displays a mesh and its value sets in an examiner viewer. A 3D scene holds the scalar, vector,
 * streamline and probe views, and a 2D overlay holds a legend and labels. Show is the single entry
 * point and must run first: BuildDataMappings creates the switch of per-set colour mappings, and
 * every sub-viewer is then handed that switch's whichChild field. Changing that index therefore
 * changes the data set used by all views and by the legend together. StartShow runs last, once the
 * root graph is complete.
 */
using System.Windows.Forms;

 
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Draggers;
 
using IXLAVIK.MeshViz.Nodes;
using IXLAVIK.MeshViz.Data;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.Inventor.Misc;

namespace Meteo2D
{
    public class MeshViewer
    {
        /// <summary>
        /// These match the standard Inventor switch constants: -3 traverses all children and -1
        /// traverses none.
        /// </summary>
        static public int  ALL = - 3;
        static public int  NONE = - 1 ;
	             
        PoNonLinearValueLegend3 _DataLegend;
        SoSwitch _DataSwitch,_DataLegendSwitch;
        SoSeparator _Root;
        SoSeparator _Scene3D,_SceneScalar,_SceneStream,_SceneVec,_SceneProbe;
        SoAnnotation _Scene2D;

        /// <summary>
        /// Number of value sets in the mesh; this is also the number of children in _DataSwitch.
        /// </summary>
        int _DataSetNum;
        /// <summary>
        /// Initial whichChild of _DataSwitch, so set 0 is shown first.
        /// </summary>
        int _DataSetIndex;
        int _NumIsoValues;
        float[] _Vmin;
        float[] _Vmax;
        float _ScaleFactor;

        PoIsovaluesList _IsoValues;
        PoNonLinearDataMapping2 _DataMapping,_ModuleDataMapping;
        SbBox3f _BoundingBox;
        SbVec3f _DraggerNormal;
     
        Scalar2DViewer _Mesh2DScalarViewer;
        Vec2DViewer _Mesh2DVecViewer;
        StreamViewer _MeshStreamViewer;
        ProbeViewer _MeshProbeViewer;
        SoWinExaminerViewer _viewer;

        /// <summary>
        /// These sub-viewer accessors return null until Show has run. The vector and stream viewers
        /// also stay null when the mesh has no vector sets.
        /// </summary>
        public Scalar2DViewer scalarViewer
        {
            get
            {
                return _Mesh2DScalarViewer;
            }
        }

        public StreamViewer streamViewer
        {
            get
            {
                return _MeshStreamViewer;
            }
        }

        public Vec2DViewer vec2DViewer
        {
            get
            {
                return _Mesh2DVecViewer;
            }
        }

        public ProbeViewer probViewer
        {
            get
            {
                return _MeshProbeViewer;
            }
        }
        

        public MeshViewer()
        {
            _DataSetIndex = 0 ;
            _ScaleFactor = 1.0f;
            _NumIsoValues = 16;
            _DraggerNormal = new SbVec3f(0,0,1);
        }


        public void Show(PoMeshProperty mesh_node , PoDomain domain, SoWinExaminerViewer viewer)
        {
            _viewer = viewer;
            PbMesh m = mesh_node.GetMesh();

            // This must come first, because every sub-viewer below is given
            // _DataSwitch.whichChild, and BuildDataMappings creates _DataSwitch.
            BuildDataMappings(m);

            // Computes domain bounding box
            if (domain != null)
                _BoundingBox.SetBounds(domain.min.Value, domain.max.Value);
            else
                _BoundingBox = m.GetBoundingBox();
            SbVec3f c = _BoundingBox.GetCenter();

           float a, b, d;
           // The largest of the three extents sets the scale; for example, sizes 40, 20 and 5 give
           // sizemax 40 and _ScaleFactor 4.
           _BoundingBox.GetSize(out a, out b, out d);
           float sizemax = (a > b ? a : b);
           if ( d > sizemax) sizemax = d;
           _ScaleFactor = sizemax / 10;
   

           // Build the scene graph
           _SceneScalar = new SoSeparator();
           _SceneVec = new SoSeparator();
           _Mesh2DScalarViewer = new Scalar2DViewer();
           _SceneScalar = _Mesh2DScalarViewer.BuildSceneGraph(m, domain, _DataSwitch.whichChild);

           // Without vector sets, _SceneVec and _SceneStream stay the empty separators created
           // above, so adding them to the scene is harmless.
           if (m.GetNumVecsSet()>0)
            {
                _Mesh2DVecViewer = new Vec2DViewer();
                _SceneVec = _Mesh2DVecViewer.BuildSceneGraph(m, domain, _DataSwitch.whichChild, _ModuleDataMapping);
            }

           _SceneStream = new SoSeparator();
           if (m.GetNumVecsSet() > 0)
            {
                _MeshStreamViewer = new StreamViewer();
                _SceneStream = _MeshStreamViewer.BuildSceneGraph(m, domain, _DataSwitch.whichChild, _ModuleDataMapping);
            }


            // The probe viewer fills this group, and BuildScene2D then places it in the overlay,
            // so probe text is drawn in 2D screen space.
            SoGroup probe_text_info_group = new SoSeparator();
            _SceneProbe = new SoSeparator();
            _SceneProbe.boundingBoxCaching.Value = SoSeparator.Cachings.OFF;
            _MeshProbeViewer = new ProbeViewer();
            _SceneProbe = _MeshProbeViewer.BuildSceneGraph(mesh_node, domain, _DataSwitch.whichChild, probe_text_info_group);
            

           BuildScene2D(probe_text_info_group);

           SoPerspectiveCamera camera = new SoPerspectiveCamera();

           SoOrthographicCamera camera1 = new SoOrthographicCamera();
           // LEAVE_ALONE keeps the overlay camera from adjusting to the window aspect ratio.
           camera1.viewportMapping.Value =
                  SoCamera.ViewportMappings.LEAVE_ALONE;

           _Scene3D = new SoSeparator();
           _Scene3D.SetName("Scene3D");
           _Scene3D.AddChild(camera);
           _Scene3D.AddChild(mesh_node);
           // The switch sits in front of the sub-scenes so that the chosen mapping and isovalue
           // list are current when they are traversed.
           _Scene3D.AddChild(_DataSwitch);
     
           _Scene3D.AddChild(_SceneScalar);
           _Scene3D.AddChild(_SceneStream);
           _Scene3D.AddChild(_SceneProbe);
           _Scene3D.AddChild(_SceneVec);
           _Root = new SoSeparator();
           _Root.AddChild(_Scene3D);
           _Root.AddChild(camera1);
           // _Scene3D is a separator, so its traversal state does not leak out; the switch is
           // traversed again here so the 2D legend sees the same mapping.
           _Root.AddChild(_DataSwitch);
           _Root.AddChild(_Scene2D);
   
           StartShow();
        }

        void BuildDataMappings(PbMesh mesh)
        {
            // Five colours running green, cyan, blue, magenta, red form the colour ramp shared by
            // every mapping.
            uint numRGB = 5;
            SbColor[] color = new SbColor[numRGB];
            color[0] = new SbColor(0.0f, 1.0f, 0.0f);
            color[1] = new SbColor(0.0f, 1.0f, 1.0f);
            color[2] = new SbColor(0.0f, 0.0f, 1.0f);
            color[3] = new SbColor(1.0f, 0.0f, 1.0f);
            color[4] = new SbColor(1.0f, 0.0f, 0.0f);


             _DataSetNum = (int) mesh.GetNumValuesSet();
             _Vmin = new float[_DataSetNum];
             _Vmax = new float[_DataSetNum];
            _DataSwitch = new SoSwitch();
            _DataSwitch.whichChild.Value = _DataSetIndex;

            float val;
            int j ;

            // Each value set gets its own group holding a mapping and an isovalue list; the
            // group's index in the switch equals the set index.
            for (int i = 0; i < _DataSetNum; i++)
            {
                _DataMapping = new PoNonLinearDataMapping2();
                mesh.GetMinValuesSet(i , out _Vmin[i]);
                mesh.GetMaxValuesSet(i, out _Vmax[i]);
       
                _DataMapping.type.Value = PoNonLinearDataMapping2.Types.LINEAR_PER_LEVEL;
                // Control values are evenly spaced from min to max. For example, min 0 and max 8
                // give a step of 2 and values 0, 2, 4, 6, 8. If min equals max, all five values
                // are equal.
                float dvmin = (_Vmax[i] - _Vmin[i]) / (numRGB - 1);
                val = _Vmin[i];
                for (j = 0; j < numRGB; j++)
                {
                    _DataMapping.value[j] = val;
                    _DataMapping.color[j] = color[j];
                    val += dvmin;
                }

                _IsoValues = new PoIsovaluesList();
                // This builds a regular list of _NumIsoValues values (16 by default) spanning the
                // set's range.
                _IsoValues.SetRegularIsoList( _Vmin[i] , _Vmax[i] , _NumIsoValues);

                SoGroup g = new SoGroup();
                g.AddChild(_DataMapping);
                g.AddChild(_IsoValues);
                _DataSwitch.AddChild(g);
            }

            // Computes vector module bounds
            _ModuleDataMapping = new PoNonLinearDataMapping2();
            _ModuleDataMapping.type.Value = PoNonLinearDataMapping2.Types.LINEAR_PER_LEVEL;

                float vmmin, vmmax;

                // Only vector set 0 defines the module range. If either bound is unavailable, the
                // method returns and the module mapping keeps its type but no control values.
                if (!mesh.GetMinVecsSet(0, out vmmin)) return;
                if (!mesh.GetMaxVecsSet(0, out vmmax)) return;

                float dvmin2 = (vmmax - vmmin) / (numRGB - 1);
                val = vmmin;
                for (j = 0; j < numRGB; j++)
                {
                    _ModuleDataMapping.value[j] = val;
                    _ModuleDataMapping.color[j] = color[j];
                    val += dvmin2;
                }
       }


        void BuildScene2D(SoGroup probe_text_info_group)
        {
            SoFont font = new SoFont();
            font.size.Value = 12;

            SoTranslation text_pos = new SoTranslation();
            // With the overlay camera, this places the label near the bottom-right corner; right
            // justification keeps it inside the view.
            text_pos.translation.SetValue(0.95f, -0.95f,-1.0f);

            SoText2 text = new SoText2();
            text.stringField.SetValue("Meteo");
            text.justification.Value = SoText2.Justifications.RIGHT;
            
            SoSeparator datalegendNode = GetLegend("Courier New");

            _DataLegendSwitch = new SoSwitch();
            _DataLegendSwitch.AddChild(datalegendNode);
            _DataLegendSwitch.whichChild.Value = MeshViewer.ALL;

            SoPickStyle pickStyle = new SoPickStyle();
            // This comes first in the annotation so that no overlay element, including the legend,
            // can be picked.
            pickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;

            _Scene2D = new SoAnnotation();

            _Scene2D.AddChild(pickStyle);
            _Scene2D.AddChild(_DataLegendSwitch);
            // The font is added after the legend switch, so it affects only the label and the
            // probe text; the legend gets its font from GetLegend.
            _Scene2D.AddChild(font);
            _Scene2D.AddChild(text_pos);
            _Scene2D.AddChild(text);
            _Scene2D.AddChild(probe_text_info_group);

        }

        SoSeparator GetLegend(string fontName)
        {
            // These two 2D points place the legend along the left edge of the overlay.
            SbVec2f pos = new SbVec2f(-.95f, -.95f);
            SbVec2f size = new SbVec2f(-.75f, .95f);
            _DataLegend = new PoNonLinearValueLegend3(pos, size);

            // Do not display background
            _DataLegend.Set("backgroundApp.drawStyle", "style INVISIBLE");
            _DataLegend.Set("backgroundBorderApp.drawStyle", "style INVISIBLE");

            // Change font  
            PoMiscTextAttr attr = new PoMiscTextAttr();
            attr.fontName.Value = fontName;
 
            // The text attribute is wrapped in the same separator as the legend, so the font name
            // stays scoped to the legend.
            SoSeparator __DataLegendSeparator = new SoSeparator();
            __DataLegendSeparator.AddChild(attr);
            __DataLegendSeparator.AddChild(_DataLegend);
            return __DataLegendSeparator;
        }
            
        void StartShow()
        {
            // This must be called after _Root is complete; ViewAll then fits the viewer's camera
            // to the whole scene.
            _viewer.SetSceneGraph(_Root);
            _viewer.ViewAll();	

        }

   }
}
