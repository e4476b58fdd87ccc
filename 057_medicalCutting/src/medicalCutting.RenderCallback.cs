using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;

namespace medicalCutting
{
	public partial class medicalCutting
	{
		/// <summary>
		/// Runs after each frame. While the animation runs ('C'), the position moves one increment further
		/// and goes to the first float parameter of the shader; touching the shader asks for the next frame,
		/// so the move goes on until 'C' stops it.
		/// </summary>
		private bool RenderCallback(SoWinRenderArea renderArea)
		{
			if (!_translationTimer.on.Value || _cutPosition == null)
				return false;
			index += increment;
			for (int i = 0; i < _cutPosition.shaderObject.Count; i++)
			{
				SoShaderObject shader = _cutPosition.shaderObject[i] as SoShaderObject;
				for (int p = 0; shader != null && p < shader.parameter.Count; p++)
				{
					SoShaderParameter1f position = shader.parameter[p] as SoShaderParameter1f;
					if (position != null)
					{
						position.value.Value = index;
						_cutPosition.Touch();
						return false;
					}
				}
			}
			return false;
		}
	}
}
