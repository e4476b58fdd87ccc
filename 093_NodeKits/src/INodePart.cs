using System.Drawing;
using IXLAVIK.Inventor.Nodes;

namespace NodeKits
{
    /// <summary>
    /// Tells which parts of a dragger piece may be customised.
    /// </summary>
    public enum PartType
    {
        ALL,
        SEPARATOR_ONLY,
        SHAPE_ONLY,
        NONE
    }

    /// <summary>
    /// Selects the dragger family; all three transformer parts report TRANSFORMER.
    /// </summary>
    public enum DraggerType
    {
        JACK,
        HANDLEBOX,
        TRANSFORMER
    }

    /// <summary>
    /// interface declaring node part behaviors
    /// a node/dragger part is any subpart found into a node dragger
    /// </summary>
    public interface INodePart
    {
        /// <summary>
        /// replace the part's current shape with a new one
        /// </summary>
        /// <param name="newNode">new shape</param>
        void ReplaceShape(SoNode newNode);

        /// <summary>
        /// replace the currrent shape color with a new one
        /// </summary>
        /// <param name="newColor">new color</param>
        void ReplaceColorShape(Color newColor);

        /// <summary>
        /// restaure the former shape color and the former shape
        /// </summary>
        void RestaurePart(DraggerType draggerType);

        /// <summary>
        /// get the part type
        /// </summary>
        /// <returns>part type</returns>
        PartType GetPartType();

        /// <summary>
        /// get the dragger type
        /// </summary>
        /// <returns>dragger type</returns>
        DraggerType GetDraggerType();
    }
}
