/*
 * Draws a small labelled orientation cube in its own corner viewport on top of a scene, turning
 * with the main view. The constructor creates the fields, then CommonConstructor builds the
 * display switch, render callback, orthographic camera and geometry holder. BuildGnomon then
 * assembles them and parses the embedded Inventor text into the geometry. During each GL render
 * the callback shrinks the viewport to the gnomon rectangle and copies the rotation of the current
 * viewing matrix into the camera. The cube therefore shows the scene's orientation at a fixed
 * pixel size. SetGeometry swaps in other geometry, and SetScale resizes it.
 */
namespace IXLAVIK.Medical.Nodes
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using System.Linq;
	/**
	*  This class shows how to implement a gnomon.of a 3d geometry.
	*/
	public class Gnomon : IXLAVIK.Inventor.Nodes.SoAnnotation
	{
		public IXLAVIK.Inventor.Fields.SoSFBool isDisplayed;
		/**< True if the gnomon is displayed, false otherwise. */
		public IXLAVIK.Inventor.Fields.SoSFVec2i32 position;
		/**< The position of the gnomon. */
		public IXLAVIK.Inventor.Fields.SoSFInt32 width;
		/**< The width of the gnomon. */
		public IXLAVIK.Inventor.Fields.SoSFInt32 height;
		/**< The height of the gnomon. */
		public IXLAVIK.Inventor.Fields.SoSFFloat cameraDistance;
		/**< The distance between the orthographic camera and the geometry. */

		/**
		*  Constructor.
		*/
		public Gnomon() : base()
		{
			
			isDisplayed = new IXLAVIK.Inventor.Fields.SoSFBool(this,"isDisplayed", IXLAVIK.Inventor.Fields.SoField.FieldTypes.DefaultValue, true);
			// Position is an offset in pixels from the origin of the viewport in effect when the
			// callback runs. Width and height give the gnomon viewport size in pixels.
			position = new IXLAVIK.Inventor.Fields.SoSFVec2i32(this,"postion",  IXLAVIK.Inventor.Fields.SoField.FieldTypes.DefaultValue, new SbVec2i32(0) );
			width = new IXLAVIK.Inventor.Fields.SoSFInt32(this,"width",  IXLAVIK.Inventor.Fields.SoField.FieldTypes.DefaultValue, 100 );
			height = new IXLAVIK.Inventor.Fields.SoSFInt32(this,"height",  IXLAVIK.Inventor.Fields.SoField.FieldTypes.DefaultValue, 100 );
			// CommonConstructor copies this value into the camera position and focal distance,
			// using whatever the field holds at that moment.
			cameraDistance = new IXLAVIK.Inventor.Fields.SoSFFloat(this,"cameraDistance", IXLAVIK.Inventor.Fields.SoField.FieldTypes.DefaultValue, 3.5f);
			
			// Must run after the fields are created, because it reads cameraDistance.
			CommonConstructor(); 
			
		}
		
		/**
		*  Inherited from SoNode::GetRenderEngineMode.
		*/
          public override IXLAVIK.Inventor.Nodes.SoNode.RenderModes GetRenderEngineMode() { return IXLAVIK.Inventor.Nodes.SoNode.RenderModes.AnyRenderMode; }
          
          /**
		*  Sets the scale of the gnomon. 
		*  @param scale the new size of the gnomon.
		*/		
		public void SetScale(IXLAVIK.Inventor.SbVec3f scale)
		{
			// m_gnomonScale is created in BuildGnomon during construction, so it exists before any
			// caller can reach this method.
			m_gnomonScale.scaleFactor.Value = scale;	
		}

		/**
		*  Sets the 3d geometry of the gnomon. 
		*  @param geometrySceneGraph the 3d geometry of the gnomon.
		*/			
		public void SetGeometry(IXLAVIK.Inventor.Nodes.SoNode geometrySceneGraph)
		{
			/* checks */
			if (geometrySceneGraph != null)
			{
				((IXLAVIK.Inventor.Nodes.SoGroup)this.m_geometry).RemoveAllChildren();
				((IXLAVIK.Inventor.Nodes.SoGroup)this.m_geometry).AddChild(geometrySceneGraph);
			}
				
		}	
		
		/**
		*  Get the gnomon orthographic camera.
		*  @return the gnomon orthographic camera.
		*/	
		public IXLAVIK.Inventor.Nodes.SoOrthographicCamera GetCamera()
		{
			// The render callback rewrites this camera's orientation and position on every GL
			// render, so edits to those fields are replaced on the next frame.
			return m_camera;
		}

		protected void CommonConstructor()
		{
			/* parts containment */
			base.SetName("Gnomon");
			
			/* build graph */
			m_displaySwitch = new IXLAVIK.Inventor.Nodes.SoSwitch();
			// Starts hidden. BuildGnomon switches to all children only if the embedded geometry
			// parses, so a failed parse leaves the gnomon invisible.
			m_displaySwitch.whichChild.Value = IXLAVIK.Inventor.Nodes.SoSwitch.SO_SWITCH_NONE;
			
			/* callback */
			m_callback = new IXLAVIK.Inventor.Nodes.SoCallback();
			// The callback node sits in the switch before the camera, so it updates the viewport
			// and the camera before the camera is applied.
			m_callback.CallbackHandler= new IXLAVIK.Inventor.Nodes.SoCallback.CallbackCB(GnomonRenderCB);
			
			/* camera */
			m_camera = new IXLAVIK.Inventor.Nodes.SoOrthographicCamera();
			// With identity orientation the camera looks down -Z from (0,0,3.5) toward the cube at
			// the origin. Near 1 and far 6 give 2.5 units of depth on either side of that point.
			m_camera.position.Value = new IXLAVIK.Inventor.SbVec3f(0.0f, 0.0f, cameraDistance.Value);
			m_camera.nearDistance.Value = 1.0f;
			m_camera.farDistance.Value = 6.0f;
			// The render callback reads focalDistance as the camera distance, so this value must
			// match the position set above.
			m_camera.focalDistance.Value = cameraDistance.Value;
			
			/* geometry */
			m_geometry = new IXLAVIK.Inventor.Nodes.SoSeparator();
            
			/* build gnomon */
			BuildGnomon();
		}
		/// <summary>
		/// Child order matters. The SoBBox goes first so the gnomon adds nothing to the parent
		/// scene's bounding box, for example when a viewer frames all. Inside the switch come the
		/// depth clear, the callback, the camera, the scale and then the geometry.
		/// </summary>
		protected void BuildGnomon()
		{
			/* disable bounding box computation */
			IXLAVIK.Inventor.Nodes.SoBBox bBox = new IXLAVIK.Inventor.Nodes.SoBBox();
			bBox.mode.Value = IXLAVIK.Inventor.Nodes.SoBBox.Modes.NO_BOUNDING_BOX;
			base.AddChild(bBox);
			
			/* display switch */
			base.AddChild(m_displaySwitch);
			
			/* clear the depth buffer */
			IXLAVIK.Inventor.Nodes.SoDepthBuffer depthBufferNode = new IXLAVIK.Inventor.Nodes.SoDepthBuffer();
			// Clearing depth first makes the cube draw over whatever the scene already drew in
			// that region.
			depthBufferNode.clearBuffer.Value = true;
			m_displaySwitch.AddChild(depthBufferNode);
			
			/* callback */
			m_displaySwitch.AddChild(m_callback);

			/* camera */
			m_displaySwitch.AddChild(m_camera);
			
			/* gnomon scale */
			m_gnomonScale = new IXLAVIK.Inventor.Nodes.SoScale();
			// Placed between camera and geometry, so it scales only the gnomon geometry.
			m_displaySwitch.AddChild(m_gnomonScale);
			
			m_displaySwitch.AddChild(m_geometry);
						
			/* read the gnomon scene graph */
			IXLAVIK.Inventor.SoInput input;
			input = new IXLAVIK.Inventor.SoInput();

			// gnomonGeometry is Inventor ASCII text, and SoDB.Read parses it into a node graph.
			input.SetBuffer(gnomonGeometry);
			IXLAVIK.Inventor.Nodes.SoNode gnomonSceneGraph;
			// Both the read result and the node are checked. On failure nothing is added, and the
			// switch stays at none.
			if (SoDB.Read(input, out gnomonSceneGraph) && (gnomonSceneGraph != null )) 
			{
				m_geometry.AddChild(gnomonSceneGraph);
				/* display enabled by default */
				m_displaySwitch.whichChild.Value = IXLAVIK.Inventor.Nodes.SoSwitch.SO_SWITCH_ALL;				
			}
		}
		protected void UpdateGnomonVisibility()
		{
			// Maps isDisplayed onto the switch. ALL shows the depth clear, the camera and the
			// geometry together.
			if (isDisplayed.Value)
				m_displaySwitch.whichChild.Value = IXLAVIK.Inventor.Nodes.SoSwitch.SO_SWITCH_ALL;
			else
				m_displaySwitch.whichChild.Value = IXLAVIK.Inventor.Nodes.SoSwitch.SO_SWITCH_NONE;
		}	
		
		private void GnomonRenderCB(IXLAVIK.Inventor.Actions.SoAction action)
		{
			// An exact type comparison, so only a plain SoGLRenderAction runs this code. Other
			// actions and subclasses of the render action pass through unchanged.
			if (action.GetType().Equals(typeof(IXLAVIK.Inventor.Actions.SoGLRenderAction)))
			{
				// Auto-caching is turned off because a cache would replay the graph without
				// calling this callback, which would freeze the viewport and camera.
				SoState state = action.GetState() ;
				((IXLAVIK.Inventor.Actions.SoGLRenderAction)(action)).ShouldAutoCache(IXLAVIK.Inventor.Actions.SoGLRenderAction.AutoCacheModes.DONT_AUTO_CACHE);
				
				/* get the current viewport */
				var viewport = SoViewportRegionElement.Get(state);
				// Origin in pixels of the current viewport. Adding position gives the gnomon's
				// lower-left corner: origin (0,0) and position (10,20) put a 100 by 100 gnomon at
				// (10,20).
				var originalPos = viewport.ViewportOriginPixelsI32;
				
				/* create the new viewport */
				SbViewportRegion newViewport = new SbViewportRegion(new SbVec2i32(width.Value, height.Value));
				SbVec2i32 newPosition = originalPos + position.Value;
				SbVec2i32 size = new SbVec2i32(width.Value, height.Value);
				
				/* update viewport, origin and size */
				newViewport.SetViewportPixels(ref newPosition, ref size);

				/* put it in the state (note it is not popped) */
				SoViewportRegionElement.Set(state, newViewport);
				
				/* update the orthographic camera orientation */
				var viewingMatrix = SoViewingMatrixElement.Get(state);
				SbVec3f translation, scaleFactor;
				SbRotation rotation, scaleOrientation;
				
				// Inverting the viewing matrix gives the main camera's transform in world space.
				// Only its rotation is kept, so the gnomon turns with the view but ignores the
				// main camera's position and zoom.
				viewingMatrix.Inverse().GetTransform(out translation, out rotation, out scaleFactor, out scaleOrientation);
				
				// Notification is off while the camera fields change, so these edits made during
				// rendering do not mark the scene as changed and request another redraw.
				m_camera.EnableNotify(false);
				m_camera.orientation.Value = rotation;
				
				/* update the orthographic camera distance */
				var distance = m_camera.focalDistance.Value;
				/* update the camera position */
				SbMatrix mat; rotation.GetValue(out mat);
				// The third row of the rotation matrix is the camera's local Z axis in world
				// space, and negating it gives the view direction. For identity rotation the row
				// is (0,0,1), newPos is (0,0,-1) and the position becomes (0,0,3.5).
				SbVec3f newPos = new SbVec3f(- mat[2, 0], - mat[2, 1], -mat[2, 2] );
				m_camera.position.Value = new SbVec3f(0.0f, 0.0f, 0.0f) - (distance * newPos);
				m_camera.EnableNotify(true);
			}
		}
		
		protected IXLAVIK.Inventor.Nodes.SoCallback m_callback;/**< The callback used to update the orthographic camera. */
		protected IXLAVIK.Inventor.Nodes.SoOrthographicCamera m_camera;/**< The orthographic camera. */
		protected IXLAVIK.Inventor.Nodes.SoSwitch m_displaySwitch;/**< The display switch. */
		protected IXLAVIK.Inventor.Nodes.SoScale m_gnomonScale;/**< The scale factor of the gnomon. */
		protected IXLAVIK.Inventor.Nodes.SoSeparator m_geometry;/**< The 3d geometry of the gnomon. */		
		/// <summary>
		/// Embedded scene: a unit cube inside a slightly larger wireframe cube, then six coloured
		/// Text3 labels placed just outside the faces, all after a quarter-turn about X. The
		/// DepthBuffer and PickStyle settings make it depth-tested and unpickable.
		/// </summary>
		private const string gnomonGeometry = @"
                #Inventor V2.1 ascii\n
                 DEF GnomonGeom Separator { 
                  DepthBuffer { test TRUE write TRUE } 
                  PickStyle { style UNPICKABLE } 
                  DrawStyle { style FILLED } 
                  LightModel { model PHONG } 
                  MaterialBinding { value OVERALL } 
                  Complexity { value .2 } 
                  ShapeHints { vertexOrdering COUNTERCLOCKWISE shapeType SOLID } 
                  RotationXYZ { axis X angle 1.570796327 } 
                  Separator { 
                  Cube { 
                    width 1 
                    height 1 
                    depth 1 
                  } 
                  DrawStyle {
                    style LINES
                  }
                  Material { 
                    
                  } 
                   Cube { 
                    width 1.01 
                    height 1.01 
                    depth 1.01 
                    } 
                    }
                    Font { 
                    name arial
                    }
                  Separator { 
                    Transform { 
                    translation 0 -0.4 0.6 
                    rotation 0 0 1  0 
                    scaleFactor 0.1 0.1 0.1 
                    scaleOrientation 0 0 1  0 
                   } 
                    Material { 
                     diffuseColor 0 0 1 
                  } 
                  Text3 { 
                     parts ALL 
                     string A 
                     justification CENTER 
                     } 
                  }
                  Separator {  
                    Transform {  
                    translation -0.6 -0.4 0  
                    rotation 0 -1 0  1.55  
                    scaleFactor 0.1 0.1 0.1  
                    scaleOrientation 0 1 0  0  
                   }  
                    Material {  
                     diffuseColor 0 1 0  
                  }  
                  Text3 {  
                     string R  
                     parts ALL  
                     justification CENTER  
                     }  
                  } 
                  Separator {  
                   Transform {  
                    translation 0.6 -0.4 0  
                    rotation 0 1 0 1.55  
                    scaleFactor 0.1 0.1 0.1  
                    scaleOrientation 0 1 0  0  
                  }  
                  Material {  
                     diffuseColor 1 0 0  
                  }  
                  Text3 {  
                     justification CENTER  
                     parts ALL  
                     string L  
                     }  
                  }  
                  Separator {  
                   Transform {  
                    translation 0 -0.4 -0.6  
                    rotation 0 1 0  3.14  
                    scaleFactor 0.1 0.1 0.1  
                    scaleOrientation 0 0 1  0  
                   }  
                  Material {  
                     diffuseColor 0 0 1  
                  }  
                  Text3 {  
                     string P  
                     justification CENTER  
                     parts ALL  
                     }  
                  }  
                  Separator {  
                   Transform {  
                    translation 0 0.6 0.35  
                    rotation -1 0 0  1.55  
                    scaleFactor 0.1 0.1 0.1  
                    scaleOrientation 0 0 1  0  
                   }  
                  Material {  
                     diffuseColor 1 1 1  
                  }  
                  Text3 {  
                     justification CENTER  
                     parts ALL  
                     string H  
                     }  
                  }  
                  Separator {  
                   Transform {  
                    translation 0 -0.6 -0.35  
                    rotation 1 0 0  1.55  
                    scaleFactor 0.1 0.1 0.1  
                    scaleOrientation 0 0 1  0  
                   }  
                  Material {  
                     diffuseColor 0.5 0.5 0.5  
                  }  
                  Text3 {  
                     string F  
                     justification CENTER  
                     parts ALL  
                     }  
                  }  
                } ";
	}	
}
