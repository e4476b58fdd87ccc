/*
 * Wraps a native engine configured by multi-value points, timeStamps, radius, roll and
 * headRotation inputs plus alpha, loop and useHeadRotationOnly. It produces position and
 * orientation outputs. Getters throw after disposal. Both instance methods work on the raw native
 * handle. GetTrackCoordinate hands this engine's and a SoCoordinate3's handles to native code,
 * with three shorter overloads supplying defaults. GetAlphaValue forwards a control-point index
 * and returns the native float. Static setup sets the class flag, runs SoNetBase's static
 * constructor and registers the native class before any instance is built.
 */
namespace IXLAVIK.Inventor.Engines
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;


    public class SoTrackFollower : SoEngine
    {
        private SoMFVec3f m_points;

        private SoMFFloat m_timeStamps;

        private SoMFFloat m_radius;

        private SoMFFloat m_rollAngle;

        private SoMFFloat m_rollSpeed;

        private SoMFBool m_keepRollAngle;

        private SoMFRotation m_headRotation;

        private SoSFFloat m_alpha;

        private SoSFBool m_loop;

        private SoSFBool m_useHeadRotationOnly;

        /// <summary>
        /// True from the start of the static constructor; all constructors check it first.
        /// </summary>
        static bool classInitialized;

        SoEngineOutput m_orientation;

        SoEngineOutput m_position;

        public SoMFVec3f points
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_points;
            }
        }

        public SoMFFloat timeStamps
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_timeStamps;
            }
        }

        public SoMFFloat radius
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_radius;
            }
        }

        public SoMFFloat rollAngle
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_rollAngle;
            }
        }

        public SoMFFloat rollSpeed
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_rollSpeed;
            }
        }

        public SoMFBool keepRollAngle
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_keepRollAngle;
            }
        }

        public SoMFRotation headRotation
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_headRotation;
            }
        }

        public SoSFFloat alpha
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_alpha;
            }
        }

        public SoSFBool loop
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_loop;
            }
        }

        public SoSFBool useHeadRotationOnly
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_useHeadRotationOnly;
            }
        }

        public SoEngineOutput position
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_position;
            }
        }

        public SoEngineOutput orientation
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_orientation;
            }
        }

        /// <summary>
        /// Called only from the static constructor, after the flag has been set.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.SoTrackFollower_InitClass();
        }

        /// <summary>
        /// Gives the command to the base unchanged and sets no handle; only the flag check is
        /// guarded.
        /// </summary>
        protected internal SoTrackFollower(SoNetBase.ConstructorCommand c): base(c)
        {
            bool disposeSuccess = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                disposeSuccess = true;
            }
            finally
            {
                if (!disposeSuccess)
                {
                    base.Dispose(true);
                }
            }            
        }

        /// <summary>
        /// Ignores c and attaches through the base with AttachExisting. The handle is stored before
        /// InitializeManagedFields so field setup can use it, and any throw disposes the object.
        /// </summary>
        protected internal unsafe SoTrackFollower(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.AttachExisting)
        {
            bool disposeSuccess = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                IntPtr intPtr = new IntPtr(obj.ToPointer());
                base.SetUnmanagedHandle(intPtr, true);
                this.InitializeManagedFields();
                disposeSuccess = true;
            }
            finally
            {
                if (!disposeSuccess)
                {
                    base.Dispose(true);
                }
            }
            
        }

        /// <summary>
        /// Passes this engine's handle and the handle of coords to the native routine, together
        /// with width, flat and precision. Nothing is returned to the caller. MarshalAs U1 marks
        /// the bool as a one-byte value for interop.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void GetTrackCoordinate(SoCoordinate3 coords, float width, [MarshalAs(UnmanagedType.U1)] bool flat, int precision)
        {
            int num;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(coords);
            // The native call takes an int, so flat is turned into 1 or 0 explicitly.
            if (flat)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            int num2 = num;
            IntPtr intPtr = this.UnmanagedHandle;
            NativeMethods.SoTrackFollower_GetTrackCoordinate(intPtr.ToPointer(), unmanagedHandle.ToPointer(), width, num2, precision);
            // KeepAlive keeps both wrappers reachable until the native call has returned. Without
            // it, the collector could finalize them while their raw pointers are still in use.
            GC.KeepAlive(coords);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Forwards with precision fixed at 16.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void GetTrackCoordinate(SoCoordinate3 coords, float width, [MarshalAs(UnmanagedType.U1)] bool flat)
        {
            this.GetTrackCoordinate(coords, width, flat, 16);
        }

        /// <summary>
        /// Shortest form: width 1, flat false, precision 16. For example, GetTrackCoordinate(c)
        /// becomes GetTrackCoordinate(c, 1, false, 16).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void GetTrackCoordinate(SoCoordinate3 coords)
        {
            this.GetTrackCoordinate(coords, 1f, false, 16);
        }

        /// <summary>
        /// Keeps the given width but fixes flat to false and precision to 16. For example, (c, 2f)
        /// becomes (c, 2, false, 16).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void GetTrackCoordinate(SoCoordinate3 coords, float width)
        {
            this.GetTrackCoordinate(coords, width, false, 16);
        }

        /// <summary>
        /// The flag must be true before NativeDerivedClassInit checks it. SoNetBase's static
        /// constructor is forced to run because C# does not run a base's initializer ahead of a
        /// derived one's.
        /// </summary>
        static SoTrackFollower()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoTrackFollower.NativeDerivedClassInit();
        }

        /// <summary>
        /// control_point is handed to native code as is, with no range check here. The native float
        /// is returned unchanged. KeepAlive holds this wrapper until the call ends.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe float GetAlphaValue(int control_point)
        {
            IntPtr intPtr = this.UnmanagedHandle;
            float result = NativeMethods.SoTrackFollower_GetAlphaValue(intPtr.ToPointer(), control_point);
            GC.KeepAlive(this);
            return result;
        }

    }

}
