/*
 * Keeps a label analysis result in a field and shows it in a separate spreadsheet window. A field
 * sensor attached in the constructor calls SpreadSheetFieldChanged whenever the field changes, and
 * that handler opens, refills or closes the window.
 */
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Analysis;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Sensors;

namespace ImageVizCommon
{
    public class SoDialogSpreadSheet : SoFieldContainer
    {
        public SoSFLabelAnalysisResult SpreadSheet;

        readonly SoFieldSensor _spreadSheetFieldSensor;
        SpreadSheet _spreadSheetForm;

        public SoDialogSpreadSheet()
        {
            SpreadSheet = new SoSFLabelAnalysisResult(this, "spreadSheet", SoField.FieldTypes.SF_FIELD, null);
            _spreadSheetFieldSensor = new SoFieldSensor { Action = SpreadSheetFieldChanged };
            _spreadSheetFieldSensor.Attach(SpreadSheet);
        }

        void SpreadSheetFieldChanged(SoSensor sensor)
        {
            var anl = SpreadSheet.Value as SoLabelAnalysisResult;
            // A null value, a non-label result, or zero measures or labels closes any open window
            // instead.
            if ((anl == null) || (anl.GetNumMeasure() == 0) || (anl.GetNumLabels() == 0))
            {
                if (_spreadSheetForm != null)
                {
                    _spreadSheetForm.Close();
                    _spreadSheetForm = null;
                }
                return;
            }
            // A window the user closed is disposed, so a new one is made rather than refilled.
            if (_spreadSheetForm == null || _spreadSheetForm.IsDisposed)
            {
                // The new window opens beside the right edge of the viewer.
                _spreadSheetForm = new SpreadSheet(anl) { Location = new System.Drawing.Point(ImageVizDemoViewer.Instance.Location.X + ImageVizDemoViewer.Instance.Width, ImageVizDemoViewer.Instance.Location.Y) };
                _spreadSheetForm.Show();
            }
            else
                _spreadSheetForm.FillTable(anl);
        }
    }
}
