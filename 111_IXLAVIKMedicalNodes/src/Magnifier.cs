/*
 * A 2D translate dragger whose handle is a round lens showing a magnified, render-to-texture view
 * of another scene. CommonConstructor replaces the dragger parts with a coloured ring and a
 * textured disk. It also builds an offscreen graph of a light, an orthographic camera bound to the
 * dragger translation, and a parent node for the scene to magnify. The texture renders that graph,
 * so moving the dragger moves the camera and changes what the lens shows. A field sensor on
 * sceneToMagnify rebuilds the parent and reframes the camera whenever a new scene is assigned.
 */
namespace IXLAVIK.Medical.Nodes
{  
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;

  public class Magnifier : SoTranslate2Dragger
  {      
      public SoSFNode sceneToMagnify;
      public SoSFColor magnifierColor;
      public SoSFFloat magnifierFactor;
      private SoSeparator m_magnifierSGSep;
      private SoOrthographicCamera m_magnifierCam;
      private SoMaterial m_magnifierBorderMaterial;
      private SoSeparator m_sceneToMagnifyParent;
      private SoFieldSensor m_sceneFieldSensor;      
        
      public Magnifier () : base() 
      {
        sceneToMagnify = new SoSFNode(this,"SceneToMagnify", SoField.FieldTypes.DefaultValue, null);
        magnifierColor = new SoSFColor(this,"MagnifierColor", SoField.FieldTypes.DefaultValue, new SbColor(0.0f,0.6f,0.0f));
        // Used as the magnifier camera's height, the world-space extent it shows. A smaller value
        // shows a smaller region and so magnifies more.
        magnifierFactor = new SoSFFloat(this,"MagnifierFactor", SoField.FieldTypes.DefaultValue, 50.0f);
		
		CommonConstructor();
	}

      public override SoNode.RenderModes GetRenderEngineMode()
      {
           return SoNode.RenderModes.AnyRenderMode;
      }
      
      private void CommonConstructor() 
      {
        /* parts containment */
        SetName("Magnifier Dragger");
                
        /* build the gemoetry */
        SoSeparator sep = new SoSeparator();

        SoLightModel lightModel = new SoLightModel();
        // BASE_COLOR keeps lighting from shading the ring or the lens.
        lightModel.model.Value = SoLightModel.Models.BASE_COLOR;
        sep.AddChild(lightModel);
        
        m_magnifierBorderMaterial = new SoMaterial();
        sep.AddChild( this.m_magnifierBorderMaterial );
        
        SoComplexity complexity = new SoComplexity();
        complexity.value.Value = 1.0f;
        sep.AddChild( complexity );
        
        SoRotationXYZ rotation = new SoRotationXYZ();
        // SoRotationXYZ rotates about X by default. 1.5 radians is close to a quarter turn,
        // tilting the cylinders' Y axis toward Z so their top caps face the viewer.
        rotation.angle.Value = 1.5f;
        sep.AddChild(rotation);
        
        SoCylinder cylinder = new SoCylinder();
        // Height 0 with only the top part turns the cylinder into a flat disk of radius 40.5,
        // drawn in the border material.
        cylinder.height.Value = 0.0f;
        cylinder.radius.Value = 40.5f;
        cylinder.parts.Value = SoCylinder.PartType.TOP;
        sep.AddChild(cylinder);
        
        SoTexture2 texture = new SoTexture2();
        // REPLACE makes the texture ignore the material colour, so the lens shows the rendered
        // scene as it is.
        texture.model.Value = IXLAVIK.Inventor.Nodes.SoTexture.Models.REPLACE;
        sep.AddChild(texture);
        
        SoCylinder cylinder2 = new SoCylinder();
        // Height 1 lifts this disk's top cap 0.5 above the border disk. Its radius of 40 leaves a
        // 0.5-wide ring of border colour visible around it.
        cylinder2.height.Value = 1.0f;
        cylinder2.radius.Value = 40.0f;
        cylinder2.parts.Value = SoCylinder.PartType.TOP;
        sep.AddChild(cylinder2);
        
        SetPart("translatorActive", sep);
        // The same graph is used for the idle and active states, so the lens looks the same while
        // it is dragged.
        SetPart("translator", sep);
        
        // set the cylinder feedback nodes to empty seps
        SetPart("xAxisFeedback", new SoSeparator());
        // Empty separators hide the translate dragger's axis feedback.
        SetPart("yAxisFeedback", new SoSeparator());
        
        this.m_magnifierSGSep = new SoSeparator();
        this.m_magnifierSGSep.AddChild(new SoDirectionalLight());

        this.m_magnifierCam = new SoOrthographicCamera();

        // Binding the camera position to the dragger translation makes the magnified region follow
        // the lens.
        this.m_magnifierCam.position.ConnectFrom(this.translation);

        this.m_magnifierCam.height.Value = this.magnifierFactor.Value;

        this.m_magnifierCam.ViewAll(this.m_magnifierSGSep,new SbViewportRegion(100,100));
 
        this.m_magnifierSGSep.AddChild(this.m_magnifierCam);

        this.m_sceneToMagnifyParent = new SoSeparator();         

        // the user can specify the node to magnify
        if (sceneToMagnify.Value != null)
            this.m_sceneToMagnifyParent.AddChild(this.sceneToMagnify.Value);
        
        this.m_magnifierSGSep.AddChild(this.m_sceneToMagnifyParent);

        // Add render to texture nodes that will render the scene inside a texture
        // that will be applied on the middle cylinder
        SoRenderToTextureProperty renderToTextureProperty = new SoRenderToTextureProperty();

        // The texture is rendered from this offscreen graph, not from the main scene, so the scene
        // to magnify must sit under m_sceneToMagnifyParent.
        renderToTextureProperty.node[0] = this.m_magnifierSGSep;

        renderToTextureProperty.size.Value = new SbVec2s(512,512);
        
        texture.renderToTextureProperty.Value = renderToTextureProperty;
      
      
        // add connections
        this.m_magnifierBorderMaterial.diffuseColor.ConnectFrom(this.magnifierColor);

        this.m_magnifierCam.height.ConnectFrom(this.magnifierFactor);

        m_sceneFieldSensor = new SoFieldSensor();

        this.m_sceneFieldSensor.Action = new SoSensor.SensorCB(this.sceneFieldChangedCB);

        // A priority of 0 makes the sensor fire immediately when the field changes instead of
        // being queued.
        this.m_sceneFieldSensor.SetPriority(0);

        this.m_sceneFieldSensor.Attach(this.sceneToMagnify);
     }      

      private void sceneFieldChangedCB(SoSensor sensor) 
      {
            SoFieldSensor fieldSensor = (SoFieldSensor)(sensor);
            
            this.m_sceneToMagnifyParent.RemoveAllChildren();
            
            if (this.sceneToMagnify.Value != null)
                this.m_sceneToMagnifyParent.AddChild(this.sceneToMagnify.Value);
            
            // ViewAll reframes the camera on the new scene. Position and height are then set back
            // from translation and magnifierFactor, so the lens keeps its place and zoom.
            this.m_magnifierCam.ViewAll(this.m_magnifierSGSep,new SbViewportRegion(100,100));

            this.m_magnifierCam.position.Value = this.translation.Value;
            
            this.m_magnifierCam.height.Value = this.magnifierFactor.Value;
      }

  } //class
} // namespace
