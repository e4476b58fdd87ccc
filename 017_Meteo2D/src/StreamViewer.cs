using System;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.MeshViz;
using IXLAVIK.MeshViz.Data;
using IXLAVIK.MeshViz.Nodes;

namespace Meteo2D
{

/*=============================================================================
 !	class: StreamViewer
 !
 /**
 * Definition of the stream line representation used in this meteo application.
 * This class provides an access to several fields to control each parameter of
 * the stream line representation independently.
 * @see Meteo2D.MeshViewer
 */
public class StreamViewer
{
    /// <summary>
    /// Divides the largest bounding-box dimension to size the stream-surface rake; with dim = 100
    /// the rake is 2*100/200 = 1.
    /// </summary>
    public const int WIDTH_FACTOR = 200;

    // Managment of animation start points
    private enum SourceShapeType
    {
      /// <summary>
      /// The numeric values are the indices that SetSourceShape receives, so keep this order.
      /// </summary>
      SOURCE_LINE,   //0
      SOURCE_CIRCLE  //1
    };

    public static float DEFAULT_SOURCE_SHAPE_SIZE = 0.25f;
    /// <summary>
    /// Number of seed points placed on the source shape when the viewer is first built.
    /// </summary>
    public static int DEFAULT_START_POINT = 7;

    /// <summary>
    /// Not read by the shown code; the particle time step is computed from the mesh size in
    /// BuildSceneGraph.
    /// </summary>
    public static float DEFAULT_PARTICLE_TIME_STEP = 0.127f;

    /// <summary>
    /// Shared by every representation through field connections to the stream-line node.
    /// </summary>
    public const int DEF_MAX_STEP_NUM = 10000;

    private SbVec3f _DraggerPos;
    private SbVec3f _DraggerScale;
    private SbRotation _DraggerRotation;

    private PoStreamSurface _MeshStreamSurfaces;
    private PoStreamLine _MeshStreamLines;
    private PoStreamSphereMotion _MeshStreamSphere;
    private PoStreamTadpoleMotion _MeshStreamTadpole;
    private PoStreamLineMotion _MeshStreamLineParticle;
    private PoStreamPointMotion _MeshStreamPoint;


    private SoSeparator _StreamSource;

    private SoSwitch _MeshStreamSwitch;
    private SoSwitch _MeshStreamRepSwitch;
    private SoSwitch _StreamSourceSwitch;

    private float _TadpoleLengthFactor;
    private int _NumStartPoints;
    private SourceShapeType _SourceShape;
    private float _SourceSizeFactor;

    /// <summary>
    /// The source shape starts as a circle with seven points and radius 0.25, in dragger-local
    /// units.
    /// </summary>
    public StreamViewer()
    {
      _NumStartPoints = DEFAULT_START_POINT;
      _SourceShape = SourceShapeType.SOURCE_CIRCLE;
      _SourceSizeFactor = DEFAULT_SOURCE_SHAPE_SIZE;
    }

    /**
     * Returns a visualization of the mesh stream.  The stream lines are drawn
     * using the PoMesh features using vecsIndex vectors.
     * This method is only responsible of building the graph.
     * @param pb_Mesh PbMesh
     * @param domain PoDomain
     * @param which_dataSet SoSFInt32
     * @param module_data_mapping PoDataMapping
     * @return SoSeparator
     */
    public SoSeparator BuildSceneGraph(PbMesh pb_mesh,
                                     PoDomain domain,
                                     SoSFInt32 which_dataSet,
                                     PoDataMapping module_data_mapping )
    {

      // With no vector set there is nothing to integrate, and the caller receives null instead of
      // a graph.
      if (pb_mesh.GetNumVecsSet() < 1)
        return null;

      SoSeparator root_node = new SoSeparator();

      // clever idea : now we take the minimum dimension
      SbBox3f box = new SbBox3f();

      // An explicit domain overrides the mesh bounds, so the step sizes follow the visible region.
      if (domain != null)
         box.SetBounds(domain.min.Value , domain.max.Value);
      else
         box = pb_mesh.GetBoundingBox();

      SbVec3f centerPt = box.GetCenter();

      float w_float, h_float, d_float;

      box.GetSize(out w_float,out h_float,out d_float); // (float &width, float &height, float &depth)

      // dim is the largest of width, height and depth; every length derived below scales with it.
      float dim;
      if (w_float>h_float)
        dim = w_float;
      else
        dim = h_float;

      if (d_float>dim)
        dim = d_float;

      float val;
      // val is the largest vector magnitude of set 0. If it is zero, the two divisions below give
      // infinity or NaN.
      pb_mesh.GetMaxVecsSet(0, out val);
      // A particle travels about 5% of the scene per step at peak speed; with dim = 100 and val =
      // 20 this gives 0.25.
      float deltaTime = 0.05f*dim/val;

      // Kept in the field so the tadpole length starts at twice the time step, 10% of the scene
      // per unit of peak speed.
      _TadpoleLengthFactor = 0.1f*dim/val;

      SbColor[] colors = new SbColor[7];

        colors[ 0 ].SetValue( 1.0f, 1.0f, 1.0f ); // 0 white
        colors[ 1 ].SetValue( 1.0f, 0.0f, 0.0f ); // 1 Red
        colors[ 2 ].SetValue( 0.0f, 1.0f, 0.0f ); // 2 Green
        colors[ 3 ].SetValue( 0.0f, 0.0f, 1.0f ); // 3 Blue
        colors[ 4 ].SetValue( 1.0f, 1.0f, 0.0f ); // 4 yellow
        colors[ 5 ].SetValue( 0.0f, 1.0f, 1.0f ); // 5 cyan
        colors[ 6 ].SetValue( 1.0f, 0.0f, 1.0f ); // 6 purpule


      _MeshStreamLines = new PoStreamLine();
      // Every representation reads vector set 0, the same set that val above was measured on.
      _MeshStreamLines.vecsIndex.Value = 0;
      _MeshStreamLines.coloringType.Value = PoMesh.ColoringTypes.COLOR_INHERITED;
      _MeshStreamLines.integrationMaxStepNumber.Value = DEF_MAX_STEP_NUM;
      _MeshStreamLines.colors.SetValues(0,colors);

      _MeshStreamPoint = new PoStreamPointMotion();
      _MeshStreamPoint.vecsIndex.Value = 0;
      _MeshStreamPoint.coloringType.Value = PoMesh.ColoringTypes.COLOR_INHERITED;
      // Motion nodes share the stream-line start points, so MoveStreamSource only needs to write
      // _MeshStreamLines.
      _MeshStreamPoint.startPoints.ConnectFrom(_MeshStreamLines.startPoints);
      // The sphere, line and tadpole motions connect to this value, so changing it here changes
      // all four animations.
      _MeshStreamPoint.pulseFrequency.Value = 15;
      _MeshStreamPoint.timeStep.Value = deltaTime;
      _MeshStreamPoint.colors.ConnectFrom(_MeshStreamLines.colors);
      _MeshStreamPoint.integrationMaxStepNumber.ConnectFrom(_MeshStreamLines.integrationMaxStepNumber);

      _MeshStreamSphere = new PoStreamSphereMotion();
      _MeshStreamSphere.vecsIndex.Value = 0;
      _MeshStreamSphere.coloringType.Value = PoMesh.ColoringTypes.COLOR_INHERITED;
      _MeshStreamSphere.startPoints.ConnectFrom(_MeshStreamLines.startPoints);
      _MeshStreamSphere.pulseFrequency.ConnectFrom(_MeshStreamPoint.pulseFrequency);
      _MeshStreamSphere.timeStep.ConnectFrom(_MeshStreamPoint.timeStep);
      // With dim = 150 the sphere radius is 1.
      _MeshStreamSphere.sphereRadius.Value = dim/150;
      _MeshStreamSphere.colors.ConnectFrom(_MeshStreamLines.colors);
      _MeshStreamSphere.integrationMaxStepNumber.ConnectFrom(_MeshStreamLines.integrationMaxStepNumber);

      _MeshStreamLineParticle = new PoStreamLineMotion();
      _MeshStreamLineParticle.vecsIndex.Value = 0;
      _MeshStreamLineParticle.coloringType.Value = PoMesh.ColoringTypes.COLOR_INHERITED;
      _MeshStreamLineParticle.startPoints.ConnectFrom(_MeshStreamLines.startPoints);
      _MeshStreamLineParticle.pulseFrequency.ConnectFrom(_MeshStreamPoint.pulseFrequency);
      _MeshStreamLineParticle.timeStep.ConnectFrom(_MeshStreamPoint.timeStep);
      _MeshStreamLineParticle.integrationMaxStepNumber.ConnectFrom(_MeshStreamLines.integrationMaxStepNumber);

      _MeshStreamTadpole = new PoStreamTadpoleMotion();
      _MeshStreamTadpole.vecsIndex.Value = 0;
      _MeshStreamTadpole.coloringType.Value = PoMesh.ColoringTypes.COLOR_INHERITED;
      _MeshStreamTadpole.startPoints.ConnectFrom(_MeshStreamLines.startPoints);
      _MeshStreamTadpole.pulseFrequency.ConnectFrom(_MeshStreamPoint.pulseFrequency);
      _MeshStreamTadpole.timeStep.ConnectFrom(_MeshStreamPoint.timeStep);
      _MeshStreamTadpole.lengthFactor.Value = _TadpoleLengthFactor;
      _MeshStreamTadpole.integrationMaxStepNumber.ConnectFrom(_MeshStreamLines.integrationMaxStepNumber);

      _MeshStreamSurfaces = new PoStreamSurface();
      _MeshStreamSurfaces.vecsIndex.Value = 0;
      _MeshStreamSurfaces.coloringType.Value = PoMesh.ColoringTypes.COLOR_INHERITED;
      // The surface rake is seeded once at the box center and does not follow the dragger-driven
      // start points.
      _MeshStreamSurfaces.startPoints.Set1Value(0, centerPt);
      _MeshStreamSurfaces.rakeOrientation.Set1Value(0, new SbVec3f(1,0,0));
      // The rake spans 1% of the largest dimension.
      _MeshStreamSurfaces.rakeLength.Value = 2.0f*dim/WIDTH_FACTOR;
      _MeshStreamSurfaces.numLinesPerRake.Value = 5;
      _MeshStreamSurfaces.integrationMaxStepNumber.ConnectFrom(_MeshStreamLines.integrationMaxStepNumber);
      _MeshStreamSurfaces.colors.ConnectFrom(_MeshStreamLines.colors);

      // Adding the source
      SoMaterial mat            = new SoMaterial();
      mat.diffuseColor.Set1Value(0 , 1.0f, 0.0f , 0.0f );
      SoDrawStyle sizeMaterial  = new SoDrawStyle();
        sizeMaterial.pointSize.Value = 4.0f;

      SoCoordinate3 coord       = new SoCoordinate3();
      // The red marker points are connected to the start points, so they move whenever the source
      // is recomputed.
      coord.point.ConnectFrom(_MeshStreamLines.startPoints);

      SoPointSet pointSet = new SoPointSet();
      // -1 draws every coordinate, so the marker count follows _NumStartPoints with no extra
      // update.
      pointSet.numPoints.Value = -1;

      _StreamSource = new SoSeparator();
      _StreamSource.AddChild( mat );
      _StreamSource.AddChild( sizeMaterial );
      _StreamSource.AddChild( coord );
      _StreamSource.AddChild( pointSet );

      // Adding the all possible representation of stream line
      _MeshStreamRepSwitch = new SoSwitch();
      // The order of these children defines the style index that SetStreamLinesStyle takes: 0
      // lines, 1 line particles, 2 tadpoles, 3 points, 4 spheres, 5 surfaces.
      _MeshStreamRepSwitch.AddChild( _MeshStreamLines );
      _MeshStreamRepSwitch.AddChild( _MeshStreamLineParticle );
      _MeshStreamRepSwitch.AddChild( _MeshStreamTadpole );
      _MeshStreamRepSwitch.AddChild( _MeshStreamPoint );
      _MeshStreamRepSwitch.AddChild( _MeshStreamSphere );
      _MeshStreamRepSwitch.AddChild( _MeshStreamSurfaces );
      _MeshStreamRepSwitch.whichChild.Value = 0;

      _StreamSourceSwitch = new SoSwitch();
      _StreamSourceSwitch.AddChild( _StreamSource );
      _StreamSourceSwitch.whichChild.Value = MeshViewer.ALL;

      _MeshStreamSwitch = new SoSwitch();
      _MeshStreamSwitch.AddChild( _StreamSourceSwitch );
      _MeshStreamSwitch.AddChild( _MeshStreamRepSwitch );
      // The whole stream display starts hidden until SetStreamLinesEnabled(true).
      _MeshStreamSwitch.whichChild.Value = MeshViewer.NONE;

      SoPickStyle pickStyle = new SoPickStyle();
      pickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;
      // Unpickable so these nodes do not catch picks meant for other objects in the scene.
      root_node.AddChild(pickStyle);
      root_node.AddChild(module_data_mapping);
      root_node.AddChild(_MeshStreamSwitch);

      return root_node;

    }


    /**
     * Moves the stream line source to the right place.
     */
    public void MoveStreamSource()
    {
        SbVec3f pos_ini = new SbVec3f();
        SbMatrix matrix = new SbMatrix();
            // The dragger position, rotation and scale are read here. They are not assigned in the
            // shown code, so the caller must set them before the first call.
            matrix.SetTransform(ref _DraggerPos,ref _DraggerRotation,ref _DraggerScale);

        int i;
        // Resizing first drops any old points beyond the new count.
        _MeshStreamLines.startPoints.Count = _NumStartPoints;

        if (_SourceShape == SourceShapeType.SOURCE_CIRCLE)
        {
          // Takes the start points equally distributed along the cercle.
          double alfa = 0;
            // With 7 points each step is 2π/7, about 0.898 rad, and the last point does not repeat
            // the first.
            double delta_alfa = 2*Math.PI/_NumStartPoints;

            for( i = 0 ; i < _NumStartPoints ; i++ )
            {
                // The circle lies in the local XZ plane with radius _SourceSizeFactor before the
                // dragger transform is applied.
                pos_ini.SetValue( (float)(_SourceSizeFactor*Math.Cos(alfa)),
                                                0,
                                                (float)(_SourceSizeFactor*Math.Sin(alfa)) );
                matrix.MultVecMatrix( pos_ini, out pos_ini );

                _MeshStreamLines.startPoints[i] = pos_ini;

                alfa += delta_alfa;
            }
            // The line layout below is used only when the shape is not a circle.
            return;
        }

        // Takes the start points equally distributed along the line.
        double delta_x = 2*_SourceSizeFactor/(_NumStartPoints-1);
        // The points span [-size, +size] on local X, including both ends; with size 0.25 and 7
        // points they are 1/12 apart. A single point divides by zero.
        double x = -_SourceSizeFactor;
        for( i = 0 ; i < _NumStartPoints ; i++ )
        {
            pos_ini.SetValue( (float)x, (float)0, (float)0 );

            matrix.MultVecMatrix( pos_ini, out pos_ini );

            _MeshStreamLines.startPoints[i] = pos_ini;

            x += delta_x;
        }
    }

    /**
     * Traverses all fields in a node and enabled/disabled the connection on
     * each field that is connected.
     * @param node SoNode
     * @param flag bool
     */
    public void EnableConnection(SoNode node, bool flag)
    {
      // Setting the connections of the mesh stream lines off
        SoFieldList fieldList = new SoFieldList();
        int numFields;
        numFields = node.GetFields(fieldList);

        for (int i = 0; i < numFields; i++)
        {
            SoField field = fieldList[i];
            // Only connected fields are toggled, so this never touches the value of a field that
            // holds its own value.
            if (field.IsConnected())
                field.EnableConnection(flag);
        }
    }

    /// <summary>
    /// Disabling the connections first leaves the connected fields out of the saved file.
    /// </summary>
    private void PreWriteAction()
    {
      // Setting the mesh stream lines connections off to not saved extra data
      EnableConnection(_MeshStreamLines, false);
      EnableConnection(_MeshStreamPoint, false);
      EnableConnection(_MeshStreamSphere, false);
      EnableConnection(_MeshStreamLineParticle, false);
      EnableConnection(_MeshStreamTadpole, false);
      EnableConnection(_MeshStreamSurfaces, false);
    }

    /// <summary>
    /// Must follow every PreWriteAction, otherwise the shared parameters stay unlinked after the
    /// write.
    /// </summary>
    private void PostWriteAction()
    {
      //Setting the connections on again
      EnableConnection(_MeshStreamLines, true);
      EnableConnection(_MeshStreamPoint, true);
      EnableConnection(_MeshStreamSphere, true);
      EnableConnection(_MeshStreamLineParticle, true);
      EnableConnection(_MeshStreamTadpole, true);
      EnableConnection(_MeshStreamSurfaces, true);
    }

    /**
     * Sets the visibility (switching between hide and visible) on the stream
     * lines.
     * @param enabled bool
     */
    public void SetStreamLinesEnabled(bool enabled)
    {
        if (enabled)
            _MeshStreamSwitch.whichChild.Value = MeshViewer.ALL;
        else
            _MeshStreamSwitch.whichChild.Value = MeshViewer.NONE;
    }

    /**
     * Sets the style of the stream lines, by choosing one from the following:
     * <ol>
     * <li> Straight lines between two adjascent integration points</li>
     * <li>Animation based on a particle representation</li>
     * <li> Two dimentional representation of the stream lines with a tadpole at
     * its end</li>
     * <li> Animation based on a particle represented by a tadpole</li>
     * <li> Animation based on a sphere represented by a particle</li>
     * <li> Representation of stream lines by surfaces</li>
     * <ol>
     * @param style int
     */
    public void SetStreamLinesStyle(int style)
    {
        // Uses the child order built in BuildSceneGraph; -1 hides every style.
        _MeshStreamRepSwitch.whichChild.Value = style;
    }


    /**
     * Sets the size of the shape representing the source of stream lines.
     * @param size float
     */
    public void SetSourceShapeSize(float size)
    {
        _SourceSizeFactor = size;
        // Each setter recomputes the points at once, so the current dragger transform must already
        // be set.
        MoveStreamSource();
    }

    /**
     * Sets the number of points of the source of stream lines.
     * @param num int
     */
    public void SetSourceStartPoints(int num)
    {
        _NumStartPoints = num;
        MoveStreamSource();
    }

    /**
     * Sets the shape of the source of stream lines to be on of the following
     * shapes
     * <ol>
     * <li>Line</li>
     * <li>Circle</li>
     * </ol>
     * @param selected int
     */
    public void SetSourceShape(int selected)
    {
        // 0 selects a line and 1 a circle, matching the enum values.
        _SourceShape = (SourceShapeType)(selected);
        MoveStreamSource();
    }

    /**
     * Sets the length of tadpole to length
     * @param length float
     */
    public void SetAnimationLengthOfTadpole(float length)
    {
        // Only the tadpole node reads this; _TadpoleLengthFactor keeps the value computed at build
        // time.
        _MeshStreamTadpole.lengthFactor.Value = length;
    }

    /**
     * Sets whether the particles of the animations start at random times
     * @param randomized bool
     */
    public void SetAnimationRandomStart(bool randomized)
    {
        _MeshStreamPoint.isStartRandomized.Value = randomized;
        _MeshStreamSphere.isStartRandomized.Value = randomized;
        _MeshStreamLineParticle.isStartRandomized.Value = randomized;
        _MeshStreamTadpole.isStartRandomized.Value = randomized;
    }

    /**
     * Sets the time step of the particle animations
     * @param timeStep float
     */
    public void SetAnimationTimeStep(float timeStep)
    {
        // The sphere, line and tadpole motions are connected to the point motion's time step.
        _MeshStreamPoint.timeStep.Value = timeStep;
    }

}
}
