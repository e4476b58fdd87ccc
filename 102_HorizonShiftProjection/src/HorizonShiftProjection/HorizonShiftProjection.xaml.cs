/*
 * Shows a height field loaded from an LDM file, bent onto a sphere whose centre lies on the z
 * axis, and shows the IJK index and height under the mouse in a text overlay. BuildSceneGraph
 * builds three parts: the overlay, a translucent sphere under a switch, and the height field with
 * a tessellation shader that receives the heightScale and spherePosition parameters. The nested
 * geometry class does the same kind of vertex shift on the CPU for voxel-to-world conversions of
 * points and boxes. The two sliders write the sphere translation and the height scale. Field
 * sensors on those values call ProjectionChangedCB, which rewrites the geometry extent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.ViewerComponents.Nodes;
using IXLAVIK.IvTune;
using IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.VolumeViz.Details;
using IXLAVIK.LDM.Nodes;

namespace HorizonShiftProjection {
  /// <summary>
  /// Interaction logic for HorizonShiftProjection.xaml
  /// </summary>
  public partial class MainWindow : Window
  {

    /// <summary>
    /// Both public fields must be assigned before any mapping runs, because every override reads
    /// them. BuildSceneGraph assigns them right after creating the node.
    /// </summary>
    private class SoCustomHeightFieldGeometry : SoHeightFieldGeometry
    {
      /// <summary>
      /// The centre sits below the origin, so |z| is the radius and the top of the sphere touches
      /// the origin. For example, (0,0,-1) gives radius 1.
      /// </summary>
      public SoTranslation sphereTranslation;
      /// <summary>
      /// Multiplies the data height before it is added to the radius. The same node is passed to
      /// the shader as "heightScale".
      /// </summary>
      public SoShaderParameter1f heightScaleParam;

      /// <summary>
      /// Treats the horizontal distance d as an arc length, so alpha = d / z. Worked case with
      /// centre (0,0,-1) and point (0.5,0,h): the unit direction is (1,0) and alpha = -0.5. Scaling
      /// by sin(alpha) gives (-0.479,0). The direction becomes (0.479,0,0.878), and the result is
      /// (0,0,-1) + (1+0.25h)·(0.479,0,0.878). The negative z cancels both sign flips.
      /// </summary>
      private SbVec3f VertexShift(SbVec3f position) {

        // The translation is read on every call, so slider changes apply without any cached state.
        SbVec3f spherePos = sphereTranslation.translation.Value;

        // horizontal distance from data point to the vertical
        // that goes trough sphere center
        SbVec2f horDistVec = new SbVec2f(position[0], position[1]) -
                             new SbVec2f(spherePos[0], spherePos[1]);

        // arc-angle (in radians) on sphere surface from sphere center to data point
        float alpha = horDistVec.Normalize() / spherePos[2];

        // displacement of data point in horizonral direction to its position on sphere
        horDistVec *= (float) System.Math.Sin(alpha);

        // direction from sphere center to new position of data point
        SbVec3f direction = spherePos[2] * new SbVec3f(horDistVec[0], horDistVec[1], 1f - (float)System.Math.Cos(alpha)) - spherePos;
        // Normalizing here means the factor on the next line alone sets the distance from the
        // centre.
        direction.Normalize();

        // The distance from the centre is the radius plus the scaled height, so height 0 lies
        // exactly on the sphere. A point straight above the centre maps to (0,0,0.25h).
        return spherePos + (System.Math.Abs(spherePos[2]) + heightScaleParam.value.Value * position[2]) * direction;
      }

      /// <summary>
      /// Reverses VertexShift. The distance to the centre gives the height, the angle from the
      /// vertical gives the arc length, and the horizontal direction gives xy. Tracing
      /// (0.479,0,-0.122) with centre (0,0,-1) returns (0.5,0,0). A height scale of zero makes the
      /// height division give an infinity or NaN.
      /// </summary>
      private SbVec3f VertexShiftInverse(SbVec3f position) {

        SbVec3f spherePos = sphereTranslation.translation.Value;
        // After the Normalize below, this vector has unit length, so its z component is the cosine
        // used by Acos.
        SbVec3f vecToPos = position - spherePos;
        // Same radius convention as VertexShift: the absolute value of the centre's z.
        float sphereRadius = System.Math.Abs(spherePos[2]);

        // height of data point above sphere
        float posHeight = (vecToPos.Normalize() - sphereRadius) / heightScaleParam.value.Value;

        // arc length on sphere surface from sphere cemter to data point
        float alpha = sphereRadius * (float) System.Math.Acos(vecToPos[2]);

        // horizonral direction from sphere center to data point
        SbVec2f horDistVec = new SbVec2f(vecToPos[0], vecToPos[1]);
        // Only the direction is kept; the arc length alpha then sets the horizontal distance.
        horDistVec.Normalize();
        horDistVec *= alpha;

        // The xy are measured from the vertical through the centre. The centre keeps x = y = 0
        // wherever it is set in this window.
        return new SbVec3f(horDistVec[0], horDistVec[1], posHeight);
      }

      // determine in-world position from data position
      public override SbVec3f VoxelToXYZ(SbVec3f dataPosition) { return VertexShift(base.VoxelToXYZ(dataPosition)); }

      // determine bounding box in world coordinates from bounding box in data coordinates
      public override SbBox3f VoxelToXYZ(SbBox3f box) {
        float xMin, yMin, zMin, xMax, yMax, zMax;
        box.GetBounds(out xMin, out yMin, out zMin, out xMax, out yMax, out zMax);

        // The eight corners of the data box, to be mapped one by one.
        SbVec3f[] points = new SbVec3f[] {
          new SbVec3f(xMin, yMin, zMin), new SbVec3f(xMin, yMin, zMax),
          new SbVec3f(xMin, yMax, zMin), new SbVec3f(xMin, yMax, zMax),
          new SbVec3f(xMax, yMin, zMin), new SbVec3f(xMax, yMin, zMax),
          new SbVec3f(xMax, yMax, zMin), new SbVec3f(xMax, yMax, zMax)
        };

        // Each of the 8 box corners goes through the base mapping and then the sphere shift.
        // The first corner seeds min and max, and the rest widen them.
        for (int i = 0; i < 8; i++) {
          // Data to world: the base voxel mapping runs first, then the sphere shift. The inverse
          // box mapping uses the reverse order.
          points[i] = VertexShift(base.VoxelToXYZ(points[i]));
          if (i == 0) {
            xMin = xMax = points[i][0];
            yMin = yMax = points[i][1];
            zMin = zMax = points[i][2];
            continue;
          }
          xMin = System.Math.Min(xMin, points[i][0]);
          yMin = System.Math.Min(yMin, points[i][1]);
          zMin = System.Math.Min(zMin, points[i][2]);
          xMax = System.Math.Max(xMax, points[i][0]);
          yMax = System.Math.Max(yMax, points[i][1]);
          zMax = System.Math.Max(zMax, points[i][2]);
        }

        // An axis-aligned box around the mapped corners.
        return new SbBox3f(xMin, yMin, zMin, xMax, yMax, zMax);
      }

      // determine data position from in-world position
      public override SbVec3f XYZToVoxel(SbVec3f dataPosition) { return base.XYZToVoxel(VertexShiftInverse(dataPosition)); }

      // determine bounding box in data coordinates from bounding box in world coordinates
      public override SbBox3f XYZToVoxel(SbBox3f box) {
        float xMin, yMin, zMin, xMax, yMax, zMax;
        box.GetBounds(out xMin, out yMin, out zMin, out xMax, out yMax, out zMax);

        SbVec3f[] points = new SbVec3f[] {
          new SbVec3f(xMin, yMin, zMin), new SbVec3f(xMin, yMin, zMax),
          new SbVec3f(xMin, yMax, zMin), new SbVec3f(xMin, yMax, zMax),
          new SbVec3f(xMax, yMin, zMin), new SbVec3f(xMax, yMin, zMax),
          new SbVec3f(xMax, yMax, zMin), new SbVec3f(xMax, yMax, zMax)
        };

        // Same corner min/max scheme as the forward box mapping, using the sphere inverse and then
        // the base inverse mapping.
        for (int i = 0; i < 8; i++) {
          // Reverse order of the forward mapping: undo the bend first, then apply the base
          // inverse.
          points[i] = base.XYZToVoxel(VertexShiftInverse(points[i]));
          if (i == 0) {
            xMin = xMax = points[i][0];
            yMin = yMax = points[i][1];
            zMin = zMax = points[i][2];
            continue;
          }
          xMin = Math.Min(xMin, points[i][0]);
          yMin = Math.Min(yMin, points[i][1]);
          zMin = Math.Min(zMin, points[i][2]);
          xMax = System.Math.Max(xMax, points[i][0]);
          yMax = System.Math.Max(yMax, points[i][1]);
          zMax = System.Math.Max(zMax, points[i][2]);
        }

        return new SbBox3f(xMin, yMin, zMin, xMax, yMax, zMax);
      }

    }

    private SoText2 m_pickInfoText;
    private SoCustomHeightFieldGeometry m_heightFieldGeom;
    /// <summary>
    /// Hidden when the curvature is zero, where the radius is set to a large constant.
    /// </summary>
    private SoSwitch m_sphereSwitch;
    /// <summary>
    /// The sensors are kept in fields, which keeps them referenced while the window exists.
    /// </summary>
    private SoFieldSensor m_heightScaleSensor;
    private SoFieldSensor m_spherePositionSensor;

    public MainWindow() {
      InitializeComponent();

      float c = 0.96f;
      RenderAreaOrbiter.SetClearColor(new SbColorRGBA(c, c, c, 1.0f));
      // With NO_SORT, the translucent sphere is blended in traversal order without depth sorting.
      RenderAreaOrbiter.Source.GetGLRenderAction().SetTransparencyType(SoGLRenderAction.TransparencyTypes.NO_SORT);
      RenderAreaOrbiter.SetAntialiasingMode(SoSceneManager.AntialiasingModes.AUTO);
      RenderAreaOrbiter.SetAntialiasingQuality(1);
      // Z is up, matching the sphere centre placed along negative z.
      RenderAreaOrbiter.SceneInteractor.UpAxis = Axis.Z;
      RenderAreaOrbiter.SceneInteractor.RotationMethod = SceneOrbiter.RotationMethods.TRACKBALL;
      // The scene graph must exist before ViewAll and before the slider setup below, which reads
      // m_heightFieldGeom.
      RenderAreaOrbiter.SetSceneGraph(BuildSceneGraph());
      RenderAreaOrbiter.ViewAll();

      // Curvature is 0.5/|z|, the inverse of UpdateCurvature: z = -1 gives 0.5. Setting the slider
      // fires ValueChanged, which writes (0,0,-1) back.
      projectionCurvatureSlider.Value = Math.Abs(0.5/m_heightFieldGeom.sphereTranslation.translation.Value[2]);
      // Starts at 0.25, the value set in BuildSceneGraph.
      heightScaleSlider.Value = m_heightFieldGeom.heightScaleParam.value.Value;
    }

    /// <summary>
    /// Runs for every mouse-move event over the render area and refreshes the overlay.
    /// </summary>
    private void EventCallbackCB(SoEventCallback node) {

      // The cast relies on the callback being registered only for SoLocation2Event. On MOUSE_LEAVE
      // the last text stays as it was.
      if (((node.GetEvent() as SoLocation2Event).GetEventSource() == SoLocation2Event.EventSources.MOUSE_LEAVE)) { return; }

      SoHeightFieldDetail heightFieldDetail = null;
      // Null when nothing is under the cursor. The overlay and sphere are unpickable, so a hit is
      // normally the height field.
      SoPickedPoint pickedPoint = node.GetPickedPoint();
      if (pickedPoint != null) {
        heightFieldDetail = pickedPoint.GetDetail() as SoHeightFieldDetail;
      }

      if (heightFieldDetail != null) {
        SbVec3i32 ijkPos = heightFieldDetail.GetIjkPos();
        m_pickInfoText.stringField[1] = "IJK: (" + ijkPos[0] + ", " + ijkPos[1] + ", " + ijkPos[2] + ")";
        m_pickInfoText.stringField[2] = "Height: " + heightFieldDetail.GetHeight();
        return;
      }
      // Any pick that is not on the height field clears the values but keeps the labels.
      m_pickInfoText.stringField[1] = "IJK: ";
      m_pickInfoText.stringField[2] = "Height: ";
    }

    /// <summary>
    /// Runs when the height scale or the sphere position changes. Only the z of the maximum corner
    /// changes: a max z above 0 becomes 0, otherwise it becomes 1. The minimum corner and max x, y
    /// are kept.
    /// </summary>
    private void ProjectionChangedCB(SoSensor sensor) {
      SbBox3f worldBox = m_heightFieldGeom.extent.Value;
      SbVec3f maxPnt = worldBox.Max;
      maxPnt[2] = maxPnt[2] > 0 ? 0: 1;
      m_heightFieldGeom.extent.SetValue(worldBox.Min, maxPnt);
    }

    /// <summary>
    /// The root holds, in order, the overlay, the sphere switch and the height-field group; each
    /// sits in its own separator, so their properties do not leak.
    /// </summary>
    private SoNode BuildSceneGraph() {

      SoSeparator root = new SoSeparator();
      SoSeparator infoRoot = new SoSeparator();
      root.AddChild(infoRoot);

      SoEventCallback eventCB = new SoEventCallback();
      infoRoot.AddChild(eventCB);

      SoPickStyle pickStyle = new SoPickStyle();
      // Makes the overlay text invisible to picking, so it never hides the height field under the
      // cursor.
      pickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;
      infoRoot.AddChild(pickStyle);

      // LEAVE_ALONE with a height of 0.01 centred at y 0.005 gives a vertical range of 0 to 0.01.
      // The translation below puts the text at y 0.0094, near the top.
      SoOrthographicCamera orthographicCamera = new SoOrthographicCamera();
      orthographicCamera.viewportMapping.Value =
        SoCamera.ViewportMappings.LEAVE_ALONE;
      orthographicCamera.position.Value = new SbVec3f(0.005f, 0.005f, 1f);
      orthographicCamera.height.Value = 0.01f;
      infoRoot.AddChild(orthographicCamera);

      SoMaterial material = new SoMaterial();
      material.ambientColor.SetValue(new SbColor(0f, 0f, 0f));
      material.diffuseColor.SetValue(new SbColor(0f, 0f, 0f));
      infoRoot.AddChild(material);

      SoTranslation translation = new SoTranslation();
      translation.translation.Value = new SbVec3f(0.0002f, 0.0094f, 0f);
      infoRoot.AddChild(translation);

      SoFontStyle font = new SoFontStyle();
      font.size.Value = 20f;
      font.family.Value = SoFontStyle.Families.SANS;
      infoRoot.AddChild(font);

      m_pickInfoText = new SoText2();
      string[] text = { "Pick info:", "IJK: ", "Height: " };
      m_pickInfoText.stringField.SetValues(0, text);
      infoRoot.AddChild(m_pickInfoText);

      // Registered for location events only, which the cast in EventCallbackCB depends on.
      eventCB.AddEventCallback(typeof(SoLocation2Event), EventCallbackCB);

      m_heightFieldGeom = new SoCustomHeightFieldGeometry();

      m_heightFieldGeom.sphereTranslation = new SoTranslation();
      // Radius 1, with the top of the sphere at the origin.
      m_heightFieldGeom.sphereTranslation.translation.Value = new SbVec3f(0f, 0f, -1f);

      m_sphereSwitch = new SoSwitch();
      m_sphereSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
      root.AddChild(m_sphereSwitch);

      SoSeparator spheresRoot = new SoSeparator();
      m_sphereSwitch.AddChild(spheresRoot);

      SoTranslation sphereTrans = new SoTranslation();
      // Connected, so the drawn sphere follows every change to the centre.
      sphereTrans.translation.ConnectFrom(m_heightFieldGeom.sphereTranslation.translation);
      spheresRoot.AddChild(sphereTrans);

      SoDecomposeVec3f decomposer = new SoDecomposeVec3f();
      decomposer.vector.ConnectFrom(m_heightFieldGeom.sphereTranslation.translation);

      SoPickStyle spherePickStyle = new SoPickStyle();
      spherePickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;
      spheresRoot.AddChild(spherePickStyle);

      SoMaterial sphereMaterial = new SoMaterial();
      // A high transparency keeps the height field visible through the sphere.
      sphereMaterial.transparency.SetValue(0.9f);
      spheresRoot.AddChild(sphereMaterial);

      SoAlgebraicSphere sphereAlgebraic = new SoAlgebraicSphere();
      // The radius follows the centre's z component through the decomposer engine.
      sphereAlgebraic.radius.ConnectFrom(decomposer.z);
      spheresRoot.AddChild(sphereAlgebraic);

      SoSeparator volumeVizRoot = new SoSeparator();
      root.AddChild(volumeVizRoot);

      m_heightFieldGeom.fileName.Value = "$OIVNETHOME/examples/data/VolumeViz/horizon.ldm";
      volumeVizRoot.AddChild(m_heightFieldGeom);

      SoTransferFunction transferFunction = new SoTransferFunction();
      transferFunction.predefColorMap.Value = SoTransferFunction.PredefColorMaps.STANDARD;
      volumeVizRoot.AddChild(transferFunction);

      // Also read on the CPU by the geometry mappings, so the shader and the CPU share one value.
      m_heightFieldGeom.heightScaleParam = new SoShaderParameter1f();
      m_heightFieldGeom.heightScaleParam.name.Value = "heightScale";
      m_heightFieldGeom.heightScaleParam.value.Value = 0.25f;

      SoShaderParameter3f spherePositionParam = new SoShaderParameter3f();
      spherePositionParam.name.Value = "spherePosition";
      // Connected, so the shader sees every centre change from UpdateCurvature.
      spherePositionParam.value.ConnectFrom(m_heightFieldGeom.sphereTranslation.translation);

      m_heightScaleSensor = new SoFieldSensor();
      m_heightScaleSensor.Action = new SoSensor.SensorCB(ProjectionChangedCB);
      m_heightScaleSensor.Attach(m_heightFieldGeom.heightScaleParam.value);

      m_spherePositionSensor = new SoFieldSensor();
      m_spherePositionSensor.Action = new SoSensor.SensorCB(ProjectionChangedCB);
      // This sensor watches the connected shader parameter, so it fires whenever the sphere
      // translation changes.
      m_spherePositionSensor.Attach(spherePositionParam.value);

      SoTessellationEvaluationShader tessShader = new SoTessellationEvaluationShader();
      tessShader.sourceProgram.Value = "$OIVNETHOME/examples/source/VolumeViz/HorizonShiftProjection/shiftProjection_tess.glsl";
      tessShader.parameter[0] = m_heightFieldGeom.heightScaleParam;
      tessShader.parameter[1] = spherePositionParam;

      SoVolumeShader volumeShader = new SoVolumeShader();
      // The tessellation shader goes in the vertex-shift slot of the volume shader.
      volumeShader.shaderObject[(int)SoVolumeShader.ShaderPositions.TESS_VERTEX_SHIFT] = tessShader;
      volumeVizRoot.AddChild(volumeShader);

      // Added last, so it is traversed after the geometry, transfer function and shader in the
      // same separator.
      volumeVizRoot.AddChild(new SoHeightFieldRender());

      return root;
    }
  
    private void RunOIVSClick(object sender, RoutedEventArgs e) { RunOIVS(); }

    private void ExitClick(object sender, RoutedEventArgs e) { Close(); }

    /// <summary>
    /// Opens the IvTune inspector on the scene graph currently shown.
    /// </summary>
    private void RunOIVS() { SoIvTune.Start(RenderAreaOrbiter.GetSceneGraph()); }

    /// <summary>
    /// Curvature 0 sets the radius to 1000 and hides the sphere. Otherwise the radius is
    /// 0.5/curvature, for example 0.25 gives 2. The centre is always placed at (0,0,-radius).
    /// </summary>
    private void UpdateCurvature(double curvature) {
      float Z = 0;
      const float maxDim = 1000f;
      if (curvature == 0) {
        Z = maxDim;
        m_sphereSwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
      }
      else {
        Z = (float) (0.5/curvature);
        m_sphereSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
      }
      m_heightFieldGeom.sphereTranslation.translation.Value = new SbVec3f(0f, 0f, -Z);
    }

    /// <summary>
    /// Writing this field triggers m_heightScaleSensor and then ProjectionChangedCB.
    /// </summary>
    private void UpdateHeightScale(double heightScale) { m_heightFieldGeom.heightScaleParam.value.Value = (float) heightScale; }

    private void ProjectionCurvatureSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {
      // The text block may still be unassigned if the event fires while the XAML is loading.
      if (projectionCurvatureText != null) {
        projectionCurvatureText.Text = projectionCurvatureSlider.Value.ToString();
      }

      UpdateCurvature(projectionCurvatureSlider.Value);
    }

    private void HeightScaleSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {
      if (heightScaleText != null) {
        heightScaleText.Text = heightScaleSlider.Value.ToString();
      }

      UpdateHeightScale(heightScaleSlider.Value);
   }
  }
}
