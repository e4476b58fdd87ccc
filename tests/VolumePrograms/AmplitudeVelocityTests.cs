using System.Windows.Forms;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;

public class AmplitudeVelocityTests
{
    [Fact]
    public void ParametersPickTheDisplayedGroupAndTheSlice()
    {
        using (var view = new AmplitudeVelocity.ViewForm())
        {
            var parameters = Private.Get<AmplitudeVelocity.ParametersForm>(view, "parametersForm");
            var groups = Private.Get<SoSwitch>(typeof(AmplitudeVelocity.ViewForm), "pGrpSwitch");
            Private.Get<RadioButton>(parameters, "combinedRadioButton").Checked = true;
            Assert.Equal(2, groups.whichChild.Value);
            Private.Get<RadioButton>(parameters, "velocityRadioButton").Checked = true;
            Assert.Equal(1, groups.whichChild.Value);

            parameters.SetSlice(7);
            Assert.Equal(7u, Private.Get<SoOrthoSlice>(typeof(AmplitudeVelocity.ViewForm), "pOrthoSlice").sliceNumber.Value);
            parameters.Close();
        }
    }
}
