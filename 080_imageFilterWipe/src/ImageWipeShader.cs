/*
 * Defines a volume shader node that splits each slice at the point (positionX, positionY). Where a
 * texel lies on the same side of both split lines, it shows data1 through transfer function 0;
 * otherwise it shows data2 through transfer function 1. The constructor builds one GLSL fragment
 * shader and feeds the two position fields into its uniforms. It installs that shader both on this
 * node and on a second internal node, which is exposed through VolumeShaderNode. A field sensor on
 * dividerVisible swaps the shader source whenever that field changes.
 */
using IXLAVIK.Inventor;
using IXLAVIK.VolumeViz;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.VolumeViz.Readers;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Sensors;
namespace imageFilterWipe
{
	public class ImageWipeShader : SoVolumeShader
	{
		public SoSFFloat positionX;
		public SoSFFloat positionY;
		public SoSFBool dividerVisible;
		public SoVolumeShader VolumeShaderNode
		{
			get
			{
				return this._volumeShader;
			}
		}
		public ImageWipeShader()
		{
			// The 0.5 defaults put both split lines at the middle of texture space.
			this.positionX = new SoSFFloat(this, "PositionX", SoField.FieldTypes.EXPOSED_FIELD, 0.5f);
			this.positionY = new SoSFFloat(this, "PositionY", SoField.FieldTypes.EXPOSED_FIELD, 0.5f);
			this.dividerVisible = new SoSFBool(this, "dividerVisible", SoField.FieldTypes.EXPOSED_FIELD, true);
			SoFragmentShader soFragmentShader = new SoFragmentShader();
			soFragmentShader.sourceType.Value = SoShaderObject.SourceTypes.GLSL_PROGRAM;
            // The field was just created as true, so construction always starts with the divider
            // variant; later changes arrive through the sensor.
            if (dividerVisible.Value)
            {
                soFragmentShader.sourceProgram.Value = SliceWithDividerFragmentShaderSource;
            }
            else
            {
                soFragmentShader.sourceProgram.Value = SliceFragmentShaderSource;
            }
			// Values 1 and 2 fill the data1 and data2 uniforms that the GLSL passes to
			// VVizGetData.
			soFragmentShader.AddShaderParameter("data1", 1);
			soFragmentShader.AddShaderParameter("data2", 2);
			SoShaderParameter1f positionXParameter = new SoShaderParameter1f();
			positionXParameter.name.Value = "positionX";
			// Connecting the uniform to the field moves the split whenever the field changes,
			// without touching the shader source.
			positionXParameter.value.ConnectFrom(this.positionX);
			// Writing at index Count appends the parameter after the ones already present.
			soFragmentShader.parameter[soFragmentShader.parameter.Count] = positionXParameter;
			SoShaderParameter1f positionYParameter = new SoShaderParameter1f();
			positionYParameter.name.Value = "positionY";
			positionYParameter.value.ConnectFrom(this.positionY);
			soFragmentShader.parameter[soFragmentShader.parameter.Count] = positionYParameter;
			base.shaderObject[(int)SoVolumeShader.ShaderPositions.FRAGMENT_COMPUTE_COLOR] = soFragmentShader;
			base.interpolateOnMove.Value = true;
			this._volumeShader = new SoVolumeShader();
			// Both nodes share this one shader object, so the sensor's source swap reaches both.
			this._volumeShader.shaderObject[(int)SoVolumeShader.ShaderPositions.FRAGMENT_COMPUTE_COLOR] = soFragmentShader;
			this._fragmentShader = soFragmentShader;
			this._dividerSensor = new SoFieldSensor { Action = this.DividerVisibleChanged };
			this._dividerSensor.Attach(this.dividerVisible);
		}
		private void DividerVisibleChanged(SoSensor sensor)
		{
			this._fragmentShader.sourceProgram.Value = this.dividerVisible.Value ? SliceWithDividerFragmentShaderSource : SliceFragmentShaderSource;
		}
		public override SoNode.RenderModes GetRenderEngineMode()
		{
			return SoNode.RenderModes.IXLAVIK_OPENGL_COMPATIBILITY_RENDERING;
		}
		private SoVolumeShader _volumeShader;
		private SoFragmentShader _fragmentShader;
		private SoFieldSensor _dividerSensor;
        /// <summary>
        /// With both positions at 0.5, texCoord (0.2, 0.7) gives xid 0 and yid 1, so it uses data2
        /// and transfer function 1. Texcoord (0.2, 0.3) gives 0 and 0, so it uses data1 and
        /// transfer function 0. The two datasets therefore occupy diagonal quadrants.
        /// </summary>
        private const string SliceFragmentShaderSource = 
@"//!ixlavik_include <VolumeViz/vvizGetData_frag.h>
//!ixlavik_include <VolumeViz/vvizTransferFunction_frag.h>
uniform VVizDataSetId data1;
uniform VVizDataSetId data2;
uniform float positionX;
uniform float positionY;
vec4 VVizComputeFragmentColor(in VVIZ_DATATYPE vox, in vec3 texCoord)
{
  int xid = (texCoord.x <= positionX) ? 0 : 1;
  int yid = (texCoord.y <= positionY) ? 0 : 1;
  VVIZ_DATATYPE value = (xid == yid) ? VVizGetData(data1,texCoord) : VVizGetData(data2,texCoord);
  vec4          color = (xid == yid) ? VVizTransferFunction(value,0) : VVizTransferFunction(value,1);
  return color;
}
";
        /// <summary>
        /// Adds a red vertical line where x lies within 0.001 of positionX; no line is drawn at
        /// positionY.
        /// </summary>
        private const string SliceWithDividerFragmentShaderSource =
@"//!ixlavik_include <VolumeViz/vvizGetData_frag.h>
//!ixlavik_include <VolumeViz/vvizTransferFunction_frag.h>
uniform VVizDataSetId data1;
uniform VVizDataSetId data2;
uniform float positionX;
uniform float positionY;
vec4 VVizComputeFragmentColor(in VVIZ_DATATYPE vox, in vec3 texCoord)
{
  int xid = (texCoord.x <= positionX) ? 0 : 1;
  int yid = (texCoord.y <= positionY) ? 0 : 1;
  VVIZ_DATATYPE value = (xid == yid) ? VVizGetData(data1,texCoord) : VVizGetData(data2,texCoord);
  vec4          color = (xid == yid) ? VVizTransferFunction(value,0) : VVizTransferFunction(value,1);
  if (abs(texCoord.x - positionX) < 0.001) color = vec4(1,0,0,1);
  return color;
}
";
	}
}
