/*
 * Writes one value into every voxel that a box or sphere covers in a flat array stored x fastest,
 * then y, then z; Clamp keeps box indices inside the grid.
 */
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;

namespace InventorTools
{
	public class DrawGeometry
	{
		/// <summary>
		/// Box cells outside dim are clamped onto the nearest border voxel rather than skipped, so
		/// those voxels are overwritten. With dim (4,3,2), cell (1,2,1) maps to 1 + (2 + 1*3)*4 =
		/// 21.
		/// </summary>
		public static void DrawBox<T>(ref T[] dest, SbVec3i32 dim, SbBox3i32 box, T value) where T : struct
		{
			box.GetBounds(out SbVec3i32 min, out SbVec3i32 max);
			SbVec3i32 size = box.Size;
			for (int z = 0; z < size[2]; z++)
			{
				for (int y = 0; y < size[1]; y++)
				{
					for (int x = 0; x < size[0]; x++)
					{
						SbVec3i32 index = min + new SbVec3i32(x, y, z);
						index[0] = Clamp(index[0], 0, dim[0] - 1);
						index[1] = Clamp(index[1], 0, dim[1] - 1);
						index[2] = Clamp(index[2], 0, dim[2] - 1);
						int linear_index = index[0] + (index[1] + index[2] * dim[1]) * dim[0];
						dest[linear_index] = value;
					}
				}
			}
		}

		public static void DrawSphere<T>(ref T[] dest, SbVec3i32 dim, SbSphere sphere, T value) where T : struct
		{

			int index = 0;
			for (int z = 0; z < dim[2]; z++)
			{
				for (int y = 0; y < dim[1]; y++)
				{
					for (int x = 0; x < dim[0]; x++)
					{
						// The test is in voxel coordinates: a voxel is set when its integer
						// position lies within Radius of Center.
						if ((sphere.Center - new SbVec3f(x, y, z)).Length() <= sphere.Radius)
						{
							dest[index] = value;
						}
						// Advancing once per voxel in loop order keeps index equal to x + (y +
						// z*dim[1])*dim[0].
						index++;
					}
				}
			}
		}

		/// <summary>
		/// If min is greater than max, any val below min returns min.
		/// </summary>
		public static T Clamp<T>(T val, T min, T max) where T : IComparable<T>
		{
			if (val.CompareTo(min) < 0) return min;
			else if (val.CompareTo(max) > 0) return max;
			else return val;
		}
	}
}
