using IXLAVIK.ImageViz.Nodes.Images;
using System.Collections.Generic;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;

public class MarkerPickingTests
{
    [Fact]
    public void KeyRUndoesTheMarkersOverTheImage()
    {
        ImageVizPrograms.RunMain("MarkerPicking", form =>
        {
            var viewer = ((MarkerPicking.ViewerForm)form).Viewer;
            var data = (SoMultiDataSeparator)((SoSeparator)viewer.GetSceneGraph()).GetChild(2);
            var overlay = (SoVolumeData)data.GetChild(2);
            Assert.Equal(2, overlay.dataSetId.Value);
            Assert.True(((SoVRImageDataReader)overlay.Reader).imageData.IsConnectedFromEngine());

            var program = Private.Type("MarkerPicking", "MarkerPicking.Program");
            var editions = Private.Get<List<int>>(program, "EditionsList");
            int id;
            overlay.StartEditing(out id);
            overlay.FinishEditing(id);
            editions.Add(id);
            ImageVizPrograms.Key(viewer.GetSceneGraph(), SoKeyboardEvent.Keys.R);
            Assert.Empty(editions);
        });
    }
}
