using AdvancedControls;
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;

namespace VolRend
{
    /// <summary>
    /// Switch containing the switch of each uniform grid.
    /// </summary>
    internal class GridsClippingSwitch : SoSwitch
    {
        #region Life Cycle

        public GridsClippingSwitch()
        {
            // Clipping is constructed dynamically according to the number of grid.
            SetName("UniformGridsClippingSwitch");
            gridsClippingGroup = new SoGroup();
            // Nothing is rendered until a caller selects a child.
            whichChild.Value = SoSwitch.SO_SWITCH_NONE;
            AddChild(gridsClippingGroup);
            // Placed after the grids so their transforms do not carry over to later siblings in
            // the scene.
            AddChild(new SoResetTransform());
        }

        #endregion

        #region Public Properties

        public int NumGrids
        {
            get
            {
                return gridsClippingGroup.GetNumChildren();
            }
            set
            {
                // Adds only the missing grids; existing ones are kept.
                for (int i = NumGrids; i < value; i++)
                {
                    AddGrid();
                }

                while (NumGrids > value)
                {
                    // Removes from the end, so surviving grids keep their indices and settings; a
                    // value of zero or less empties the group.
                    gridsClippingGroup.RemoveChild(NumGrids - 1);
                }
            }
        }

        #endregion

        #region Public Method

        private void AddGrid()
        {
            var manip = new SoJackManip();

            // Each clipping node has its own texture unit, which must be set by the application.
            var textureUnitNode = new SoTextureUnit();
            textureUnitNode.unit.Value = textureUnit + (uint)NumGrids;

            var clipping = new SoUniformGridClipping();
            var manipTransform = new SoTransform();

            var gridSwitch = new SoSwitch();
            gridSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
            gridSwitch.SetName("GridGroup");
            gridSwitch.AddChild(manipTransform);
            gridSwitch.AddChild(manip);
            gridSwitch.AddChild(textureUnitNode);
            gridSwitch.AddChild(clipping);
            gridSwitch.AddChild(new SoResetTransform());

            gridsClippingGroup.AddChild(gridSwitch);

            UpdateManipTransform(manipTransform);
        }

        public SoSwitch GridSwitch(int index)
        {
            if (index < 0 || index >= NumGrids)
                throw new ArgumentOutOfRangeException();

            return gridsClippingGroup.GetChild(index) as SoSwitch;
        }

        public SoUniformGridClipping ClippingGrid(int index)
        {
            var gridSwitch = GridSwitch(index);
            // Index 3 relies on AddGrid's child order: transform, manip, texture unit, clipping,
            // reset transform. Reordering those children breaks this lookup and the one in
            // GridManip.
            return gridSwitch.GetChild(3) as SoUniformGridClipping;
        }

        public SoNode GridManip(int index)
        {
            var gridSwitch = GridSwitch(index);
            return gridSwitch.GetChild(1);
        }

        public void SetDraggerVisibility(int index, bool visible)
        {
            var gridManip = GridManip(index);

            var searchAction = new SoSearchAction();
            searchAction.SetNode(GridManip(index));
            searchAction.SetSearchingAll(true);
            // The path is searched from the graph root, so the switch must already be attached
            // there or no path is found.
            searchAction.Apply(VolRendGraph.Instance.Root);

            // Replace the manip by a transform node to hide it,
            // or by the manip node again to make it visible once more.
            if (!visible)
            {
                (GridManip(index) as SoJackManip).ReplaceManip(searchAction.GetPath(), new SoTransform());
            }
            else
            {
                (new SoJackManip()).ReplaceNode(searchAction.GetPath());
            }
        }

        #endregion

        #region Private Method

        private void UpdateManipTransform(SoTransform manipTransform)
        {
            SbBox3f extent = VolRendGraph.Instance.VolumeData.extent.Value;
            float dimX, dimY, dimZ;
            extent.GetSize(out dimX, out dimY, out dimZ);
            // The scale comes from the mean side length, e.g. a 90 x 60 x 30 extent gives 60 and a
            // scale of 24 on every axis.
            var size = (dimX + dimY + dimZ) / 3;
            manipTransform.scaleFactor.Value = new SbVec3f(size * 0.4f, size * 0.4f, size * 0.4f);
            // Centres the grid in the volume; the extent is read only when a grid is added, so
            // later data changes leave existing grids where they are.
            manipTransform.translation.Value = (extent.Max + extent.Min) / 2.0f;
        }

        #endregion

        #region Member Variables

        /// <summary>
        /// First texture unit used by the grids; each grid takes the unit after the previous grid's.
        /// </summary>
        private static readonly uint textureUnit = 2;

        /// <summary>
        /// Node containing dynamically the switch of each grid.
        /// </summary>
        private SoGroup gridsClippingGroup;

        #endregion
    }
}
