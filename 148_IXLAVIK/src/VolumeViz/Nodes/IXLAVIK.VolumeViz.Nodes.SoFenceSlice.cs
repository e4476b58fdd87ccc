/*
 * Wraps a native fence-slice node, exposing its dataSetId, points and axis fields and a static
 * capability check. The static constructor marks the class ready, forces SoNetBase's static setup
 * and runs native class setup. The pointer constructor binds the native object and initializes
 * managed fields inside a try block. Field getters return the stored wrappers only while the
 * object is not disposed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.VolumeViz.Nodes
{
    public partial class SoFenceSlice : IXLAVIK.VolumeViz.Nodes.SoSlice
    {
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_dataSetId;
        private IXLAVIK.Inventor.Fields.SoMFVec2f m_points;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoFenceSlice.AxisType> m_axis;
        private static bool classInitialized;

        /// <summary>
        /// Members take 0, 1 and 2 in declared order; inserting or reordering members renumbers
        /// them.
        /// </summary>
        public enum AxisType
        {
            X,
            Y,
            Z
        }

        protected internal unsafe SoFenceSlice(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.UNTYPED_OBJECT)
        {
            bool constructorResult = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                global::SoFenceSlice* to = (global::SoFenceSlice*)obj.ToPointer();
                System.IntPtr from1 = new System.IntPtr(to);
                this.SetUnmanagedHandle(from1, true);
                this.InitializeManagedFields();
                constructorResult = true;
            }
            finally
            {
                // A throw before constructorResult is set, including the class-initialization
                // check, disposes the half-built object through the base before the exception
                // leaves the constructor.
                if (!constructorResult) base.Dispose(true);
            }
        }

        protected internal SoFenceSlice(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool constructorResult = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                constructorResult = true;
            }
            finally
            {
                if (!constructorResult) base.Dispose(true);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsSupported(IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            bool retValue;
            IntPtr arg0_1 = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // A zero native result gives false and any other value gives true. The return
            // attribute marshals the bool as one byte.
            retValue = (Module1.rab(((SoState*)arg0_1.ToPointer())) == 0 ? false : true);
            // Keeps state reachable until after the native call that used its handle.
            GC.KeepAlive(state);
            return retValue;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSupported()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            // The cast selects the SoState overload, so a null state still passes through
            // GetUnmanagedHandle and the native check.
            return IsSupported((IXLAVIK.Inventor.Misc.SoState)null);
        }

        public IXLAVIK.Inventor.Fields.SoSFInt32 dataSetId
        {
            get
            {
                // After disposal each field getter throws ObjectDisposedException instead of
                // returning its field wrapper.
                if (this.HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                return m_dataSetId;
            }
        }
        public IXLAVIK.Inventor.Fields.SoMFVec2f points
        {
            get
            {
                if (this.HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                return m_points;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoFenceSlice.AxisType> axis
        {
            get
            {
                if (this.HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                return m_axis;
            }
        }

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            Module1.lmf();
        }

        static SoFenceSlice()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
