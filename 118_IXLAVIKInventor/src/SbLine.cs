using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    ///  Directed line: a position and a unit direction.
    /// </summary>
    /// <remarks>
    /// Six floats (24 bytes), the position then the direction, as the native side lays them out.
    /// The direction is kept normalized, which SbSphere.Intersect relies on.
    /// </remarks>
    public struct SbLine
    {
        SbVec3f pos;
        SbVec3f dir;

        /// <summary>
        ///  The line from p0 through p1.
        /// </summary>
        public SbLine(SbVec3f p0, SbVec3f p1)
        {
            pos = p0;
            dir = p1 - p0;
            dir.Normalize();
        }

        public void SetValue(SbVec3f p0, SbVec3f p1)
        {
            this = new SbLine(p0, p1);
        }

        public SbVec3f Position
        {
            get { return pos; }
            set { pos = value; }
        }

        /// <summary>
        ///  Setting a direction stores it normalized.
        /// </summary>
        public SbVec3f Direction
        {
            get { return dir; }
            set { dir = value; dir.Normalize(); }
        }

        /// <summary>
        ///  Size in bytes of the native line.
        /// </summary>
        public static int SizeOf()
        {
            return System.Runtime.InteropServices.Marshal.SizeOf(typeof(SbLine));
        }
    }
}
