/*
 * Turns a plane and an axis-aligned box into a closed polyline along their intersection. Field
 * sensors on the box and plane fields call FieldSensorCB, which clears the stored points and
 * recomputes them. CalcPlaneBoxIntersectionPoints tests each of the twelve box edges against the
 * plane through RayToPlane and collects hit points without exact duplicates. The points are then
 * ordered around the plane normal, the first one is appended to close the loop, and the result is
 * written into the node's own vertex property. If nothing is hit, the existing vertices are
 * removed.
 */
namespace IXLAVIK.Medical.Nodes
{
using System;
using System.Linq;

using System.Collections.Generic;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;

    public class PlaneBoxIntersection : SoLineSet
    {
        public SoSFBox3f box;
        public SoSFPlane plane;

        /// <summary>
        /// Scratch list that FieldSensorCB reuses on each recompute.
        /// </summary>
        private List<SbVec3f> m_intersectionPoints;

        private SoFieldSensor m_boxFieldSensor;
        private SoFieldSensor m_planeFieldSensor;

        public PlaneBoxIntersection()
            : base()
        {
            box = new SoSFBox3f((SoFieldContainer)this, "box",
                                SoField.FieldTypes.DEFAULT, new SbBox3f(0, 0, 0, 0, 0, 0));
            plane = new SoSFPlane((SoFieldContainer)this, "plane",
                                  SoField.FieldTypes.DEFAULT, new SbPlane(new SbVec3f(1, 0, 0), 0));

            m_boxFieldSensor = new SoFieldSensor();
            m_boxFieldSensor.Action = new SoSensor.SensorCB(FieldSensorCB);
            m_boxFieldSensor.Attach(box);

            m_planeFieldSensor = new SoFieldSensor();
            m_planeFieldSensor.Action = new SoSensor.SensorCB(FieldSensorCB);
            m_planeFieldSensor.Attach(plane);

            // The line set is given its own vertex property here, so FieldSensorCB can cast it and
            // write vertices into it.
            vertexProperty.Value = new SoVertexProperty();

            m_intersectionPoints = new List<SbVec3f>();
        }

        public override SoNode.RenderModes GetRenderEngineMode()
        {
            return SoNode.RenderModes.IXLAVIK_OPENGL_COMPATIBILITY_RENDERING;
        }

        /// <summary>
        /// Both sensors share this callback, so a change to either field rebuilds the whole
        /// polyline from the current values.
        /// </summary>
        void FieldSensorCB(SoSensor inSensor)
        {
            SbBox3f m_box = box.Value;
            SbPlane m_plane = plane.Value;
            SoVertexProperty m_vp = (SoVertexProperty)vertexProperty.Value;

            m_intersectionPoints.Clear();
            int num = CalcPlaneBoxIntersectionPoints(m_plane, m_box, ref m_intersectionPoints);

            if (num > 0)
            {
                // Sort points to created a continous line
                // Cross product between (pi-p0) and (pi+1-p0): 
                //    if dot product with plane normal is negative then pi comes before pi+1
                if (m_intersectionPoints.Count > 0)
                {
                    var origin = m_intersectionPoints[0];
                    var normal = m_plane.Normal;
                    // Each comparison uses the sign of the cross product of the two points, taken
                    // relative to the first point and measured against the plane normal, to decide
                    // which point comes first around the loop.
                    m_intersectionPoints.Sort((lhs, rhs) =>
                    {
                        var cross = (lhs - origin).Cross(rhs - origin);
                        return cross.Dot(normal) < 0 ? -1 : 1;
                    });
                }

                // add first point at the end to make it a polygon
                m_intersectionPoints.Add(m_intersectionPoints[0]);

                // The vertex count is set before the points are copied, so no stale vertices from
                // a larger earlier result remain.
                m_vp.vertex.Count = m_intersectionPoints.Count;
                m_vp.vertex.SetValues(0, m_intersectionPoints.ToArray());
            }
            else if (m_vp.vertex.Count > 0)
                m_vp.vertex.DeleteValues(0, -1);
        }

        /// <summary>
        /// Points are compared by exact equality. This removes the repeats that occur when the
        /// plane passes through a box corner shared by several edges.
        /// </summary>
        void AddUniquePoint(ref List<SbVec3f> pointList, SbVec3f point)
        {
            if (pointList.Count > 0)
            {
                foreach (SbVec3f p in pointList)
                    if (p == point) return;
            }

            pointList.Add(point);
        }

        /// <summary>
        /// Each edge is written as origin + t·dir, where dir is the full edge vector, so a hit lies
        /// on the edge only when t is in [0, 1]. The plane is stored as (N, -d), so a point p is on
        /// it when N·p - d = 0.
        /// </summary>
        int CalcPlaneBoxIntersectionPoints(SbPlane m_plane, SbBox3f m_box, ref List<SbVec3f> outPoints)
        {
            float t = 0;
            float VD = 0;

            // Implicit form plane equation: Ax + By + Cz + D = 0
            SbVec3f M = m_box.Max;
            SbVec3f m = m_box.Min;
            SbVec3f N = m_plane.Normal;
            float DD = m_plane.DistanceFromOrigin;
            SbVec4f plane = new SbVec4f(N.X, N.Y, N.Z, -DD);

            // rayDir is initialized to edge dirs and rayOrig to box corners,
            // so edges are optimized runtimePlaneBoxIntersection
            SbVec3f rayDir = new SbVec3f(M.X - m.X, 0f, 0f);
            SbVec3f rayOrig = m;

            if (RayToPlane(rayOrig, rayDir, plane, out t, out VD) && t >= 0f && t <= 1.0f)
                AddUniquePoint(ref outPoints, rayOrig + (rayDir * t));

            rayOrig.SetValue(m[0], M[1], m[2]);
            if (RayToPlane(rayOrig, rayDir, plane, out t, out VD) && t >= 0f && t <= 1.0f)
                AddUniquePoint(ref outPoints, rayOrig + (rayDir * t));

            rayOrig.SetValue(m[0], m[1], M[2]);
            if (RayToPlane(rayOrig, rayDir, plane, out t, out VD) && t >= 0f && t <= 1.0f)
                AddUniquePoint(ref outPoints, rayOrig + (rayDir * t));

            rayOrig.SetValue(m[0], M[1], M[2]);
            if (RayToPlane(rayOrig, rayDir, plane, out t, out VD) && t >= 0f && t <= 1.0f)
                AddUniquePoint(ref outPoints, rayOrig + (rayDir * t));

            // These four edges run along Y, starting from each combination of min/max X and Z.
            rayDir.SetValue(0f, M.Y - m.Y, 0f);
            rayOrig.SetValue(m[0], m[1], m[2]);
            if (RayToPlane(rayOrig, rayDir, plane, out t, out VD) && t >= 0f && t <= 1.0f)
                AddUniquePoint(ref outPoints, rayOrig + (rayDir * t));
            rayOrig.SetValue(M[0], m[1], m[2]);
            if (RayToPlane(rayOrig, rayDir, plane, out t, out VD) && t >= 0f && t <= 1.0f)
                AddUniquePoint(ref outPoints, rayOrig + (rayDir * t));
            rayOrig.SetValue(m[0], m[1], M[2]);
            if (RayToPlane(rayOrig, rayDir, plane, out t, out VD) && t >= 0f && t <= 1.0f)
                AddUniquePoint(ref outPoints, rayOrig + (rayDir * t));
            rayOrig.SetValue(M[0], m[1], M[2]);
            if (RayToPlane(rayOrig, rayDir, plane, out t, out VD) && t >= 0f && t <= 1.0f)
                AddUniquePoint(ref outPoints, rayOrig + (rayDir * t));

            // These four edges run along Z, starting from each combination of min/max X and Y.
            rayDir.SetValue(0f, 0f, M.Z - m.Z);
            rayOrig.SetValue(m[0], m[1], m[2]);
            if (RayToPlane(rayOrig, rayDir, plane, out t, out VD) && t >= 0f && t <= 1.0f)
                AddUniquePoint(ref outPoints, rayOrig + (rayDir * t));
            rayOrig.SetValue(M[0], m[1], m[2]);
            if (RayToPlane(rayOrig, rayDir, plane, out t, out VD) && t >= 0f && t <= 1.0f)
                AddUniquePoint(ref outPoints, rayOrig + (rayDir * t));
            rayOrig.SetValue(m[0], M[1], m[2]);
            if (RayToPlane(rayOrig, rayDir, plane, out t, out VD) && t >= 0f && t <= 1.0f)
                AddUniquePoint(ref outPoints, rayOrig + (rayDir * t));
            rayOrig.SetValue(M[0], M[1], m[2]);
            if (RayToPlane(rayOrig, rayDir, plane, out t, out VD) && t >= 0f && t <= 1.0f)
                AddUniquePoint(ref outPoints, rayOrig + (rayDir * t));

            // The count is 0 when the plane misses the box, and up to six distinct points
            // otherwise.
            return outPoints.Count;
        }

        /// <summary>
        /// Solves for the point where the segment meets the plane. For example, with normal
        /// (1,0,0), d = 2, origin (0,0,0) and direction (4,0,0): VD = 4, t = -(0 - 2)/4 = 0.5,
        /// which gives the point (2,0,0).
        /// </summary>
        bool RayToPlane(SbVec3f rayOrig, SbVec3f rayDir, SbVec4f plane, out float outT, out float outVD)
        {
            outVD = plane.X * rayDir.X + plane.Y * rayDir.Y + plane.Z * rayDir.Z;
            // A zero dot product means the edge is parallel to the plane, so there is no single
            // crossing point and the edge is skipped.
            if (outVD == 0f)
            {
                outT = 0f;
                return false;
            }

            outT = -(plane.X * rayOrig.X + plane.Y * rayOrig.Y + plane.Z * rayOrig.Z + plane.W) / outVD;
            return true;
        }
    }
}
