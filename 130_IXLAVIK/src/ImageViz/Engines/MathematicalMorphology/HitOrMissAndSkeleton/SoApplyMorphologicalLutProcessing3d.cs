/*
 * Exposes a native engine that takes a binary image, a 3D morphological table and two matching
 * actions, and gives a binary image plus a record with a voxel count. Static setup sets
 * classInitialized, runs SoNetBase's static constructor if needed and registers the native class;
 * both instance constructors throw while the flag is unset. The handle constructor stores the
 * native pointer before InitializeManagedFields adds the four inputs through it and builds the two
 * outputs. Every property throws ObjectDisposedException while HasDispose is set.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using System.Runtime.CompilerServices;
using System;

    /// <summary>
    /// Has no public constructor, unlike the 2D engine; instances come from the protected internal
    /// ones.
    /// </summary>
    public class SoApplyMorphologicalLutProcessing3d : SoImageVizEngine
    {
        // Nested Types
        public enum MatchingActions
        {
            /// <summary>
            /// Four values, 0 to 3, with no aliases; the 2D engine's MatchingActions is a separate
            /// type, so a value of one needs a cast to be used as the other.
            /// </summary>
            SET_ZERO = 0,
            SET_ONE = 1,
            SET_CHANGE = 2,
            SET_UNCHANGE = 3
        }

        /// <summary>
        /// Record type carried by outModifiedVoxels, holding one unsigned 32-bit count.
        /// </summary>
        public struct SbApplyMorphLutDetail
        {
            private uint m_voxelNumber;
        }

        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> 
            m_outBinaryImage;
        private SoImageVizEngineAnalysisOutput<SbApplyMorphLutDetail> m_outModifiedVoxels;
        private static bool classInitialized;
        private IXLAVIK.Inventor.Fields.SoSFEnum<MatchingActions> m_noMatchingFlag;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
        /// <summary>
        /// Typed for a 3D table, SoSFMorphoLut3D, where the 2D engine uses SoSFMorphoLut2D.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFMorphoLut3D m_morphologicalLut;
        private IXLAVIK.Inventor.Fields.SoSFEnum<MatchingActions> m_matchingFlag;
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inBinaryImage
        {
            get
            {
                // Every property throws while HasDispose is set; otherwise it returns the stored
                // wrapper, null if InitializeManagedFields has not run.
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_inBinaryImage;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFMorphoLut3D morphologicalLut
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_morphologicalLut;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFEnum<MatchingActions> matchingFlag
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_matchingFlag;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFEnum<MatchingActions> noMatchingFlag
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_noMatchingFlag;
            }
        }
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outBinaryImage
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_outBinaryImage;
            }
        }
        public SoImageVizEngineAnalysisOutput<SbApplyMorphLutDetail> outModifiedVoxels
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_outModifiedVoxels;
            }
        }
        // Methods

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            // Registers the native class; reached only from the static constructor, after the flag
            // is set.
            NativeModule.InitApplyMorphologicalLutProcessing3dClass();
        }
        // Constructors

        protected internal unsafe SoApplyMorphologicalLutProcessing3d(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.NoConstruct)
        {
            bool flag = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                // The pointer is reinterpreted as the native engine type and wrapped again as an
                // IntPtr with the same address.
                global::SoApplyMorphologicalLutProcessing3d*
                    local1 = (global::SoApplyMorphologicalLutProcessing3d*)((void*)obj);
                IntPtr ptr1 = new IntPtr((void*)local1);
                SetUnmanagedHandle(ptr1, true);
                CandidateForStrongReference = true;
                // Needs the handle set above, since each input field is added through
                // UnmanagedHandle.
                InitializeManagedFields();
                flag = true;
            }
            finally
            {
                // flag is false only when a step threw; the object is then disposed and the
                // exception propagates.
                if (!flag)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Hides the base method with new; the constructor's call binds here, and the base version
        /// runs at the end.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outBinaryImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outBinaryImage");
            // Both outputs come from this engine and a name; the four inputs below are added to
            // the native container by name.
            m_outModifiedVoxels = new SoImageVizEngineAnalysisOutput<SbApplyMorphLutDetail>(this, "outModifiedVoxels");
            m_noMatchingFlag = new IXLAVIK.Inventor.Fields.SoSFEnum<MatchingActions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "noMatchingFlag")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_morphologicalLut = new IXLAVIK.ImageViz.Fields.SoSFMorphoLut3D(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "morphologicalLut")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_matchingFlag = new IXLAVIK.Inventor.Fields.SoSFEnum<MatchingActions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "matchingFlag")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoApplyMorphologicalLutProcessing3d(ConstructorCommand c)
            : base(c)
        {
            bool flag = false;
            try
            {
                // Only the guard runs; no handle is set and all six wrappers stay null on this
                // path.
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                flag = true;
            }
            finally
            {
                if (!flag)
                    Dispose(true);
            }
        }

        static SoApplyMorphologicalLutProcessing3d()
        {
            classInitialized = true;
            // Makes sure SoNetBase's static constructor has run before NativeDerivedClassInit
            // registers the class.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
