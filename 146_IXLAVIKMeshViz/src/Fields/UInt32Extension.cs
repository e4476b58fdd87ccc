namespace IXLAVIK.MeshViz.Fields
{
	/// <summary>
	/// Hands a native unsigned result (a native boolean, 0 or 1) to managed code as it is.
	/// </summary>
	internal static class UInt32Extension
	{
		internal static uint exportToCsharp(uint value)
		{
			return value;
		}
	}
}
