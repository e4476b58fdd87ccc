/*
 * Exposes a native engine that takes a binary image, a 2D morphological table and two matching
 * actions, and gives both a binary image and a record holding a voxel count. A public constructor
 * creates the native object by name and passes it to the handle constructor, which stores the
 * handle and then calls InitializeManagedFields. That method adds the four inputs to the native
 * container and builds the two outputs from this engine. Static setup must have set
 * classInitialized first, and every property throws ObjectDisposedException while HasDispose is
 * set.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using System.Runtime.CompilerServices;
using System;

    public class SoApplyMorphologicalLutProcessing2d : SoImageVizEngine
    {
        // Nested Types
        public enum MatchingActions
        {
            /// <summary>
            /// Four base values, 0 to 3; the three descriptive names below are aliases sharing
            /// those numbers.
            /// </summary>
            SET_ZERO = 0,
            SET_ONE = 1,
            SET_CHANGE = 2,
            SET_UNCHANGE = 3,
            /// <summary>
            /// SetToBackground equals SET_ZERO (0), SetToObject equals SET_ONE (1) and Nothing
            /// equals SET_UNCHANGE (3); SET_CHANGE (2) has no alias. Because values are shared,
            /// Enum.ToString on 0 may give either name, so compare by value, not by name.
            /// </summary>
            SetToBackground = SET_ZERO,
            SetToObject = SET_ONE,
            Nothing = SET_UNCHANGE
        }

        /// <summary>
        /// Record type carried by outModifiedVoxels; its one field is read through VoxelNumber.
        /// </summary>
        public struct SbApplyMorphLutDetail
        {
            /// <summary>
            /// Unsigned 32-bit, so the count is never negative and tops out at 4294967295.
            /// </summary>
            private uint m_voxelNumber;

            /// <summary>
            /// Number of voxels the table changed.
            /// </summary>
            public uint VoxelNumber
            {
                get { return m_voxelNumber; }
            }
        }

        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> 
            m_outBinaryImage;
        /// <summary>
        /// Second output beside the image: an analysis output typed on SbApplyMorphLutDetail.
        /// </summary>
        private SoImageVizEngineAnalysisOutput<SbApplyMorphLutDetail> m_outModifiedVoxels;
        private static bool classInitialized;
        /// <summary>
        /// Both flags share the MatchingActions type, so either accepts the aliases as well as the
        /// base names.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<MatchingActions> m_noMatchingFlag;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inBinaryImage;
        /// <summary>
        /// Typed for a 2D table; the 3D engine uses SoSFMorphoLut3D instead.
        /// </summary>
        private IXLAVIK.ImageViz.Fields.SoSFMorphoLut2D m_morphologicalLut;
        private IXLAVIK.Inventor.Fields.SoSFEnum<MatchingActions> m_matchingFlag;
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inBinaryImage
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_inBinaryImage;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFMorphoLut2D morphologicalLut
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
            NativeModule.InitApplyMorphologicalLutProcessing2dClass();
        }
        // Constructors

        protected internal unsafe SoApplyMorphologicalLutProcessing2d(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.NoConstruct)
        {
            bool flag = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                global::SoApplyMorphologicalLutProcessing2d*
                    local1 = (global::SoApplyMorphologicalLutProcessing2d*)((void*)obj);
                IntPtr ptr1 = new IntPtr((void*)local1);
                // The handle has to be set before InitializeManagedFields, which adds each input
                // through UnmanagedHandle.
                SetUnmanagedHandle(ptr1, true);
                CandidateForStrongReference = true;
                InitializeManagedFields();
                flag = true;
            }
            finally
            {
                // Reached with flag false only when a step threw; the object is disposed and the
                // exception continues.
                if (!flag)
                    Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_outBinaryImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outBinaryImage");
            // Both outputs are built from this engine and a name; only the four inputs below go
            // through SoFieldContainer_addField.
            m_outModifiedVoxels = new SoImageVizEngineAnalysisOutput<SbApplyMorphLutDetail>(this, "outModifiedVoxels");
            m_noMatchingFlag = new IXLAVIK.Inventor.Fields.SoSFEnum<MatchingActions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "noMatchingFlag")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_morphologicalLut = new IXLAVIK.ImageViz.Fields.SoSFMorphoLut2D(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "morphologicalLut")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_matchingFlag = new IXLAVIK.Inventor.Fields.SoSFEnum<MatchingActions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "matchingFlag")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Base fields are set up after this class's six.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object through Module1.NewNativeObject with the quoted name, then
        /// lets the handle constructor set the handle and build all fields.
        /// </summary>
        public unsafe SoApplyMorphologicalLutProcessing2d() : this(new IntPtr(global::Module1.NewNativeObject("SoApplyMorphologicalLutProcessing2d")), SoNetBase.ConstructorCommand.CreateInstance) { }

        protected internal SoApplyMorphologicalLutProcessing2d(ConstructorCommand c)
            : base(c)
        {
            bool flag = false;
            try
            {
                // Only the static-setup guard runs; outputs and inputs stay null on this path
                // unless InitializeManagedFields runs later.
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

        static SoApplyMorphologicalLutProcessing2d()
        {
            classInitialized = true;
            // Ensures SoNetBase's static constructor has run before the native class is
            // registered.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
