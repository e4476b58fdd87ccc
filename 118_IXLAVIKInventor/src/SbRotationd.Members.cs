using System;

namespace IXLAVIK.Inventor
{
    public partial struct SbRotationd
    {
        /// <summary>
        /// Quaternion component i in x, y, z, w order (3 is the scalar part); any other index
        /// throws IndexOutOfRangeException instead of reaching past the 32-byte buffer.
        /// </summary>
        public unsafe double this[int i]
        {
            get
            {
                if ((uint)i >= 4) throw new IndexOutOfRangeException();
                fixed (SbRotationd* p = &this) { return (&(*p).quat.FixedElementField)[i]; }
            }
            set
            {
                if ((uint)i >= 4) throw new IndexOutOfRangeException();
                fixed (SbRotationd* p = &this) { (&(*p).quat.FixedElementField)[i] = value; }
            }
        }
    }
}
