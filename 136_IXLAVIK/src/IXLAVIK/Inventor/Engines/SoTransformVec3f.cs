/*
 * Wraps a native engine that takes multi-value vector and matrix inputs and offers point,
 * direction and normalDirection outputs. Each is returned only while the object is not disposed.
 * Static setup sets the class flag, forces SoNetBase's static constructor and registers the native
 * class. The attaching constructor then binds an existing native pointer and calls
 * InitializeManagedFields. Both instance constructors dispose the object if a step throws.
 */
namespace IXLAVIK.Inventor.Engines
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;


    public class SoTransformVec3f : SoEngine
    {
        SoEngineOutput m_direction;

        SoEngineOutput m_normalDirection;

        static bool classInitialized;

        SoMFVec3f m_vector;

        private SoMFMatrix m_matrix;

        SoEngineOutput m_point;

        public SoMFVec3f vector
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_vector;
            }
        }

        public SoMFMatrix matrix
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_matrix;
            }
        }

        public SoEngineOutput point
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_point;
            }
        }

        public SoEngineOutput direction
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_direction;
            }
        }

        public SoEngineOutput normalDirection
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_normalDirection;
            }
        }

        /// <summary>
        /// Runs only inside the static constructor, after the flag is set, so the guard does not
        /// trip in normal startup.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.SoTransformVec3f_InitClass();
        }

        /// <summary>
        /// The base always gets AttachExisting, whatever c is. The handle is stored before
        /// InitializeManagedFields, which needs it.
        /// </summary>
        protected internal unsafe SoTransformVec3f(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.AttachExisting)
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
        /// Passes the caller's command through and does no native setup here.
        /// </summary>
        protected internal SoTransformVec3f(SoNetBase.ConstructorCommand c): base(c)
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
        /// Sets the flag, then forces SoNetBase's static constructor, which C# would not run first
        /// on its own, then registers natively. If registration throws, the type cannot be used
        /// afterwards.
        /// </summary>
        static SoTransformVec3f()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoTransformVec3f.NativeDerivedClassInit();
        }

    }

}
