using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Draggers;

namespace NodeKits
{
    /// <summary>
    /// Wraps a transformer scale part, whose first group has no material of its own, so one is
    /// inserted.
    /// </summary>
    public class TransformerScalePart : ConcreteNodePart
    {
        /// <summary>
        /// Store a separator part referring this shape part
        /// </summary>
        private SoSeparator _currentSepPart;

        /// <summary>
        /// default constructor
        /// </summary>
        public TransformerScalePart(SoDragger dragger, string partName, PartType partType)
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
            _currentSepPart = _dragger.GetPart(_partName, true) as SoSeparator;
            if (_currentSepPart != null)
            {
                _savedPart = _currentSepPart.Copy() as SoSeparator;
                // Inserting at index 0 puts the material ahead of the group's other children so it
                // affects the shapes drawn after it. A part wrapped again reuses the one inserted.
                _materialShapes = ((SoGroup)_currentSepPart.GetChild(0)).GetChild(0) as SoMaterial;
                if (_materialShapes == null)
                {
                    _materialShapes = new SoMaterial();
                    ((SoGroup)_currentSepPart.GetChild(0)).InsertChild(_materialShapes, 0);
                }
            }
        }

        /// <summary>
        /// replace the part's current shape with a new one
        /// </summary>
        /// <param name="newNode">new shape</param>
        public override void ReplaceShape(SoNode newNode)
        {
            SoGroup childGroup = _currentSepPart.GetChild(1) as SoGroup;
            SoComplexity cplx = new SoComplexity();
            cplx.value.Value = 0.7f;

            // Inserting at 2 shifts the old child at 2 up to 3, so the next line replaces that
            // shifted node. Later calls reuse the complexity node already at 2.
            if (!(childGroup.GetChild(2) is SoComplexity))
                childGroup.InsertChild(cplx, 2);
            childGroup.ReplaceChild(3, newNode);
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
