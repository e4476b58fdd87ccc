using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Draggers;

namespace NodeKits
{
    /// <summary>
    /// Wraps the transformer's axis feedback part; the child indices used below assume the
    /// separator layout returned by the dragger for this part name.
    /// </summary>
    public class TransformerAxisFeedBackPart : ConcreteNodePart
    {
        /// <summary>
        /// Store a separator part referring this shape part
        /// </summary>
        private SoSeparator _currentSepPart;

        /// <summary>
        /// default constructor
        /// </summary>
        public TransformerAxisFeedBackPart(SoDragger dragger, string partName, PartType partType)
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
            // Passing true asks the dragger to create the part if missing; if it is not a
            // separator every later call on it fails, as ReplaceShape does not check for null.
            _currentSepPart = _dragger.GetPart(_partName, true) as SoSeparator;
            if (_currentSepPart != null)
            {
                // The copy is taken before any change, so it keeps the original shape and material
                // for restoring.
                _savedPart = _currentSepPart.Copy() as SoSeparator;
                _materialShapes = ((SoGroup)_currentSepPart.GetChild(0)).GetChild(1) as SoMaterial;
            }
        }

        /// <summary>
        /// replace the part's current shape with a new one
        /// </summary>
        /// <param name="newNode">new shape</param>
        public override void ReplaceShape(SoNode newNode)
        {
            SoGroup childGroup = _currentSepPart.GetChild(2) as SoGroup;
            ((_currentSepPart.GetChild(0) as SoGroup).GetChild(3) as SoComplexity).value.Value = 0.7f;

            // The same node is put at both indices, so both feedback shapes share one instance and
            // later edits to it show in both places.
            childGroup.ReplaceChild(3, newNode); // cone 1
            childGroup.ReplaceChild(6, newNode); // shape separator 2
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
