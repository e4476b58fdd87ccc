using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    ///  RGB color, each channel from 0 to 1.
    /// </summary>
    /// <remarks>
    /// Three floats (12 bytes), red, green, blue, as the native side lays them out.
    /// </remarks>
    public unsafe struct SbColor
    {
        // Plain fields rather than a fixed buffer, because Mono copies only the bytes the fields
        // cover when a struct is passed by value.
        float r, g, b;

        public SbColor(float r, float g, float b)
            : this()
        {
            SetValue(r, g, b);
        }

        /// <summary>
        ///  A vector taken as red, green, blue, as colour fields are given one.
        /// </summary>
        public static implicit operator SbColor(SbVec3f v)
        {
            return new SbColor(v[0], v[1], v[2]);
        }

        /// <summary>
        ///  Channel i: 0 red, 1 green, 2 blue; any other index throws IndexOutOfRangeException.
        /// </summary>
        public float this[int i]
        {
            get
            {
                if ((uint)i >= 3) throw new IndexOutOfRangeException();
                fixed (SbColor* p = &this) { return ((float*)p)[i]; }
            }
            set
            {
                if ((uint)i >= 3) throw new IndexOutOfRangeException();
                fixed (SbColor* p = &this) { ((float*)p)[i] = value; }
            }
        }

        public void SetValue(float r, float g, float b)
        {
            this[0] = r;
            this[1] = g;
            this[2] = b;
        }

        public void SetRGBValue(float r, float g, float b)
        {
            SetValue(r, g, b);
        }

        /// <summary>
        ///  Hue, saturation and value all run from 0 to 1; hue 0 and 1 are both red, 1/3 green
        ///  and 2/3 blue.
        /// </summary>
        public void SetHSVValue(float h, float s, float v)
        {
            if (s == 0.0f)
            {
                SetValue(v, v, v);
                return;
            }
            float h6 = (h - (float)Math.Floor(h)) * 6.0f;
            int sector = (int)h6 % 6;
            float f = h6 - (float)Math.Floor(h6);
            float p = v * (1.0f - s);
            float q = v * (1.0f - s * f);
            float t = v * (1.0f - s * (1.0f - f));
            switch (sector)
            {
                case 0: SetValue(v, t, p); break;
                case 1: SetValue(q, v, p); break;
                case 2: SetValue(p, v, t); break;
                case 3: SetValue(p, q, v); break;
                case 4: SetValue(t, p, v); break;
                default: SetValue(v, p, q); break;
            }
        }

        /// <summary>
        ///  The color packed as 0xRRGGBBAA with an opaque alpha (0xFF), the form the orderedRGBA
        ///  fields take; each channel is clamped to 0..1 and rounded to 0..255.
        /// </summary>
        public uint GetPackedValue()
        {
            return (Pack(this[0]) << 24) | (Pack(this[1]) << 16) | (Pack(this[2]) << 8) | 0xFFu;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is SbColor))
                return false;
            SbColor c = (SbColor)obj;
            return this[0] == c[0] && this[1] == c[1] && this[2] == c[2];
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        ///  A color is a value, so comparing it with null is always false.
        /// </summary>
        public static bool operator ==(SbColor o1, object o2)
        {
            return o1.Equals(o2);
        }

        public static bool operator !=(SbColor o1, object o2)
        {
            return !(o1 == o2);
        }

        internal static uint Pack(float c)
        {
            if (!(c > 0.0f)) return 0u;
            if (c >= 1.0f) return 255u;
            return (uint)(c * 255.0f + 0.5f);
        }
    }
}
