/*
 * Exposes two multi-value 3D-vector inputs on an interpolation engine wrapper. Each getter throws
 * ObjectDisposedException after disposal. The attaching constructor sets the native handle first
 * and then calls InitializeManagedFields. It disposes the object if either step throws.
 */
namespace IXLAVIK.Inventor.Engines
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;


    public class SoInterpolateVec3f : SoInterpolate
    {
        SoMFVec3f m_input1;

        SoMFVec3f m_input0;

        public SoMFVec3f input0
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_input0;
            }
        }

        public SoMFVec3f input1
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_input1;
            }
        }

        /// <summary>
        /// The c argument is not used: the base always gets AttachExisting. The handle must be set
        /// before InitializeManagedFields, which works against it.
        /// </summary>
        protected internal unsafe SoInterpolateVec3f(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.AttachExisting)
        {
            bool disposeSuccess = false;
            try
            {
                IntPtr intPtr = new IntPtr(obj.ToPointer());
                base.SetUnmanagedHandle(intPtr, true);
                this.InitializeManagedFields();
                disposeSuccess = true;
            }
            finally
            {
                // The flag is still false only if something above threw; disposal happens and the
                // exception continues to the caller.
                if (!disposeSuccess)
                {
                    base.Dispose(true);
                }
            }
            
        }

        protected internal SoInterpolateVec3f(SoNetBase.ConstructorCommand c): base(c)
        {
            
        }

    }

}
