/*
 * Wraps single parts of a dragger so that their shape, and for some parts their diffuse color, can
 * be changed at run time. Each subclass constructor stores the dragger, part name and part type,
 * then calls Initialize. Initialize fetches the named part as an SoSeparator, keeps the result of
 * Copy() in _savedPart and, where the layout holds one, caches the part's SoMaterial for
 * ReplaceColorShape. ReplaceShape walks fixed child indices of that part, sets an SoComplexity
 * value to .7 and puts the supplied node in place of a shape child. GetDraggerType reports which
 * dragger family the part belongs to.
 */
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using System;
using System.Drawing;
namespace NodeKits
{
    public abstract class ConcreteNodePart : INodePart
    {
        protected static Boolean initalized = false;
        /// <summary>
        /// Set only by subclasses whose Initialize locates a material, so it stays null for
        /// HandleBoxExtruderPart.
        /// </summary>
        protected SoMaterial _materialShapes;
        protected SoSeparator _savedPart;
        protected SoDragger _dragger;
        protected String _partName;
        protected PartType _partType;

        public SoMaterial materialShape => _materialShapes;

        public PartType GetPartType() => _partType;
        public virtual void ReplaceShape(SoNode newNode) { }

        /// <summary>
        /// Does nothing while no material was found, so calling it on a part without one is
        /// harmless.
        /// </summary>
        public virtual void ReplaceColorShape(Color newColor)
        {
            if (_materialShapes != null)
            {
                _materialShapes.diffuseColor.SetValue(GetColorVectFromRGB(newColor));
                // The emissive color is a fixed dim grey whatever newColor is, giving every
                // recolored part the same slight glow.
                _materialShapes.emissiveColor.SetValue(new SbVec3f(.05f, .05f, .05f));
            }

        }
        public virtual void RestaurePart(DraggerType draggerType)
        {

        }

        /// <summary>
        /// Scales each 0–255 channel to 0–1 and drops alpha, e.g. Color(255, 128, 0) gives (1,
        /// 0.502, 0).
        /// </summary>
        protected SbVec3f GetColorVectFromRGB(Color color)
        {
            float x = color.R / 255f;
            float y = color.G / 255f;
            float z = color.B / 255f;

            return new SbVec3f(x, y, z);
        }

        /// <summary>
        /// Default for the handle-box parts; the jack parts override it with JACK.
        /// </summary>
        public virtual DraggerType GetDraggerType() => DraggerType.HANDLEBOX;

        protected ConcreteNodePart() { }
    }
    /// <summary>
    /// Class to create a Extruder Part of Handle Box dragger.
    /// </summary>
    public class HandleBoxExtruderPart : ConcreteNodePart
    {
        private SoSeparator _currentSepPart;


        public HandleBoxExtruderPart(SoDragger dragger, String partName, PartType partType)
        {
            _partType = partType;
            _dragger = dragger;
            _partName = partName;
            Initialize();
        }

        private void Initialize()
        {

            // The null check only covers a missing part; a part that is not an SoSeparator makes
            // this cast throw.
            _currentSepPart = (SoSeparator)_dragger.GetPart(_partName, true);
            if (_currentSepPart != null)
            {
                _savedPart = (SoSeparator)_currentSepPart.Copy();
                SoGroup currentSepFront = (SoGroup)_currentSepPart.GetChild(1);
            }
        }
        /// <summary>
        /// Needs a part found by Initialize, since a null _currentSepPart throws here. It expects
        /// groups at children 0 and 1, with SoComplexity at index 5 of each group and the shape at
        /// index 6 of the second group.
        /// </summary>
        public override void ReplaceShape(SoNode newNode)
        {

            SoGroup currentSepBack = (SoGroup)_currentSepPart.GetChild(0);
            SoGroup currentSepFront = (SoGroup)_currentSepPart.GetChild(1);
            SoComplexity complexB = (SoComplexity)currentSepBack.GetChild(5);
            SoComplexity complexF = (SoComplexity)currentSepFront.GetChild(5);                          
            complexB.value.Value = .7f;
            complexF.value.Value = .7f;
            currentSepFront.ReplaceChild(6, newNode);
        }
        public override DraggerType GetDraggerType() => DraggerType.HANDLEBOX;
    }
    /// <summary>
    /// This class is able to change color and shape of a Handle Box Dragger part.
    /// </summary>
    public class HandleBoxUniformPart : ConcreteNodePart
    {
        private SoSeparator _currentSepPart;


        public HandleBoxUniformPart(SoDragger dragger, String partName, PartType partType)
        {
            _partType = partType;
            _dragger = dragger;
            _partName = partName;
            Initialize();
        }

        private void Initialize()
        {

            _currentSepPart = (SoSeparator)_dragger.GetPart(_partName, true);
            if (_currentSepPart != null)
            {
                _savedPart = (SoSeparator)_currentSepPart.Copy();
                // The material is taken as the first child of the part's first group.
                _materialShapes = (SoMaterial)((SoGroup)_currentSepPart.GetChild(0)).GetChild(0);
            }
        }
        /// <summary>
        /// The two groups differ in layout: complexity sits at index 5 in the first group but at
        /// index 2 in the second, and only the second group's child 3 is replaced.
        /// </summary>
        public override void ReplaceShape(SoNode newNode)
        {
            SoGroup currentSepFront = (SoGroup)_currentSepPart.GetChild(0);
            SoComplexity c = (SoComplexity)currentSepFront.GetChild(5);
            c.value.Value = .7f;
            currentSepFront = (SoGroup)_currentSepPart.GetChild(1);
            c = (SoComplexity)currentSepFront.GetChild(2);
            c.value.Value = .7f;
            currentSepFront.ReplaceChild(3, newNode);
        }
        public override DraggerType GetDraggerType() => DraggerType.HANDLEBOX;

        /// <summary>
        /// Looks up the companion part named with an "Active" suffix and inserts a yellowish
        /// material at index 2 of its second group, shifting later children there up by one.
        /// </summary>
        private void InitializeActive()
        {
            SoSeparator currentActiveSep = (SoSeparator)_dragger.GetPart(_partName + "Active", true);
            if (currentActiveSep != null)
            {
                SoMaterial matShape = new SoMaterial();
                SoGroup currentSepFrontActive = (SoGroup)currentActiveSep.GetChild(1);
                matShape.diffuseColor.SetValue(new SbVec3f(.5f, .5f, 0.0f));
                matShape.emissiveColor.SetValue(new SbVec3f(.5f, .5f, 0.0f));
                matShape.ambientColor.SetValue(new SbVec3f(.2f, .2f, .2f));
                currentSepFrontActive.InsertChild(matShape, 2);
            }
        }
    }
    public class JackLineTranslatorPart : ConcreteNodePart
    {
        private SoSeparator _currentSepPart;
        public JackLineTranslatorPart(SoDragger dragger, String partName, PartType partType)
        {
            _partType = partType;
            _dragger = dragger;
            _partName = partName;
            Initialize();
        }
        private void Initialize()
        {
            _currentSepPart = (SoSeparator)_dragger.GetPart(_partName, true);
            if (_currentSepPart != null)
            {
                _savedPart = (SoSeparator)_currentSepPart.Copy();
                // In this layout the material is the separator's direct first child, not nested in
                // a group.
                _materialShapes = (SoMaterial)_currentSepPart.GetChild(0);
            }
        }
        /// <summary>
        /// The complexity node is at index 6 and the shape at index 7, both directly under the
        /// part's separator.
        /// </summary>
        public override void ReplaceShape(SoNode newNode)
        {
           SoComplexity  noShape = (SoComplexity)_currentSepPart.GetChild(6);
           noShape.value.Value = .7f;
            _currentSepPart.ReplaceChild(7, newNode);
        }
        public override DraggerType GetDraggerType() => DraggerType.JACK;
    }
    public class JackScalerPart : ConcreteNodePart
    {
        private SoSeparator _currentSepPart;
        public JackScalerPart(SoDragger dragger, String partName, PartType partType)
        {
            _partType = partType;
            _dragger = dragger;
            _partName = partName;
            Initialize();
        }
        private void Initialize()
        {

            _currentSepPart = (SoSeparator)_dragger.GetPart(_partName, true);
            if (_currentSepPart != null)
            {
                _savedPart = (SoSeparator)_currentSepPart.Copy();
                _materialShapes = (SoMaterial)_currentSepPart.GetChild(0);
            }
        }
        /// <summary>
        /// The same newNode instance fills the six slots 6, 8, 10, 12, 14 and 16 of the second
        /// child group, so those six slots share one node and any later change to it shows in all
        /// of them.
        /// </summary>
        public override void ReplaceShape(SoNode newNode)
        {
            SoGroup group = (SoGroup)_currentSepPart.GetChild(1);
            SoComplexity noShape = (SoComplexity)group.GetChild(3);
            noShape.value.Value = .7f;
            group.ReplaceChild(6, newNode);
            group.ReplaceChild(8, newNode);
            group.ReplaceChild(10, newNode);
            group.ReplaceChild(12, newNode);
            group.ReplaceChild(14, newNode);
            group.ReplaceChild(16, newNode);
        }
        public override DraggerType GetDraggerType() => DraggerType.JACK;
    }
}
