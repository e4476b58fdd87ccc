/*
 * Wraps a native border reader and exposes its tile building method, read and written through
 * Module1 calls on the unmanaged handle. The static constructor sets classInitialized, forces
 * SoNetBase's static constructor, then runs the native class init. Both instance constructors
 * refuse to run while that flag is false, and they dispose themselves if any step fails.
 */
namespace IXLAVIK.LDM.Readers
{
using System;
using System.Security;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.LDM.Readers;

    public partial class SoVRLdmFileBorderReader : SoVRLdmFileReader
    {
        /// <summary>
        /// C# default numbering gives DECIMATION = 0 and AVERAGE = 1, and GetBuildTileMethod casts
        /// the native result back by this numbering.
        /// </summary>
        public enum BuildTileMethods
        {
            DECIMATION,
            AVERAGE,
        }

        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.IXLAVIK_LDM_Readers_SoVRLdmFileBorderReader_initClass();
        }

        protected internal unsafe SoVRLdmFileBorderReader(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.None)
        {
            var flag = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                InitializeManagedFields();
                flag = true;
            }
            finally
            {
                // Reached with flag still false only when a step above threw. Disposing here
                // releases the half-built wrapper before the exception propagates.
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }

        protected internal SoVRLdmFileBorderReader(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            var flag = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }

        static SoVRLdmFileBorderReader()
        {
            // This must be set before NativeDerivedClassInit, which throws while it is false.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// C++: void setBuildTileMethod(BuildTileMethod method)
        /// Sets the method for building tiles.
        /// 
        /// </summary>
        public void SetBuildTileMethod(BuildTileMethods method)
        {
            var unmanagedHandle = base.UnmanagedHandle;
            global::Module1.IXLAVIK_LDM_Readers_SoVRLdmFileBorderReader_setBuildTileMethod_BuildTileMethod(unmanagedHandle, method);
            // Keeps this wrapper reachable until the native call returns, so the garbage collector
            // cannot reclaim it while its handle is still in use.
            GC.KeepAlive(this);
        }
        /// <summary>
        /// C++: BuildTileMethod getBuildTileMethod() const
        /// </summary>
        public BuildTileMethods GetBuildTileMethod()
        {
            var unmanagedHandle = base.UnmanagedHandle;
            // The cast does not check the value, so a native result outside 0–1 becomes an unnamed
            // BuildTileMethods value rather than an error.
            var t = (BuildTileMethods) global::Module1.IXLAVIK_LDM_Readers_SoVRLdmFileBorderReader_getBuildTileMethod(unmanagedHandle);
            GC.KeepAlive(this);
            var result = t;
            return result;
        }
    }
}
