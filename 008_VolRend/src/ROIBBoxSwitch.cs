/*
 * Draws a colored box around a region of interest given in voxel indices, placed in the volume's
 * world space. The constructor derives a per-axis scale and a translation for the BBox child from
 * the volume's extent and size, then leaves the switch off. update pushes the current integer box
 * to the BBox as floats.
 */
using IXLAVIK;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Elements;
using System.Windows.Forms;
using IXLAVIK.Inventor.Engines;
using System.Drawing.Imaging;
using IXLAVIK.LDM.Nodes;

namespace VolRend
{
    public class ROIBBoxSwitch : SoSwitch
    {
        private SoVolumeData _volData;
        private BBox _bboxRoot;
        private SoSFBox3i32 _box;
        private float _xFactor, _yFactor, _zFactor;
        float[] _volBounds;

        public ROIBBoxSwitch(SoVolumeData vol_data, SoSFBox3i32 box, SbColor color)
        {
            _volData = vol_data;
            _box = box;
            _volData = vol_data;
            _bboxRoot = new BBox(color);
            _volBounds = new float[6];
            // Must run after _volBounds and _bboxRoot are created, since it writes to both.
            updateInitTransform();
            AddChild(_bboxRoot);
            // No child is selected, so the box is not drawn until whichChild is changed.
            whichChild.Value = SO_SWITCH_NONE;
        }

        public void update()
        {
            int xmin, ymin, zmin, xmax, ymax, zmax;
            _box.Value.GetBounds(out xmin, out ymin, out zmin, out xmax, out ymax, out zmax);
            // Order is all minimums then all maximums, in voxel indices; the BBox's scale and
            // translation map them into world space.
            float[] bM = {(float)xmin , (float)ymin, (float)zmin, (float)xmax, (float)ymax, (float)zmax};
            _bboxRoot.Update(bM);
        }

        public void updateInitTransform()
        {
            float xmin, ymin, zmin, xmax, ymax, zmax;
            _volData.extent.Value.GetBounds(out xmin, out ymin, out zmin, out xmax, out ymax, out zmax);
            _volBounds[0] = xmin;
            _volBounds[1] = ymin;
            _volBounds[2] = zmin;
            _volBounds[3] = xmax;
            _volBounds[4] = ymax;
            _volBounds[5] = zmax;
            SbVec3i32 size = _volData.data.GetSize();
            int xSize, ySize, zSize;
            size.GetValue(out xSize, out ySize, out zSize);

            // World distance per voxel step, e.g. extent 0 to 10 over 11 voxels gives 10 / 10 = 1
            // per index.
            _xFactor = (_volBounds[3] - _volBounds[0]) / (xSize-1);
            _yFactor = (_volBounds[4] - _volBounds[1]) /(ySize-1);
            _zFactor = (_volBounds[5] - _volBounds[2]) /(zSize-1);


            _bboxRoot.SetScaleFactor(_xFactor, _yFactor, _zFactor);
            _bboxRoot.SetTranslation(_volBounds[0], _volBounds[1], _volBounds[2]);
        }

        public void resetTranslation()
        {
            // Uses the corner stored by the last updateInitTransform, so later extent changes are
            // ignored until that runs again.
            _bboxRoot.SetTranslation(_volBounds[0], _volBounds[1], _volBounds[2]);

        }

        public void SetTranslation(float xTrans, float yTrans, float zTrans)
        {
            _bboxRoot.SetTranslation(xTrans, yTrans, zTrans);
        }

        public float[] getBBoxBounds()
        {
            return _bboxRoot.GetBBoxBounds();
        }
    }
}
