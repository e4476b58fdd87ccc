using System;
using System.Linq;
using System.Windows;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.VolumeViz.Draggers;
using System.Windows.Controls;
using IXLAVIK.LDM.Nodes;

namespace UndefinedVoxel
{
  public partial class MainWindow : Window
  {
    private SoVolumeData m_volData;
    private SbNativeArray<byte> m_dataArrayWrapper;

    /// <summary>
    /// Undefined value
    /// </summary>
    private const byte ARBITRARY_UNDEFINED_VALUE = 0;

    /// <summary>
    /// Constructor.
    /// </summary>
    public MainWindow()
    {
      // Needed for creating WPF controls.
      this.InitializeComponent();

      // Create a root node and a separator node to connect everything.
      SoSeparator root = new SoSeparator();
      SoSeparator separator = new SoSeparator();
      root.AddChild(separator);

      // Create and display a volume
      m_volData = CreateVolumeData(100);
      // Volume data, transfer function and quality node are state inherited by the later slice and
      // renderer in this separator, so they must stay ahead of them.
      separator.AddChild(m_volData);

      //set undefined value
      m_volData.undefinedValue.Value = ARBITRARY_UNDEFINED_VALUE;

      // Create a transfer function
      SoTransferFunction transferFunction = new SoTransferFunction();
      separator.AddChild(transferFunction);

      // Define a transfer function
      transferFunction.predefColorMap.Value = SoTransferFunction.PredefColorMaps.STANDARD;

      // Create an orthogonal slice and make the slice draggable
      SoOrthoSlice slice = new SoOrthoSlice();
      separator.AddChild(slice);

      // Configure slice
      slice.sliceNumber.Value = 75;
      // With clipping on, the slice also clips the volume rendering, so dragging it cuts into the
      // volume.
      slice.clipping.Value = true;
      slice.enableBorder.Value = true;
      slice.borderWidth.Value = 3;

      // Create dragger and attach it to the slice
      SoOrthoSliceDragger dragger = new SoOrthoSliceDragger();
      separator.AddChild(dragger);
      // The dragger moves the slice through this path, which must lead to the slice node.
      SoPath path = new SoPath();
      path.Append(slice);
      dragger.orthoSlicePath.Value = path;

      // Create a quality node
      SoVolumeRenderingQuality volRendQuality = new SoVolumeRenderingQuality();
      volRendQuality.ambientOcclusion.Value = true;
      separator.AddChild(volRendQuality);

      // Create a VolumeRender
      SoVolumeRender volRend = new SoVolumeRender();
      separator.AddChild(volRend);

      // Create a Bounding Box
      root.AddChild(CreateBBox(m_volData.extent.Value));   


      // Set the background color of the render area to bright grey.
      this.RenderAreaOrbiter.SetClearColor( new SbColorRGBA(0.99f, 0.99f, 0.99f, 0.99f) );

      // The viewing cube stays fully transparent at minimum and reaches 0.8 opacity at most.
      this.RenderAreaOrbiter.SceneInteractor.ViewingCube.opacityMin.Value = 0;
      this.RenderAreaOrbiter.SceneInteractor.ViewingCube.opacityMax.Value = 0.8f;

      var compass = new SoFile();
      compass.name.Value = "$OIVNETHOME/examples/data/Inventor/ViewingCube/Compass/compass-rgb.iv";
      this.RenderAreaOrbiter.SceneInteractor.ViewingCube.compass.Value = compass;

      // Link the render area to the scene graph.
      this.RenderAreaOrbiter.SetSceneGraph( root );

      // Change the camera framing to fit the scene.
      this.RenderAreaOrbiter.ViewAll( new SbViewportRegion() );


      // Change antialiasing and interactivity settings for best 
      // interactive performance.  These changes are what
      // differentiate the interactive render area flavor of
      // render area from the canvas render area flavor.
      this.RenderAreaOrbiter.SetAntialiasingMode( SoSceneManager.AntialiasingModes.NO_ANTIALIASING );
      this.RenderAreaOrbiter.SetAntialiasingQuality( 1.0f );
    }

    /// <summary>
    /// Exits the application.
    /// </summary>
    /// <remarks>
    /// The WPF framework code will cleanup IXLAVIK runtime, including
    /// all scene database nodes and viewers.
    /// </remarks>
    /// <param name="sender">The sender generating the event.</param>
    /// <param name="e">The (trivial) event data.</param>
    private void ExitClick( object sender, RoutedEventArgs e)
    {
      this.Close();
    }

    private void UndefinedCheckBox_clicked(object sender, RoutedEventArgs e)
    {
      // Skips clicks that arrive before the window and its scene are fully loaded.
      if (this.IsLoaded)
      {
        // NaN never equals any byte value, so no voxel matches and undefined handling is
        // effectively off.
        if (undefinedCheckbox.IsChecked.Value)
          m_volData.undefinedValue.Value = ARBITRARY_UNDEFINED_VALUE;
        else
          m_volData.undefinedValue.Value = Double.NaN;
      }
    }



    private SoSeparator CreateBBox(SbBox3f bbox)
    {
      SoSeparator root = new SoSeparator();

      SoPickStyle pickStyle = new SoPickStyle();
      root.AddChild(pickStyle);
      // An unpickable outline does not intercept picks meant for the slice dragger.
      pickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;

      SoDrawStyle drawStyle = new SoDrawStyle();
      root.AddChild(drawStyle);
      drawStyle.style.Value = SoDrawStyle.Styles.LINES;
      drawStyle.lineWidth.Value = 2.0f;

      SoBaseColor baseColor = new SoBaseColor();
      baseColor.rgb.SetValue(new SbVec3f(0.1f, 0.1f, 0.1f));
      root.AddChild(baseColor);

      SoLightModel lightModel = new SoLightModel();
      root.AddChild(lightModel);
      // BASE_COLOR draws the lines in the flat color and ignores lighting.
      lightModel.model.Value = SoLightModel.Models.BASE_COLOR;

      SoTranslation translation = new SoTranslation();
      root.AddChild(translation);
      // SoCube is centered on the origin, so it is moved to the volume's center to match the
      // extent.
      translation.translation.Value = bbox.GetCenter();

      SoCube cube = new SoCube();
      SbVec3f bboxSize = bbox.Size;
      cube.width.Value = bboxSize[0];
      cube.height.Value = bboxSize[1];
      cube.depth.Value = bboxSize[2];
      root.AddChild(cube);

      return root;
    }

    private SoVolumeData CreateVolumeData(Int32 volDim)
    {
      // The flat index is x*volDim*volDim + y*volDim + z. For volDim 100 that is 1,000,000 bytes,
      // and voxel (1,2,3) sits at 10203.
      byte[] volData = new byte[Convert.ToUInt64(volDim) * Convert.ToUInt64(volDim) * Convert.ToUInt64(volDim)];

      int centralPoint = volDim / 2;
      // For volDim 100 the center is 50 and the radius is (int)55.5 = 55. That is larger than the
      // half-width, so the cube faces cut the sphere, while the corners (about 86.6 from the
      // center) keep the value 150.
      int radius = (int)(volDim / 1.8);

      for (int x = 0; x < volDim; x++)
      {
        for (int y = 0; y < volDim; y++)
        {
          for (int z = 0; z < volDim; z++)
          {
            if ((x - centralPoint) * (x - centralPoint) + (y - centralPoint) * (y - centralPoint) +
              (z - centralPoint) * (z - centralPoint) < radius * radius)
            {
              // Sphere voxels hold the same byte as undefinedValue, so they count as undefined
              // only while that field equals 0.
              volData[x * volDim * volDim + y * volDim + z] = ARBITRARY_UNDEFINED_VALUE;
            }
            else
            {
              volData[x * volDim * volDim + y * volDim + z] = 150;
            }
          }
        }
      }

      SoVolumeData volumeData = new SoVolumeData();

      // NO_COPY makes the node read straight from this wrapped buffer instead of keeping its own
      // copy, so volData and the wrapper back the displayed volume for the node's lifetime.
      SbNativeArray<byte> dataArrayWrapper = new SbNativeArray<byte>(volData); // Wrap array into a SbNativeArray.
      m_dataArrayWrapper = dataArrayWrapper;

      volumeData.data.SetValue(new SbVec3i32(volDim, volDim, volDim),
        new SbDataType(SbDataType.DataTypes.UNSIGNED_BYTE),
        dataArrayWrapper, // Use wrapped array.
        SoSFArray.CopyPolicies.NO_COPY);

      return volumeData;
    }
  }
}
