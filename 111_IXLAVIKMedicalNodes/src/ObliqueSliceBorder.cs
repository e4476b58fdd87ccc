namespace IXLAVIK.Medical.Nodes
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.VolumeViz.Elements;
using IXLAVIK.VolumeViz.Nodes;

	/// <summary>
	/// An oblique slice that, after drawing itself, outlines where its plane cuts the volume
	/// extent.
	/// </summary>
	public class ObliqueSliceBorder : IXLAVIK.VolumeViz.Nodes.SoObliqueSlice
	{
		public IXLAVIK.Inventor.Fields.SoSFBool border;
		/**< Enables or disables the rendering of a border around the slice. */
		public IXLAVIK.Inventor.Fields.SoSFColor borderColor;
		/**< Changes the color of the border. */

		/**
		*  Constructor.
		*/
		public ObliqueSliceBorder() : base()
		{
			border = new IXLAVIK.Inventor.Fields.SoSFBool(this, "Border", IXLAVIK.Inventor.Fields.SoField.FieldTypes.DefaultValue, true);
			borderColor = new IXLAVIK.Inventor.Fields.SoSFColor(this, "BorderColor", IXLAVIK.Inventor.Fields.SoField.FieldTypes.DefaultValue, new SbColor(0.84f, 0.43f, 0.02f));
			CommonConstructor();
		}

		/*
		*  Redefinition of SoShape::GetRenderEngineMode().
		*/
		public override IXLAVIK.Inventor.Nodes.SoNode.RenderModes GetRenderEngineMode()
		{
			return IXLAVIK.Inventor.Nodes.SoNode.RenderModes.AnyRenderMode;
		}

		/*
		*  Redefinition of SoNode::GLRender().
		*/
		public override void GLRender(IXLAVIK.Inventor.Actions.SoGLRenderAction action)
		{
			/* do the volume rendering by calling the parent method */
			base.GLRender(action);
			/* add border rendering if enabled */
			if (border.Value)
			{
				/* get volume data geometry */
				IXLAVIK.VolumeViz.Nodes.SoVolumeData volumeData;
				// The volume data is taken from the traversal state, so the outline uses the same
				// data set as the slice.
				SoVolumeDataElement.Get(action.GetState(), out volumeData);
				
				/* update the extent of the border geometry with volume data extent */
				SoVertexProperty vertexProperty;
                IXLAVIK.Inventor.SbBox3f extent;

                // Without volume data in the state, the previous box is kept.
                if (volumeData != null)
				{
					extent = ((IXLAVIK.LDM.Nodes.SoDataSet)volumeData).extent.Value;
					// The box is written only when the extent changed, so the intersection is not
					// renotified on every frame.
					if (extent != this.m_geometry.box.Value)
						this.m_geometry.box.Value = extent;
				}
				/* making sure that the vertex properties of the geos gets set with the RGBA color */
				vertexProperty = (IXLAVIK.Inventor.Nodes.SoVertexProperty)((IXLAVIK.Inventor.Nodes.SoVertexShape)this.m_geometry).vertexProperty.Value;
				uint rgba = borderColor.Value.GetPackedValue();
				// The colour is written only when it is missing or different, for the same reason
				// as the box.
				if (vertexProperty.orderedRGBA.Count == 0 || ((IXLAVIK.Inventor.Fields.SoMFUInt32)(vertexProperty.orderedRGBA))[0] != rgba)
					(vertexProperty.orderedRGBA).SetValue(rgba);
				
				/* draw the border lines */
				action.ForwardTraversal(m_scene);
			}
		}

		private void CommonConstructor()
		{
			/* create the border geometry */
			m_scene = new IXLAVIK.Inventor.Nodes.SoSeparator();

			IXLAVIK.Inventor.Nodes.SoLightModel baseColorModel;
			baseColorModel = new IXLAVIK.Inventor.Nodes.SoLightModel();
			// Base colour keeps the outline at the exact border colour regardless of lighting.
			baseColorModel.model.Value = IXLAVIK.Inventor.Nodes.SoLightModel.Models.BASE_COLOR;
			
			m_scene.AddChild(baseColorModel);

			IXLAVIK.Inventor.Nodes.SoDrawStyle drawStyle;
			drawStyle = new IXLAVIK.Inventor.Nodes.SoDrawStyle();
			drawStyle.lineWidth.Value = 2.0f;
			drawStyle.style.SetIgnored(true);
			drawStyle.lineWidth.SetIgnored(true);
			drawStyle.linePatternScaleFactor.SetIgnored(true);
			m_scene.AddChild(drawStyle);

			m_geometry = new PlaneBoxIntersection();
			IXLAVIK.Inventor.Nodes.SoVertexProperty vertexProperty;
			vertexProperty = (IXLAVIK.Inventor.Nodes.SoVertexProperty)((IXLAVIK.Inventor.Nodes.SoVertexShape)this.m_geometry).vertexProperty.Value;
			vertexProperty.orderedRGBA.SetValue(borderColor.Value.GetPackedValue());
			
			// Added after the light model and draw style so they apply to it. Its plane is then
			// connected to the slice plane, so the outline follows every plane change.
			m_scene.AddChild(m_geometry);
			
			/* connect to the slice plane */
			((IXLAVIK.Inventor.Fields.SoSFPlane)(this.m_geometry.plane)).ConnectFrom(this.plane);
            
		}

		protected IXLAVIK.Inventor.Nodes.SoSeparator m_scene;/**< Scene graph drawing the borders of the slice. */
		protected PlaneBoxIntersection m_geometry; /**< Segments marking the borders of the slice. */
	} // class
} // namespace
