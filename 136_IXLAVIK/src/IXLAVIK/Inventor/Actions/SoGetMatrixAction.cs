/*
 * Wraps a native matrix action whose results are read back as managed values: the viewport region,
 * the matrix and its inverse, and the texture matrix and its inverse. Each getter forwards the
 * unmanaged handle to its own Module1 entry point and copies the returned native struct with
 * SbUtils.Marshall, passing the constant 64 every time. There is no public constructor, so
 * instances come from an existing native pointer or a ConstructorCommand. The static constructor
 * must set classInitialized before Module1.byip runs.
 */
using System;
using System.Runtime.CompilerServices;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;

#pragma warning disable 1591

namespace IXLAVIK.Inventor.Actions
{
    public class SoGetMatrixAction : SoAction
    {
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.byip();
        }

        protected internal SoGetMatrixAction(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// c is ignored: the base always gets CC_FORCE_NATLINKAGE, and obj is stored as the handle
        /// before InitializeManagedFields runs.
        /// </summary>
        protected internal unsafe SoGetMatrixAction(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.CC_FORCE_NATLINKAGE)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoGetMatrixAction* tmp_handle = (global::SoGetMatrixAction*)obj.ToPointer();
            SetUnmanagedHandle(new IntPtr(tmp_handle));
            InitializeManagedFields();
        }

        /// <summary>
        /// Order matters: the flag must already be true when NativeDerivedClassInit checks it, and
        /// SoNetBase's static constructor is forced to run before that setup.
        /// </summary>
        static SoGetMatrixAction()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        public unsafe SbViewportRegion GetViewportRegion()
        {
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            SbViewportRegion retVal = SbUtils.Marshall<SbViewportRegion>((IntPtr)global::Module1.cxhu((global::SoGetMatrixAction*)myunmanagedhandle.ToPointer()), 64);

            GC.KeepAlive(this);
            return retVal;
        }

        public unsafe SbMatrix GetMatrix()
        {
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            SbMatrix retVal = SbUtils.Marshall<SbMatrix>((IntPtr)global::Module1.cxhv((global::SoGetMatrixAction*)myunmanagedhandle.ToPointer()), 64);

            // The wrapper stays reachable until SbUtils.Marshall has copied the native result, so
            // the handle is not released while its data is still being read.
            GC.KeepAlive(this);
            return retVal;
        }

        public unsafe SbMatrix GetTextureInverse()
        {
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            SbMatrix retVal = SbUtils.Marshall<SbMatrix>((IntPtr)global::Module1.cxhy((global::SoGetMatrixAction*)myunmanagedhandle.ToPointer()), 64);

            GC.KeepAlive(this);
            return retVal;
        }

        public unsafe SbMatrix GetInverse()
        {
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            SbMatrix retVal = SbUtils.Marshall<SbMatrix>((IntPtr)global::Module1.cxhw((global::SoGetMatrixAction*)myunmanagedhandle.ToPointer()), 64);

            GC.KeepAlive(this);
            return retVal;
        }

        public unsafe SbMatrix GetTextureMatrix()
        {
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            SbMatrix retVal = SbUtils.Marshall<SbMatrix>((IntPtr)global::Module1.cxhx((global::SoGetMatrixAction*)myunmanagedhandle.ToPointer()), 64);

            GC.KeepAlive(this);
            return retVal;
        }

        private static bool classInitialized = false;
    }
}


#pragma warning restore 1591
