using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
using IXLAVIK.MeshViz;
using IXLAVIK.MeshViz.Data;
using IXLAVIK.MeshViz.Nodes;

namespace Meteo2D
{
  /*=============================================================================
   !	class: Vec2DViewer
   !

   /**
   * Definition of the two-dimentional vector field representation used in this
   * meteo application, which allows you to visualize the dataset's vector
   * fields, if any.
   * This class provides an access to several fields to control each parameter of
   * the vector field representation independently.

   * @see MeshViewer

   */
  public class Vec2DViewer
  {
    /// <summary>
    /// Parameters starts the Vec Length box at this value, which replaces the length BuildSceneGraph
    /// computes from the scene size and the peak vector length.
    /// </summary>
    public static float DEFAULT_VEC_LENGTH = 2.5f;

    ////////////////////////////////////////////////
    // Vector Fields :


    private PoMesh2DVec _MeshVecField;

    /// <summary>
    /// Holds the vector node so visibility can change without rebuilding the graph.
    /// </summary>
    private SoSwitch _MeshVecFieldSwitch;

    private float _VecLengthFactor;

    // Arrows :

    PoMesh2DVec.ArrowShapes[] comboStartArrowTypeItems = { PoMesh2DVec.ArrowShapes.NO_SHAPE, PoMesh2DVec.ArrowShapes.POINT,
                                                 PoMesh2DVec.ArrowShapes.CHEVRON, PoMesh2DVec.ArrowShapes.TRIANGLE,
                                                 PoMesh2DVec.ArrowShapes.RECTANGLE, PoMesh2DVec.ArrowShapes.CONE,
                                                 PoMesh2DVec.ArrowShapes.BOX, PoMesh2DVec.ArrowShapes.SPHERE,
                                                 PoMesh2DVec.ArrowShapes.INDIRECT_CHEVRON, PoMesh2DVec.ArrowShapes.INDIRECT_TRIANGLE,
                                                 PoMesh2DVec.ArrowShapes.INDIRECT_CONE
        };

    /// <summary>
    /// The index passed to SetArrowHeightType selects from this array: 0 by radius, 1 by vector.
    /// </summary>
    PoMesh2DVec.ArrowHeightTypes[] comboBodyLenTypeItems = { PoMesh2DVec.ArrowHeightTypes.CONSTANT_HEIGHT, PoMesh2DVec.ArrowHeightTypes.RELATIVE_HEIGHT };

    public Vec2DViewer()
    {
    }

    /**
     * Returns a visualization of the vectors of the cursor position bodies.
     * This method is only responsible for building the graph.
     * @param pb_Map PbMesh
     * @param domain PoDomain
     * @param which_dataSet SoSFInt32
     * @param module_data_mapping PoDataMapping
       @return SoSeparator
     */
    public SoSeparator BuildSceneGraph(PbMesh pb_mesh,
                                        PoDomain domain,
                                        SoSFInt32 which_dataSet,
                                        PoDataMapping module_data_mapping )
    {
      SoSeparator root_node = new SoSeparator();
      // The root separator above is already allocated but is not used when null is returned.
      if ( pb_mesh.GetNumVecsSet() < 1 )
        return null;

      SbBox3f box = new SbBox3f();
      if (domain != null)
        box.SetBounds(domain.min.Value , domain.max.Value);
      else
        box = pb_mesh.GetBoundingBox();

      float w_float, h_float, d_float;
      box.GetSize(out w_float,out h_float,out d_float); // (float &width, float &height, float &depth)

      float dim;
      if (w_float>h_float)
        dim = w_float;
      else
        dim = h_float;

      if (d_float>dim)
        dim = d_float;

        // The longest arrow is 5% of the scene, whatever the unit of the vectors.
        float max_velocity;
        pb_mesh.GetMaxVecsSet(0, out max_velocity);

        // ////////// BEGIN : Vector Field ///////////
        _VecLengthFactor = 0.05f*dim/max_velocity;
        _MeshVecField = new PoMesh2DVec();
        _MeshVecField.vecsIndex.Value = 0;
        _MeshVecField.bodyLengthFactor.Value = _VecLengthFactor;
        // RELATIVE_LENGTH scales each arrow by its vector, so the factor above sets the length relative
        // to the vector magnitude.
        _MeshVecField.bodyLengthType.Value = PoMesh2DVec.BodyLengthTypes.RELATIVE_LENGTH;
        _MeshVecField.endArrowHeightFactor.Value = 0.25f;
        _MeshVecField.bodyColoringType.Value = PoMesh2DVec.ArrowColoringTypes.SCALAR_MAPPING_COLOR;
        _MeshVecFieldSwitch = new SoSwitch();
        _MeshVecFieldSwitch.AddChild( _MeshVecField );
        // Hidden at build time; SetVectorFieldEnabled shows it.
        _MeshVecFieldSwitch.whichChild.Value = MeshViewer.NONE;

        SoPickStyle pickStyle = new SoPickStyle();
        pickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;
        // Unpickable so the arrows do not catch picks meant for other objects in the scene.
        root_node.AddChild(pickStyle);
        root_node.AddChild(module_data_mapping);
        root_node.AddChild(_MeshVecFieldSwitch);

        // ////////// END : Vector Field /////////////

        return root_node;
    }

    /**
     Traverses all fields in a node and enabled/disabled the connection on
     * each field that is connected.
     */
    public void EnableConnection(SoNode node, bool flag)
    {
        // Setting the connections off
        SoFieldList fieldList =  new SoFieldList();
        int numFields = node.GetFields(fieldList);

        for (int i = 0 ; i < numFields; i++ )
        {
            SoField field = fieldList[ i ];
            if ( field.IsConnected() )
               field.EnableConnection( flag );
        }
    }
    /**
     * Sets the visibility (switching between hide and visible) on the vector
     * field.
     * @param enabled bool
     */
    public void SetVectorFieldEnabled(bool enabled)
    {
        if ( enabled )
            _MeshVecFieldSwitch.whichChild.Value = MeshViewer.ALL;
        else
            _MeshVecFieldSwitch.whichChild.Value = MeshViewer.NONE;
    }

    /**
      * Sets the max length of vector field arrows to val factor.
     * @param val float
     */
    public void SetLengthValue(float val)
    {
        _VecLengthFactor = val;
        // The field copy is not read by the shown code; only the node field changes what is drawn.
        _MeshVecField.bodyLengthFactor.Value = val;
    }

    /**
     * Sets the arrow type to one of the following arrows
     * <ol>
     * <li>No arrow</li>
     * <li>Open arrow and bullet</li>
     * <li>Bullet</li>
     * <li>Open arrow</li>
     * <li>Filled cone</li>
     * <li>Open cone</li>
     * <li>Cube</li>
     * <li>Sphere</li>
     * <li>Reverse open arrow</li>
     * <li>Reverse open arrow and bullet</li>
     * <li>Reverse bullet</li>
     * <ol>
     * @param val int
     */
    public void SetArrowType(int val)
    {
        // val is an index into comboStartArrowTypeItems, so the list order must match the UI
        // order; a value outside 0..10 throws.
        _MeshVecField.endArrowShape.Value = comboStartArrowTypeItems[val];
    }

    /**
     * Sets the arrow height type to be one of the following types:
     * <ol>
     * <li>By radius</li>
     * <li>By vector</li>
     * </ol>
     * @param val int
     */
    public void SetArrowHeightType(int val)
    {
        // A value outside 0..1 throws IndexOutOfRangeException.
        _MeshVecField.endArrowHeightType.Value = comboBodyLenTypeItems[val];
    }

    /**
     * Sets the arrow height to val.
     * @param val float
     */
    public void SetArrowHeight(float val)
    {
        _MeshVecField.endArrowHeightFactor.Value = val;
    }

    /**
     * Sets the arrow radius to val.
     * @param val float
     */
    public void SetArrowRadius(float val)
    {
        _MeshVecField.endArrowRadiusFactor.Value = val;
    }
  }
}
