/*
 * Abstract managed base for native volume-transform nodes. Subclasses supply Apply, which receives
 * the state, a data set paired with an int, a buffer object and a tile id. The class exposes
 * cacheSize and volumeTransformId field wrappers, guarded against use after dispose. Construction
 * follows the same pattern as the other node wrappers: the static constructor sets
 * classInitialized, runs SoNetBase's static constructor and calls Module1.qnw, and each
 * constructor disposes the object if its body throws.
 */
namespace IXLAVIK.VolumeViz.Nodes
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;
    using global::IXLAVIK;
    using global::IXLAVIK.Inventor;
    using global::IXLAVIK.Inventor.Devices;
    using global::IXLAVIK.Inventor.Fields;
    using global::IXLAVIK.Inventor.Generic;
    using global::IXLAVIK.Inventor.Misc;
    using global::IXLAVIK.Inventor.Nodes;
    using global::IXLAVIK.Inventor.Sensors;
    using global::IXLAVIK.LDM.Nodes;
    using global::IXLAVIK.VolumeViz;
    using global::IXLAVIK.VolumeViz.Nodes;

    public abstract partial class SoVolumeTransform : SoNode
    {
        private static bool classInitialized;
        /// <summary>
        /// Field wrappers returned by the getters below; each getter throws ObjectDisposedException
        /// after dispose.
        /// </summary>
        private SoSFInt32 m_cacheSize;
        private SoSFShort m_volumeTransformId;

        /// <summary>Virtual method performing the volume transforms.</summary>
        public abstract void Apply(IXLAVIK.Inventor.Misc.SoState state, SbPair<SoDataSet, int> p, IXLAVIK.Inventor.Devices.SoBufferObject bufferObject, IXLAVIK.LDM.SoLDMTileID id);

        /// <exclude/>
        public SoSFShort volumeTransformId
        {
            get
            {
                // Read on every access, so a disposed wrapper fails at once instead of handing out
                // a field.
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_volumeTransformId;
            }
        }

        /// <exclude/>
        public SoSFInt32 cacheSize
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_cacheSize;
            }
        }

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.qnw();
        }

        /// <exclude/>
        protected internal SoVolumeTransform(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
          base(c)
        {
            // disposing is set only at the end of the body, so a failed check leads the finally
            // block to dispose the object.
            bool disposing = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                disposing = true;
            }
            finally
            {
                if (!disposing)
                {
                    this.Dispose(true);
                }
            }
        }

        /// <exclude/>
        protected internal unsafe SoVolumeTransform(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
          base(SoNetBase.ConstructorCommand.DoNotConstruct)
        {
            bool disposing = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                global::System.IntPtr h;
                global::SoVolumeTransform* pObj = (global::SoVolumeTransform*)obj.ToPointer();
                h = new global::System.IntPtr(pObj);
                // The handle is set with the same flag as in the other node wrappers, before
                // InitializeManagedFields runs.
                this.SetUnmanagedHandle(h, true);
                this.InitializeManagedFields();
                disposing = true;
            }
            finally
            {
                if (!disposing)
                {
                    this.Dispose(true);
                }
            }
        }

        static SoVolumeTransform()
        {
            // Flag first, then SoNetBase's static constructor, then native setup;
            // NativeDerivedClassInit throws if the flag is not yet set.
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
