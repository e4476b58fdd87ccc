using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using Xunit;

public class FieldsTests
{
    // A container written in C#, as the programs' own nodes and dialogs add their fields.
    private sealed class Settings : SoFieldContainer
    {
        public readonly SoSFFloat Factor;
        public readonly SoSFVec2f Position;
        public readonly SoSFString Label;

        public Settings()
        {
            Factor = new SoSFFloat(this, "factor", SoField.FieldTypes.EXPOSED_FIELD, 1.5f);
            Position = new SoSFVec2f(this, "position", SoField.FieldTypes.DefaultValue, new SbVec2f(1, 2));
            Label = new SoSFString(this, "label", SoField.FieldTypes.EXPOSED_FIELD, "mm");
        }
    }

    [Fact]
    public void SingleFieldKeepsWhatIsSet()
    {
        var settings = new Settings();
        Assert.Equal(1.5f, settings.Factor.Value);
        Assert.Equal("mm", settings.Label.Value);

        settings.Factor.Value = 2.5f;
        settings.Position.Value = new SbVec2f(3, 4);
        settings.Label.Value = "cm";

        Assert.Equal(2.5f, settings.Factor.Value);
        Assert.Equal(new SbVec2f(3, 4), settings.Position.Value);
        Assert.Equal("cm", settings.Label.Value);
    }

    [Fact]
    public void MultipleFieldKeepsItsValues()
    {
        var coords = new SoCoordinate3();
        SoMFVec3f point = coords.point;
        point.SetValues(0, new[] { new SbVec3f(1, 0, 0), new SbVec3f(0, 1, 0), new SbVec3f(0, 0, 1) });
        Assert.Equal(3, point.Count);

        // A range set from start 1 replaces the values it covers and keeps the others.
        point.SetValues(1, new[] { new SbVec3f(5, 5, 5) });
        Assert.Equal(3, point.Count);
        Assert.Equal(new SbVec3f(1, 0, 0), point[0]);
        Assert.Equal(new SbVec3f(5, 5, 5), point[1]);
        Assert.Equal(new SbVec3f(0, 0, 1), point[2]);

        point.Set1Value(4, 7, 8, 9);
        Assert.Equal(5, point.Count);
        Assert.Equal(new SbVec3f(7, 8, 9), point[4]);

        point.DeleteValues(0, 1);
        Assert.Equal(4, point.Count);
        Assert.Equal(new SbVec3f(5, 5, 5), point[0]);
    }

    [Fact]
    public void FieldOnAUserBufferDoesNotGrowThroughEitherSet1Value()
    {
        var coords = new SoCoordinate3();
        SoMFVec3f point = coords.point;
        point.SetValuesBuffer(new[] { new SbVec3f(1, 0, 0), new SbVec3f(0, 1, 0) });

        Assert.Throws<InvalidOperationException>(() => point.Set1Value(2, new SbVec3f(0, 0, 1)));
        Assert.Throws<InvalidOperationException>(() => point.Set1Value(2, 0, 0, 1));
        Assert.Equal(2, point.Count);
    }

    [Fact]
    public void FieldIsFoundByNameOnItsContainer()
    {
        var settings = new Settings();
        Assert.Same(settings.Factor, settings.GetField("factor"));
        Assert.Null(settings.GetField("nothing"));
        Assert.Same(settings, settings.Factor.GetContainer());
    }

    [Fact]
    public void ConnectedFieldTakesTheSourceValue()
    {
        var from = new Settings();
        var to = new Settings();
        from.Factor.Value = 4f;

        Assert.True(to.Factor.ConnectFrom(from.Factor));
        Assert.Equal(4f, to.Factor.Value);
        Assert.True(to.Factor.IsConnectedFromField());

        to.Factor.Disconnect();
        Assert.False(to.Factor.IsConnected());
    }

    [Fact]
    public void NodeIsFoundByNameAndCopied()
    {
        var coords = new SoCoordinate3();
        coords.SetName("FieldsTestsCoords");
        coords.point.SetValue(1, 2, 3);

        Assert.Same(coords, SoNode.GetByName("FieldsTestsCoords"));
        var copy = (SoCoordinate3)coords.Copy();
        Assert.NotSame(coords, copy);
        Assert.Equal(new SbVec3f(1, 2, 3), copy.point[0]);
        Assert.Equal("FieldsTestsCoords", copy.GetName());
    }

    [Fact]
    public void DisposedWrapperRefusesUse()
    {
        var settings = new Settings();
        SoSFFloat factor = settings.Factor;
        factor.Dispose();
        Assert.Throws<ObjectDisposedException>(() => factor.Value);

        settings.Dispose();
        Assert.Throws<ObjectDisposedException>(() => settings.GetField("label"));
    }
}
