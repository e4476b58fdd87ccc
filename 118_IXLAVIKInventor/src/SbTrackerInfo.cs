/*
 * Holds a tracked position and a single-precision orientation, and offers setters that build the
 * orientation from quaternion components, an axis and angle, or three per-axis angles. GetRay
 * combines the two into a pointing line.
 */
using System;

namespace IXLAVIK.Inventor
{
    public struct SbTrackerInfo
    {
        SbVec3f m_position3;
        SbRotation m_orientation;

        unsafe void* m_data;

        [Obsolete("Use Position3 property instead")]
        public void SetPosition3(SbVec3f p)
        {
            Position3 = p;
        }

        [Obsolete("Use Position3 property instead")]
        public SbVec3f GetPosition3()
        {
            return Position3;
        }

		public SbVec3f Position3
		{
			get { return m_position3; }
			set { m_position3 = value; }
		}

        [Obsolete("Use Orientation property instead")]
        public SbRotation GetOrientation()
        {
            return Orientation;
        }

        [Obsolete("Use Orientation property instead")]
        public void SetOrientation(SbRotation orientation)
        {
            Orientation = orientation;
        }

		public SbRotation Orientation
		{
			get { return m_orientation; }
			set { m_orientation = value; }
		}

        public void GetOrientation(out SbVec3f axis, out float angle)
        {
            m_orientation.GetValue(out axis, out angle);
        }

        public void SetOrientation(float q0, float q1, float q2, float q3)
        {
            m_orientation.SetValue(q0,q1,q2,q3);
        }

        public void SetOrientation(float[] quaternion)
        {
            m_orientation.SetValue(quaternion);
        }

        public void SetOrientation(ref SbVec3f axis, float angle)
        {
            m_orientation.SetValue(ref axis, angle);
        }

        public void SetOrientation(SbVec3f axis, float angle)
        {
            SetOrientation(ref axis, angle);
        }

        /// <summary>
        /// Starts from a rotation of zangle about z, then passes the product of the x and y
        /// rotations to SbRotation.Mult, so SbRotation's multiplication rules decide the final
        /// composition order.
        /// </summary>
        public void SetOrientation(float xangle, float yangle, float zangle)
        {
            m_orientation.SetValue(new SbVec3f(0.0f, 0.0f, 1.0f), zangle);
            m_orientation.Mult(new SbRotation(new SbVec3f(1.0f, 0.0f, 0.0f), xangle) * new SbRotation(new SbVec3f(0.0f, 1.0f, 0.0f), yangle));
        }

        /// <summary>
        /// The line starts at the stored position and points along −z rotated by the orientation,
        /// so an identity orientation gives direction (0,0,−1).
        /// </summary>
        public SbLine GetRay()
        {
            SbVec3f initialDirection;
            m_orientation.MultVec(new SbVec3f(0.0f, 0.0f, -1.0f), out initialDirection);
            return new SbLine {Position = m_position3, Direction = initialDirection};
        }
    }
}
