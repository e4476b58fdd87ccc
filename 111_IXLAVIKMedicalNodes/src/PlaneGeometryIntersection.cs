/*
 * Shows where a plane cuts the geometry of a scene, either as a curve or as a filled polygon. The
 * node holds a switch with two branches. One branch is a base-colour line set. The other has shape
 * hints, an indexed face set and an indexed line set. All three shapes share one vertex property.
 * Sensors on the scene, plane and polygon fields call recompute only while automatic is true.
 * recompute passes the field values to an implementation object and hides the switch when there is
 * no scene or when that object returns a positive value. LineSegment is a two-point segment
 * ordered and compared by X.
 */
namespace IXLAVIK.Medical.Nodes
{
using System;
using System.Linq;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;

    public class PlaneGeometryIntersection : SoSeparator
    {
        //
        // Utility to cast SoShape from Line or Face
        //
        public SoShape GetShape()
        {
            // The polygon field chooses between the face set and the line set; both read the same
            // shared vertex property.
            if (polygon.Value)
            {
                return m_impl.m_faceSet;
            }
            else
            {
                return m_impl.m_lineSet;
            }
        }

        // Fields
        public SoSFNode scene;
        public SoSFPlane plane;
        public SoSFBool polygon;
        public SoSFBool automatic;
        /// <summary>
        /// Tolerance is passed unchanged to the implementation on each recompute. It has no sensor,
        /// so changing it alone does not trigger a recompute.
        /// </summary>
        public SoSFFloat tolerance;

        private SoFieldSensor m_sceneSensor;
        private SoFieldSensor m_planeSensor;
        private SoFieldSensor m_polygonSensor;

        private PlaneGeometryIntersectionImpl m_impl;

        public PlaneGeometryIntersection()
            : base()
        {
            scene = new SoSFNode((SoFieldContainer)this, "scene",
                                SoField.FieldTypes.DEFAULT, null);
            plane = new SoSFPlane((SoFieldContainer)this, "plane",
                                SoField.FieldTypes.DEFAULT, new SbPlane(new SbVec3f(1, 0, 0), 0));
            polygon = new SoSFBool((SoFieldContainer)this, "polygon",
                                SoField.FieldTypes.DEFAULT, false);
            automatic = new SoSFBool((SoFieldContainer)this, "automatic",
                                SoField.FieldTypes.DEFAULT, true);
            tolerance = new SoSFFloat((SoFieldContainer)this, "tolerance",
                                SoField.FieldTypes.DEFAULT, 0.000001f);

            m_sceneSensor = new SoFieldSensor();
            m_sceneSensor.Action = new SoSensor.SensorCB(FieldSensorCB);
            m_sceneSensor.Attach(scene);

            m_planeSensor = new SoFieldSensor();
            m_planeSensor.Action = new SoSensor.SensorCB(FieldSensorCB);
            m_planeSensor.Attach(plane);

            m_polygonSensor = new SoFieldSensor();
            m_polygonSensor.Action = new SoSensor.SensorCB(FieldSensorCB);
            m_polygonSensor.Attach(polygon);

            m_impl = new PlaneGeometryIntersectionImpl();
            m_impl.m_plane = plane.Value;
            m_impl.m_switch = new SoSwitch();
            // The switch starts on the curve branch.
            m_impl.m_switch.whichChild.Value = 0;

            AddChild(m_impl.m_switch);

            // This single vertex property is shared by the line set, face set and indexed line
            // set, so writing vertices once updates all three shapes.
            SoVertexProperty vertexProperty = new SoVertexProperty();

            // Line geometry
            SoSeparator curveSep = new SoSeparator();
            curveSep.SetName("PGI_Curve");
            m_impl.m_switch.AddChild(curveSep);

            SoLightModel lModel = new SoLightModel();
            lModel.model.Value = SoLightModel.Models.BASE_COLOR;
            curveSep.AddChild(lModel);

            m_impl.m_lineSet = new SoLineSet();
            m_impl.m_lineSet.vertexProperty.Value = vertexProperty;
            curveSep.AddChild(m_impl.m_lineSet);

            // face geometry
            SoSeparator faceSep = new SoSeparator();
            faceSep.SetName("PGI_Polygon");
            m_impl.m_switch.AddChild(faceSep);

            m_impl.m_shapeHints = new SoShapeHints();
            m_impl.m_shapeHints.vertexOrdering.Value = SoShapeHints.VertexOrderings.UNKNOWN_ORDERING;
            m_impl.m_shapeHints.faceType.Value = SoShapeHints.FaceTypes.UNKNOWN_FACE_TYPE;
            // The odd winding rule leaves regions that are enclosed by an even number of loops
            // unfilled.
            m_impl.m_shapeHints.windingType.Value = SoShapeHints.WindingTypes.ODD_TYPE;
            faceSep.AddChild(m_impl.m_shapeHints);

            m_impl.m_faceSet = new SoIndexedFaceSet();
            m_impl.m_faceSet.vertexProperty.Value = vertexProperty;
            faceSep.AddChild(m_impl.m_faceSet);

            m_impl.m_lineSet2 = new SoIndexedLineSet();
            m_impl.m_lineSet2.vertexProperty.Value = vertexProperty;
            faceSep.AddChild(m_impl.m_lineSet2);
        }

        public override SoNode.RenderModes GetRenderEngineMode()
        {
            return SoNode.RenderModes.IXLAVIK_OPENGL_COMPATIBILITY_RENDERING;
        }

        /// <summary>
        /// Only scene, plane and polygon have sensors. Changing automatic or tolerance does not
        /// recompute until one of those changes or recompute is called directly.
        /// </summary>
        void FieldSensorCB(SoSensor inSensor)
        {
            if (automatic.Value)
                recompute();
        }

        /// <summary>
        /// With a null scene the switch is hidden and 1 is returned without calling the
        /// implementation. Otherwise the implementation's result is returned, and a positive result
        /// also hides the switch.
        /// </summary>
        public int recompute()
        {
            int returnValue = 1;

            SoNode sc = scene.Value;
            if (sc == null)
            {
                resetGeometry();
                return returnValue;
            }

            SbPlane thePlane = plane.Value;
            bool polyg = polygon.Value;
            float tol = tolerance.Value;

            returnValue = m_impl.recompute(sc, thePlane, polyg, tol);

            if (returnValue > 0)
            {
                resetGeometry();
            }

            return returnValue;
        }

        void resetGeometry()
        {
            // Hiding the switch removes both branches from rendering; the vertices themselves stay
            // as they are.
            m_impl.m_switch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
        }
    }

    class LineSegment : System.IComparable<LineSegment>
    {
        /// <summary>
        /// The endpoints are stored so that v0 has the smaller X. When the two X values are equal,
        /// the inputs are swapped.
        /// </summary>
        public LineSegment(SbVec3f _v0, SbVec3f _v1)
        {
            if (_v0[0] < _v1[0])
            {
                v0 = _v0;
                v1 = _v1;
            }
            else
            {
                v1 = _v0;
                v0 = _v1;
            }
        }
        public SbVec3f v0, v1;

        /// <summary>
        /// Segments are ordered only by the X of v0, and a null segment sorts first. Two segments
        /// starting at the same X compare as equal.
        /// </summary>
        public int CompareTo(LineSegment other)
        {
            if (other == null)
                return 1;
            else
                return v0[0].CompareTo(other.v0[0]);
        }


        /// <summary>
        /// The relational operators all delegate to CompareTo on the left operand.
        /// </summary>
        public static bool operator >(LineSegment operand1, LineSegment operand2)
        {
            return operand1.CompareTo(operand2) == 1;
        }

        public static bool operator <(LineSegment operand1, LineSegment operand2)
        {
            return operand1.CompareTo(operand2) == -1;
        }

        public static bool operator >=(LineSegment operand1, LineSegment operand2)
        {
            return operand1.CompareTo(operand2) >= 0;
        }

        public static bool operator <=(LineSegment operand1, LineSegment operand2)
        {
            return operand1.CompareTo(operand2) <= 0;
        }
    };
}
