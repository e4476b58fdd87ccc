using System;
using System.Collections;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.VolumeViz.Draggers;
using IXLAVIK.VolumeViz.Nodes;

namespace VolRend
{
    /// <summary>
    /// Gives access to the nodes concerning the display of slices : SliceGroup, OrthoSliceSwitch, OrthoSlicesListSwitch and ObliqueSliceSwitch.
    /// </summary>
    public class SlicesGroup : SoGroup
    {

        readonly VolRendGraph _volGraph;

        SoSwitch _orthoSlicesSwitch;
        SoSwitch _orthoSlicesListSwitch; 

        SoSwitch _obliqueSliceSwitch;
        SoObliqueSlice _obliqueSlice;

        SoClipPlane _clipPlane;

        SoMaterial _material;

        SbVec3i32 _maxSlices;

        SoJackDragger _draggerObliSlice;

        /// <summary>
        /// Constructor of <see cref="SlicesGroup"/>.
        /// </summary>
        /// <param name="volGraph"> Reference to the sample application. </param>
        public SlicesGroup(VolRendGraph volGraph)
        {
            SetName("SliceGroup");
            _volGraph = volGraph;
            Initialize();
        }

        /// <summary>
        /// The <see cref="SoSwitch"/> for the orthogonal slices.
        /// </summary>
        public SoSwitch OrthoSliceSwitch
        {
            get { return _orthoSlicesSwitch; }
            set { _orthoSlicesSwitch = value; }
        }

        /// <summary>
        /// The <see cref="SoSwitch"/> for the orthogonal slices draggers.
        /// </summary>
        public SoSwitch OrthoSlicesDraggerListSwitch { get; set; }

        /// <summary>
        /// The <see cref="SoSwitch"/> for the orthogonal slices.
        /// </summary>
        public SoSwitch OrthoSlicesListSwitch
        {
            get { return _orthoSlicesListSwitch; }
            set { _orthoSlicesListSwitch = value; }
        }
        /// <summary>
        /// The <see cref="SoSwitch"/> for the oblique slice.
        /// </summary>
        public SoSwitch ObliqueSliceSwitch
        { get { return _obliqueSliceSwitch; } }

        /// <summary>
        /// An array containing all orthogonal slice <see cref="SoSwitch"/>.
        /// </summary>
        public ArrayList SwitchOrthoSlicesArray { get; private set; }
        /// <summary>
        /// A copy of the <see cref="SoClipPlane"/> that make the oblique slice cuts, for the MinIP and MaxIP colormaps.
        /// </summary>
        public SoClipPlane ClipPlaneObliqueSlice
        {
            get { return _clipPlane; }
        }

        /// <summary>
        /// Get the max dimension of the volume.
        /// </summary>
        public SbVec3i32 MaxSlices
        {
            get { return _maxSlices; }
        }

        /// <summary>
        /// Gets current volume (as coordinates of bounding box in format: xmin, xmax, ymin, ymax, zmin, zmax)
        /// </summary>
        public float[] VolumeBox { get; private set; }

        public SoMaterial Material
        {
            get { return _material; }
            set { _material = value; }
        }
        public SoJackDragger DraggerObliSlice
        {
            get { return _draggerObliSlice; }
        }

        /// <summary>
        /// Initialization of <see cref="SlicesGroup"/>.
        /// </summary>
        private void Initialize()
        {
            SwitchOrthoSlicesArray = new ArrayList();
            _material = new SoMaterial();
            _material.ambientColor.SetValue(0.0f, 0.0f, 0.0f);
            _material.diffuseColor.SetValue(1.0f, 1.0f, 1.0f);
            _material.emissiveColor.SetValue(0.0f, 0.0f, 0.0f);
            _material.transparency.SetValue(0.0f);
            _material.specularColor.SetValue(1.0f, 1.0f, 1.0f);
            _material.shininess.SetValue(1.0f);
            AddChild(_material);
            
            _orthoSlicesSwitch = new SoSwitch();
            // -3 shows every child of the switch, so all slices and their draggers render
            // together.
            _orthoSlicesSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
            AddChild(_orthoSlicesSwitch);

            _orthoSlicesListSwitch = new SoSwitch();
            _orthoSlicesListSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
            _orthoSlicesSwitch.AddChild(_orthoSlicesListSwitch);

            _obliqueSliceSwitch = new SoSwitch();
            _obliqueSliceSwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
            AddChild(_obliqueSliceSwitch);
            AddObliqueSlice();
            // Recentres the oblique slice whenever the loaded data changes.
            _volGraph.FileChanged += VolGraph_FileChanged;
        }
        /// <summary>
        /// Create a <see cref="SoOrthoSlice"/> and a <see cref="SoTransform"/> in a <see cref="SoGroup"/>. 
        /// </summary>
        /// <returns>  The specified <see cref="SoGroup"/> </returns>
        private SoGroup GetGroupOrthoSlice()
        {
            var orthoSlice = new SoOrthoSlice();
            orthoSlice.clipping.Value = false;
            orthoSlice.clippingSide.Value = SoOrthoSlice.ClippingSides.FRONT;

            var transform = new SoTransform();
            var group = new SoGroup();
            group.AddChild(transform); 
            group.AddChild(orthoSlice);
            return group;
        }

        /// <summary>
        /// Create and return a new <see cref="SoSeparator"/> containing a new <see cref="SoSwitch"/> with all children (drag and drop slices).
        /// </summary>
        /// <returns> The specified <see cref="SoSeparator"/>. </returns>
        private SoSeparator GetSeparatorDragger()
        {
            SoSeparator separator = new SoSeparator();

            SoSwitch switchDragger = new SoSwitch();
            switchDragger.whichChild.Value = SoSwitch.SO_SWITCH_ALL;

            var dragger = new SoOrthoSliceDragger();
            var transform = new SoTransform();

            separator.AddChild(switchDragger);

            switchDragger.AddChild(transform);
            switchDragger.AddChild(dragger);

            return separator;
        }

        /// <summary>
        /// Create and return a <see cref="SoGroup"/> with a <see cref="SoObliqueSlice"/>.
        /// </summary>
        /// <returns> The specified <see cref="SoGroup"/>. </returns>
        private SoGroup GetGroupObliqueSlice()
        {
            _obliqueSlice = new SoObliqueSlice();
            var group = new SoGroup();
            group.AddChild(_obliqueSlice);
            return group;
        }

        /// <summary>
        /// Create and return a <see cref="SoSeparator"/> with a <see cref="SoSwitch"/> and a <see cref="SoJackDragger"/>.
        /// </summary>
        /// <returns> The specified <see cref="SoSeparator"/>. </returns>
        private SoSeparator GetSeparatorDraggerOblicSlice()
        {
            _draggerObliSlice = new SoJackDragger();
            _draggerObliSlice.MouseMove += OnMouseMove;

            var dragAllSwitch = new SoSwitch();
            // Hidden by default; it is this switch, not _obliqueSliceSwitch, that shows the jack
            // handle.
            dragAllSwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
            dragAllSwitch.AddChild(_draggerObliSlice);

            var separator = new SoSeparator();
            separator.AddChild(dragAllSwitch);

            return separator;
        }

        /// <summary>
        /// Finishes the creation of _obliqueSliceSwitch.
        /// </summary>
        private void AddObliqueSlice()
        {
            _obliqueSliceSwitch.AddChild(GetSeparatorDraggerOblicSlice());
            _obliqueSliceSwitch.AddChild(GetGroupObliqueSlice());
            // Child 0 is the dragger separator, child 1 the slice group and child 2 the clip
            // plane; -1 hides all three until a caller picks a child.
            _obliqueSliceSwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;

            _clipPlane = new SoClipPlane();
            _clipPlane.on.Value = false;
            _obliqueSliceSwitch.AddChild(_clipPlane);
            // The clip plane follows the oblique slice through a field connection, so moving the
            // slice moves the cut; it starts switched off.
            _clipPlane.plane.ConnectFrom(_obliqueSlice.plane);
        }

        /// <summary>
        /// Update _obliqueSlice and _draggerObliSlice.
        /// </summary>
        private void UpdateObliqueSlice()
        {
            var size = VolRendGraph.Instance.VolumeData.extent.Value;
            size.GetSize(out var sizeX, out var sizeY, out var sizeZ);

            // Mean edge length of the extent sets the handle size; for a 100 x 200 x 300 box the
            // mean is 200 and the scale becomes 80 on each axis.
            float sum = (sizeX + sizeY + sizeZ) / 3;
            var center = (size.Max + size.Min) / 2.0f;

            // Initilalize the position of the slice's center
            _obliqueSlice.plane.Value = new SbPlane(new SbVec3f(0, 0, 1), center);

            // Update dragger 
            _draggerObliSlice.rotation.Value = new SbRotation(new SbVec3f(0, 1, 0), new SbVec3f(0, 0, 1));
            // Update dragger scale
            _draggerObliSlice.scaleFactor.Value = new SbVec3f(sum * 0.4f, sum * 0.4f, sum * 0.4f);
            // Update dragger position at the slice's center
            _draggerObliSlice.translation.Value = center;
        }

        /// <summary>
        /// Add the number of slices given in parameter by copying the first slice present.
        /// </summary>
        /// <param name="num"> Number of slices wanted. </param>
        public void AddOrthoSlice(int num)
        {
            // number of existing sliceFrame; 
            int length = SwitchOrthoSlicesArray.Count;

            // Get the volume's dimension.
            _maxSlices = _volGraph.VolumeData.data.GetSize();
            // Get the volume's bounding box
            VolumeBox = _volGraph.VolumeData.GetVolumeBox();

            // Only the shortfall is created, so calling again with the same num adds nothing;
            // existing slices keep their settings.
            if (length < num)
            {
                for (int i = 0; i < num - length; i++)
                {
                    // Add slice in the array.
                    var switchOrthoSlices = new SoSwitch();
                    SwitchOrthoSlicesArray.Add(switchOrthoSlices);
                    // Activate all nodes from this SoSwitch.
                    switchOrthoSlices.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
                    _orthoSlicesListSwitch.AddChild(switchOrthoSlices);

                    // Add dragger for orthogonal slices in the SoSwitch
                    var dragger = GetSeparatorDragger();
                    switchOrthoSlices.AddChild(dragger);

                    var sliceGroup = GetGroupOrthoSlice();
                    switchOrthoSlices.AddChild(sliceGroup);

                    // The new switch was appended just above, so index Count - 1 is it; child 1 of
                    // that switch is the slice group and child 1 of the group is the SoOrthoSlice,
                    // after its SoTransform. Reordering GetGroupOrthoSlice or the AddChild calls
                    // breaks this cast.
                    SoOrthoSlice slice = (SoOrthoSlice)((SoGroup)((SoSwitch)SwitchOrthoSlicesArray[SwitchOrthoSlicesArray.Count - 1]).GetChild(1)).GetChild(1);

                    // The dragger needs a full path from the root to its slice, so the search runs
                    // on the whole scene with searching-all set, which also walks switches that
                    // are currently hidden.
                    SoSearchAction sa = new SoSearchAction();
                    sa.SetSearchingAll(true);
                    sa.SetNode(slice);
                    sa.Apply(_volGraph.Root);
                    SoPath path = sa.GetPath();

                    // The dragger separator holds its switch at child 0, and the switch holds the
                    // transform at 0 and the dragger at 1, matching the order in
                    // GetSeparatorDragger.
                    SoOrthoSliceDragger orthoSliceDragger = (SoOrthoSliceDragger)((SoSwitch)((SoGroup)dragger).GetChild(0))
                                .GetChild(1);
                    orthoSliceDragger.orthoSlicePath.Value = path;
                    orthoSliceDragger.volumeDimension.Value = _volGraph.VolumeData.data.GetSize();
                    orthoSliceDragger.volumeExtent.Value = _volGraph.VolumeData.extent.Value;
                }
            }
            else
            {
                // Removes from the end until num remain; the list switch and the array grow
                // together, so removing the last child of each keeps them aligned. With num equal
                // to the current count nothing happens, and a negative num empties both.
                for (int i = length; i > num; i--)
                {
                    _orthoSlicesListSwitch.RemoveChild(SwitchOrthoSlicesArray.Count - 1);
                    SwitchOrthoSlicesArray.RemoveAt(SwitchOrthoSlicesArray.Count - 1);
                }
            }
        }
        private void VolGraph_FileChanged(object sender, EventArgs e)
        {
            UpdateObliqueSlice();
        }

        /// <summary>
        /// Synchronizes the <see cref="SoObliqueSlice"/> and the <see cref="SoObliqueSlice"/>'s dragger orientation.
        /// </summary>
        public void SynchronizeObliqueSliceOrientation()
        {
            // Applies the dragger's current pose to the slice without waiting for a drag.
            OnMouseMove(DraggerObliSlice);
        }

        /// <summary>
        /// Update <see cref="SoObliqueSlice.plane"/>.
        /// </summary>
        /// <param name="dragger"></param>
        private void OnMouseMove(SoDragger dragger)
        {
            var juicer = (SoJackDragger)dragger;

            var planeNormal = new SbVec3f(0, 0, 1);
            var planePoint = juicer.translation.Value;

            var rotation = juicer.rotation.Value;
            var beforeRotation = new SbVec3f(0, 1, 0);
            // The jack's rest axis is +Y; the rotated axis becomes the plane normal, and the
            // jack's translation is a point on the plane.
            rotation.MultVec(beforeRotation, out planeNormal);

            _obliqueSlice.plane.Value = new SbPlane(planeNormal, planePoint);
        }
    }
}
