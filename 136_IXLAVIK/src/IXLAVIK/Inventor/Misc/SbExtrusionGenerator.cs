using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;
using IXLAVIK.Inventor.SbLinear;

namespace IXLAVIK.Inventor.Misc {
    /// SbExtrusionGenerator
public sealed partial class SbExtrusionGenerator : SoNetBase {
        /// <summary>
        /// Adopts an existing native generator pointer; the handle is stored without the extra flag
        /// the node wrappers pass.
        /// </summary>
        protected internal unsafe SbExtrusionGenerator(IntPtr obj, ConstructorCommand c)
                : base(ConstructorCommand.Internal) {
    global::SbExtrusionGenerator* unmanagedObject = (global::SbExtrusionGenerator*)obj.ToPointer();
            nint unmanagedHandle = new IntPtr(unmanagedObject);   //Returns unchanged pointer.
            SetUnmanagedHandle(unmanagedHandle );
            InitializeManagedFields();
        }

        /// <summary>
        /// Constructor for deriving.
        /// </summary>
        protected internal SbExtrusionGenerator(ConstructorCommand c)
            : base(c) { }


        /// Creates an extruded shape using a 2D array of points which will be transformed in local coordinate.
        /// zMin must be strictly greater than 0.
        ///<remarks><para></para></remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
        public static IXLAVIK.Inventor.Nodes.SoShape CreateFrom2DPoints(Queue pointsInCam, SoPath nodePath, SbViewVolume volume) {
            // A fresh empty box is passed as the output bounding box, and its result is dropped by
            // this overload.
            SbBox3f meshBBox = new SbBox3f();
            return IXLAVIK.Inventor.Misc.SbExtrusionGenerator.CreateFrom2DPoints(pointsInCam, nodePath, volume, meshBBox);
        }


        /// Creates an extruded shape using a 2D array of points which will be transformed using the matrix
        /// passed.
        /// zMin must be strictly greater than 0.
        ///<remarks><para></para></remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
        public static IXLAVIK.Inventor.Nodes.SoShape CreateFrom2DPoints(Queue pointsInCam, SbMatrix camToLocal) {
            // Uses zMin -1 and a last argument of 1, although the summary asks for zMin strictly
            // above 0.
            return IXLAVIK.Inventor.Misc.SbExtrusionGenerator.CreateFrom2DPoints(pointsInCam, camToLocal, -1, 1);
        }


        /// Creates an extruded shape using a 2D array of points which will be transformed using the matrix
        /// passed.
        /// zMin must be strictly greater than 0.
        ///<remarks><para></para></remarks>
        [Obsolete("See documentation for more details")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IXLAVIK.Inventor.Nodes.SoShape CreateFrom2DPoints(Queue pointsInCam, SbMatrix camToLocal, float zMin) {
            // Fixes the last argument at 1, the same value the other matrix overloads use.
            return IXLAVIK.Inventor.Misc.SbExtrusionGenerator.CreateFrom2DPoints(pointsInCam, camToLocal, zMin, 1);
        }

        /// Creates an extruded shape using a 2D array of points which will be transformed using the matrix
        /// passed.
        /// zMin must be strictly greater than 0.
        ///<remarks><para></para></remarks>
        public static IXLAVIK.Inventor.Nodes.SoShape CreateFrom2DPoints(IList<SbVec2f> pointsInCam, SbMatrix camToLocal, float zMin) {
            // Same defaults as the Queue overload, taking a typed list instead.
            return IXLAVIK.Inventor.Misc.SbExtrusionGenerator.CreateFrom2DPoints(pointsInCam, camToLocal, zMin, 1);
        }

        /// Creates an extruded shape using a 2D array of points which will be transformed in local coordinate.
        /// zMin must be strictly greater than 0.
        ///<remarks><para></para></remarks>
        public static IXLAVIK.Inventor.Nodes.SoShape CreateFrom2DPoints(IList<SbVec2f> pointsInCam, SoPath nodePath, SbViewVolume volume) {
            SbBox3f meshBBox = new SbBox3f();
            // The computed bounding box is discarded; call the four-argument overload to get it.
            return IXLAVIK.Inventor.Misc.SbExtrusionGenerator.CreateFrom2DPoints(pointsInCam, nodePath, volume, meshBBox);
        }

        /// Creates an extruded shape using a 2D array of points which will be transformed using the matrix
        /// passed.
        /// The zMin and zMax parameters are computed with the bounding box.
        ///<remarks><para></para></remarks>
        public static IXLAVIK.Inventor.Nodes.SoShape CreateFrom2DPoints(IList<SbVec2f> pointsInCam, SbMatrix localToCam) {
            SbBox3f meshBbox = new SbBox3f();
            // The matrix is localToCam here, whereas the zMin overloads take camToLocal; z limits
            // come from the computed box.
            return IXLAVIK.Inventor.Misc.SbExtrusionGenerator.CreateFrom2DPoints(pointsInCam, localToCam, meshBbox);
        }

        /// Creates an extruded shape using a 3D array of points which will be transformed in local coordinate. CreateFrom3DPoint
        /// copies the points array to modify it and create the extrusion.
        /// zMin must be strictly greater than 0.
        ///<remarks><para></para></remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
        public static IXLAVIK.Inventor.Nodes.SoShape CreateFrom3DPoints(Queue pointsInWorld, SoPath nodePath, SbViewVolume volume) {
            SbBox3f meshBbox = new SbBox3f();
            // Points are copied before extrusion, so the caller's queue is left unchanged.
            return IXLAVIK.Inventor.Misc.SbExtrusionGenerator.CreateFrom3DPoints(pointsInWorld, nodePath, volume, meshBbox);
        }

        /// Creates an extruded shape using a 3D array of points which will be transformed in local coordinate. CreateFrom3DPoint
        /// copies the points array to modify it and create the extrusion.
        /// zMin must be strictly greater than 0.
        ///<remarks><para></para></remarks>
        public static IXLAVIK.Inventor.Nodes.SoShape CreateFrom3DPoints(IList<SbVec3f> pointsInWorld, SoPath nodePath, SbViewVolume volume) {
            SbBox3f meshBBox = new SbBox3f();
            // Bounding box output is thrown away, as in the 2D overloads.
            return CreateFrom3DPoints(pointsInWorld, nodePath, volume, meshBBox);
        }
    }
}
