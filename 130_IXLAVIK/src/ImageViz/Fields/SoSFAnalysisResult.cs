namespace IXLAVIK.ImageViz.Fields
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

	/// <summary>
	/// Single-value field holding an analysis result; the value is kept as the field container it is.
	/// </summary>
	public class SoSFAnalysisResult : SoSFFieldContainer
	{
		protected internal unsafe SoSFAnalysisResult(IntPtr obj, SoNetBase.ConstructorCommand c) : base(obj, c)
		{
		}

		protected internal SoSFAnalysisResult(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
	}
}
