using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Draggers;

namespace NodeKits
{
    /// <summary>
    /// Wraps a transformer rotator part; the material sits at index 0 of the first group here,
    /// unlike the axis feedback part.
    /// </summary>
    public class TransformerRotatorPart : ConcreteNodePart
    {
        /// <summary>
        /// Store a separator part referring this shape part
        /// </summary>
        private SoSeparator _currentSepPart;

        /// <summary>
        /// default constructor
        /// </summary>
        public TransformerRotatorPart(SoDragger dragger, string partName, PartType partType)
        {
            _partType = partType;
            _dragger = dragger;
            _partName = partName;

            Initialize();
        }

        /// <summary>
        /// intitalize the concrete part
        /// </summary>
        private void Initialize()
        {
            // Passing true asks the dragger to create the part if missing; a non-separator result
            // leaves every field unset.
            _currentSepPart = _dragger.GetPart(_partName, true) as SoSeparator;
            if (_currentSepPart != null)
            {
                // Copied before the shape changes so the original can be restored later.
                _savedPart = _currentSepPart.Copy() as SoSeparator;
                _materialShapes = ((SoGroup)_currentSepPart.GetChild(0)).GetChild(0) as SoMaterial;
            }
        }

        /// <summary>
        /// replace the part's current shape with a new one
        /// </summary>
        /// <param name="newNode">new shape</param>
        public override void ReplaceShape(SoNode newNode)
        {
            ((_currentSepPart.GetChild(0) as SoGroup).GetChild(2) as SoComplexity).value.Value = 0.7f;
            (_currentSepPart.GetChild(1) as SoGroup).ReplaceChild(4, newNode);
        }

        /// <summary>
        /// return type of dragger
        /// </summary>
        /// <returns>dragger type</returns>
        public override DraggerType GetDraggerType()
        {
            return DraggerType.TRANSFORMER;
        }
    }
}
