/*
 * Wraps a native marker-set node and derives from the point-set wrapper. It exposes two
 * multi-value fields, markerIndex and markerScale, and the single-value markerGlobalScale, along
 * with an enumeration of built-in marker identifiers. Each property throws ObjectDisposedException
 * after disposal and otherwise returns the wrapper bound at construction. NativeDerivedClassInit
 * is the class-level hook that the static constructor runs after the shared flag is set.
 */
namespace IXLAVIK.Inventor.Nodes
{
using IXLAVIK.Inventor.Fields;
using System;
using System.Runtime.CompilerServices;

    using SoMarkerSetSystem = global::SoMarkerSet;
    public partial class SoMarkerSet : SoPointSet
    {
        /// <summary>
        /// Single-value float wrapper bound to the native field markerGlobalScale.
        /// </summary>
        private SoSFFloat m_markerGlobalScale;
        private static bool classInitialized;
        /// <summary>
        /// Like m_markerScale below, this is bound to the native field of the same name and stays
        /// null until InitializeManagedFields runs.
        /// </summary>
        private SoMFInt32 m_markerIndex;
        private SoMFFloat m_markerScale;
        
        /// <summary>
        /// Values count up from 0 in declaration order. Each size block holds 30 shapes: ten
        /// without a suffix, then ten LINE and ten FILLED. The 5_5, 7_7 and 9_9 blocks start at 0,
        /// 30 and 60, so a value is 30 times the block number plus the shape position. For example,
        /// CIRCLE_FILLED_7_7 is 30 + 20 = 50.
        /// </summary>
        public enum MarkerTypes : int
        {
            /// <summary>
            /// Each later member is the previous one plus one, so inserting or reordering a member
            /// shifts every value after it.
            /// </summary>
            CROSS_5_5 = 0,
            PLUS_5_5 = (CROSS_5_5 + 1),
            MINUS_5_5 = (PLUS_5_5 + 1),
            SLASH_5_5 = (MINUS_5_5 + 1),
            BACKSLASH_5_5 = (SLASH_5_5 + 1),
            BAR_5_5 = (BACKSLASH_5_5 + 1),
            STAR_5_5 = (BAR_5_5 + 1),
            Y_5_5 = (STAR_5_5 + 1),
            LIGHTNING_5_5 = (Y_5_5 + 1),
            WELL_5_5 = (LIGHTNING_5_5 + 1),
            CIRCLE_LINE_5_5 = (WELL_5_5 + 1),
            SQUARE_LINE_5_5 = (CIRCLE_LINE_5_5 + 1),
            DIAMOND_LINE_5_5 = (SQUARE_LINE_5_5 + 1),
            TRIANGLE_LINE_5_5 = (DIAMOND_LINE_5_5 + 1),
            RHOMBUS_LINE_5_5 = (TRIANGLE_LINE_5_5 + 1),
            HOURGLASS_LINE_5_5 = (RHOMBUS_LINE_5_5 + 1),
            SATELLITE_LINE_5_5 = (HOURGLASS_LINE_5_5 + 1),
            PINE_TREE_LINE_5_5 = (SATELLITE_LINE_5_5 + 1),
            CAUTION_LINE_5_5 = (PINE_TREE_LINE_5_5 + 1),
            SHIP_LINE_5_5 = (CAUTION_LINE_5_5 + 1),
            CIRCLE_FILLED_5_5 = (SHIP_LINE_5_5 + 1),
            SQUARE_FILLED_5_5 = (CIRCLE_FILLED_5_5 + 1),
            DIAMOND_FILLED_5_5 = (SQUARE_FILLED_5_5 + 1),
            TRIANGLE_FILLED_5_5 = (DIAMOND_FILLED_5_5 + 1),
            RHOMBUS_FILLED_5_5 = (TRIANGLE_FILLED_5_5 + 1),
            HOURGLASS_FILLED_5_5 = (RHOMBUS_FILLED_5_5 + 1),
            SATELLITE_FILLED_5_5 = (HOURGLASS_FILLED_5_5 + 1),
            PINE_TREE_FILLED_5_5 = (SATELLITE_FILLED_5_5 + 1),
            CAUTION_FILLED_5_5 = (PINE_TREE_FILLED_5_5 + 1),
            SHIP_FILLED_5_5 = (CAUTION_FILLED_5_5 + 1),
            /// <summary>
            /// First member of the second size block, with value 30.
            /// </summary>
            CROSS_7_7 = (SHIP_FILLED_5_5 + 1),
            PLUS_7_7 = (CROSS_7_7 + 1),
            MINUS_7_7 = (PLUS_7_7 + 1),
            SLASH_7_7 = (MINUS_7_7 + 1),
            BACKSLASH_7_7 = (SLASH_7_7 + 1),
            BAR_7_7 = (BACKSLASH_7_7 + 1),
            STAR_7_7 = (BAR_7_7 + 1),
            Y_7_7 = (STAR_7_7 + 1),
            LIGHTNING_7_7 = (Y_7_7 + 1),
            WELL_7_7 = (LIGHTNING_7_7 + 1),
            CIRCLE_LINE_7_7 = (WELL_7_7 + 1),
            SQUARE_LINE_7_7 = (CIRCLE_LINE_7_7 + 1),
            DIAMOND_LINE_7_7 = (SQUARE_LINE_7_7 + 1),
            TRIANGLE_LINE_7_7 = (DIAMOND_LINE_7_7 + 1),
            RHOMBUS_LINE_7_7 = (TRIANGLE_LINE_7_7 + 1),
            HOURGLASS_LINE_7_7 = (RHOMBUS_LINE_7_7 + 1),
            SATELLITE_LINE_7_7 = (HOURGLASS_LINE_7_7 + 1),
            PINE_TREE_LINE_7_7 = (SATELLITE_LINE_7_7 + 1),
            CAUTION_LINE_7_7 = (PINE_TREE_LINE_7_7 + 1),
            SHIP_LINE_7_7 = (CAUTION_LINE_7_7 + 1),
            CIRCLE_FILLED_7_7 = (SHIP_LINE_7_7 + 1),
            SQUARE_FILLED_7_7 = (CIRCLE_FILLED_7_7 + 1),
            DIAMOND_FILLED_7_7 = (SQUARE_FILLED_7_7 + 1),
            TRIANGLE_FILLED_7_7 = (DIAMOND_FILLED_7_7 + 1),
            RHOMBUS_FILLED_7_7 = (TRIANGLE_FILLED_7_7 + 1),
            HOURGLASS_FILLED_7_7 = (RHOMBUS_FILLED_7_7 + 1),
            SATELLITE_FILLED_7_7 = (HOURGLASS_FILLED_7_7 + 1),
            PINE_TREE_FILLED_7_7 = (SATELLITE_FILLED_7_7 + 1),
            CAUTION_FILLED_7_7 = (PINE_TREE_FILLED_7_7 + 1),
            SHIP_FILLED_7_7 = (CAUTION_FILLED_7_7 + 1),
            /// <summary>
            /// First member of the third size block, with value 60.
            /// </summary>
            CROSS_9_9 = (SHIP_FILLED_7_7 + 1),
            PLUS_9_9 = (CROSS_9_9 + 1),
            MINUS_9_9 = (PLUS_9_9 + 1),
            SLASH_9_9 = (MINUS_9_9 + 1),
            BACKSLASH_9_9 = (SLASH_9_9 + 1),
            BAR_9_9 = (BACKSLASH_9_9 + 1),
            STAR_9_9 = (BAR_9_9 + 1),
            Y_9_9 = (STAR_9_9 + 1),
            LIGHTNING_9_9 = (Y_9_9 + 1),
            WELL_9_9 = (LIGHTNING_9_9 + 1),
            CIRCLE_LINE_9_9 = (WELL_9_9 + 1),
            SQUARE_LINE_9_9 = (CIRCLE_LINE_9_9 + 1),
            DIAMOND_LINE_9_9 = (SQUARE_LINE_9_9 + 1),
            TRIANGLE_LINE_9_9 = (DIAMOND_LINE_9_9 + 1),
            RHOMBUS_LINE_9_9 = (TRIANGLE_LINE_9_9 + 1),
            HOURGLASS_LINE_9_9 = (RHOMBUS_LINE_9_9 + 1),
            SATELLITE_LINE_9_9 = (HOURGLASS_LINE_9_9 + 1),
            PINE_TREE_LINE_9_9 = (SATELLITE_LINE_9_9 + 1),
            CAUTION_LINE_9_9 = (PINE_TREE_LINE_9_9 + 1),
            SHIP_LINE_9_9 = (CAUTION_LINE_9_9 + 1),
            CIRCLE_FILLED_9_9 = (SHIP_LINE_9_9 + 1),
            SQUARE_FILLED_9_9 = (CIRCLE_FILLED_9_9 + 1),
            DIAMOND_FILLED_9_9 = (SQUARE_FILLED_9_9 + 1),
            TRIANGLE_FILLED_9_9 = (DIAMOND_FILLED_9_9 + 1),
            RHOMBUS_FILLED_9_9 = (TRIANGLE_FILLED_9_9 + 1),
            HOURGLASS_FILLED_9_9 = (RHOMBUS_FILLED_9_9 + 1),
            SATELLITE_FILLED_9_9 = (HOURGLASS_FILLED_9_9 + 1),
            PINE_TREE_FILLED_9_9 = (SATELLITE_FILLED_9_9 + 1),
            CAUTION_FILLED_9_9 = (PINE_TREE_FILLED_9_9 + 1),
            /// <summary>
            /// Last member, with value 89, which gives 90 values in all.
            /// </summary>
            SHIP_FILLED_9_9 = (CAUTION_FILLED_9_9 + 1),
        }

        /// <summary>
        /// The three getters share one rule. After disposal they throw. Otherwise they return the
        /// wrapper bound by InitializeManagedFields, which is null if the node came through the
        /// ConstructorCommand-only constructor, because that constructor binds no fields itself.
        /// </summary>
        public SoMFInt32 markerIndex
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_markerIndex;
            }
        }
        public SoMFFloat markerScale
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_markerScale;
            }
        }
        public SoSFFloat markerGlobalScale
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_markerGlobalScale;
            }
        }

        /// <summary>
        /// Calls Module1.cdgl only after confirming that the static constructor has set the flag.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            Module1.cdgl();
            return;
        }
    }
}
