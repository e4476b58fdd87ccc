using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.VRMLnodes;
using Xunit;

public class NodesTests
{
    [Fact]
    public void SceneKeepsItsChildrenInOrderAndFindsReplacesAndRemovesThem()
    {
        // As the programs build a scene: a separator holding a transform, a material and a shape.
        var root = new SoSeparator();
        var transform = new SoTransform();
        var material = new SoMaterial();
        var cube = new SoCube();
        root.AddChild(transform);
        root.AddChild(material);
        root.AddChild(cube);

        Assert.Equal(3, root.GetNumChildren());
        Assert.Same(transform, root.GetChild(0));
        Assert.Same(material, root.GetChild(1));
        Assert.Same(cube, root.GetChild(2));
        Assert.Equal(2, root.FindChild(cube));
        Assert.Equal(-1, root.FindChild(new SoSphere()));

        var sphere = new SoSphere();
        root.ReplaceChild(2, sphere);
        Assert.Same(sphere, root.GetChild(2));
        Assert.Equal(-1, root.FindChild(cube));

        var color = new SoBaseColor();
        root.InsertChild(color, 0);
        Assert.Same(color, root.GetChild(0));
        Assert.Same(transform, root.GetChild(1));

        root.RemoveChild(material);
        root.RemoveChild(0);
        Assert.Equal(2, root.GetNumChildren());
        Assert.Same(transform, root.GetChild(0));
        Assert.Same(sphere, root.GetChild(1));

        root.RemoveAllChildren();
        Assert.Equal(0, root.GetNumChildren());
        Assert.Null(root.GetChild(0));
    }

    [Fact]
    public void DisposingAGroupDisposesOnlyTheChildrenNothingElseHolds()
    {
        var shared = new SoCube();
        var own = new SoCone();
        var group = new SoGroup();
        var other = new SoSeparator();
        group.AddChild(shared);
        group.AddChild(own);
        other.AddChild(shared);

        group.Dispose();

        Assert.Throws<System.ObjectDisposedException>(() => own.height);
        Assert.Same(shared, other.GetChild(0));
        Assert.NotNull(shared.width);
    }

    [Fact]
    public void SwitchKeepsWhichChild()
    {
        var sw = new SoSwitch();
        sw.AddChild(new SoCube());
        sw.AddChild(new SoSphere());

        sw.whichChild.Value = 1;
        Assert.Equal(1, sw.whichChild.Value);

        sw.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
        Assert.Equal(SoSwitch.WhichChild.SO_SWITCH_ALL, sw.whichChild.Value);
        Assert.Equal(2, sw.GetNumChildren());
    }

    [Fact]
    public void NodeFieldsExistAndKeepWhatIsSet()
    {
        var cube = new SoCube();
        cube.width.Value = 2.5f;
        cube.depth.Value = 0.5f;
        Assert.Equal(2.5f, cube.width.Value);
        Assert.Equal(0.5f, cube.depth.Value);
        // A field of a base class (SoShape) is made for the derived node as well.
        Assert.NotNull(cube.boundingBoxIgnoring);

        var transform = new SoTransform();
        transform.translation.SetValue(1f, 2f, 3f);
        Assert.Equal(new SbVec3f(1f, 2f, 3f), transform.translation.Value);

        // Two nodes of one class keep their own values.
        var red = new SoMaterial();
        var blue = new SoMaterial();
        red.diffuseColor.SetValue(1f, 0f, 0f);
        blue.diffuseColor.SetValue(0f, 0f, 1f);
        Assert.Equal(new SbColor(1f, 0f, 0f), red.diffuseColor[0]);
        Assert.Equal(new SbColor(0f, 0f, 1f), blue.diffuseColor[0]);
    }

    [Fact]
    public void DisposingOneVrmlInlineKeepsTheFetchCallbackForTheOthers()
    {
        SoVRMLInline.FetchURLCallback fetch = (url, node) => { };
        SoVRMLInline.FetchURLCallBack = fetch;
        var first = Private.Wrapper<SoVRMLInline>();
        var second = Private.Wrapper<SoVRMLInline>();

        first.Dispose();
        Assert.Same(fetch, SoVRMLInline.FetchURLCallBack);

        second.Dispose();
        SoVRMLInline.FetchURLCallBack = null;
    }

    [Fact]
    public void DisposingOneTextureKeepsThePrequalifyCallbackForTheOthers()
    {
        SoExtTexture2.PrequalifyFileCB ext = (name, texture) => true;
        SoVRMLImageTexture.ImagePrequalifyFileCallback image = (name, texture) => true;
        Private.Set(typeof(SoExtTexture2), "m_prequalifyFileCallback", ext);
        SoVRMLImageTexture.PrequalifyFileCallBack = image;
        var exts = new[] { Private.Wrapper<SoExtTexture2>(), Private.Wrapper<SoExtTexture2>() };
        var images = new[] { Private.Wrapper<SoVRMLImageTexture>(), Private.Wrapper<SoVRMLImageTexture>() };

        exts[0].Dispose();
        images[0].Dispose();
        Assert.Same(ext, SoExtTexture2.PrequalifyFileCallback);
        Assert.Same(image, SoVRMLImageTexture.PrequalifyFileCallBack);

        exts[1].Dispose();
        images[1].Dispose();
        Private.Set(typeof(SoExtTexture2), "m_prequalifyFileCallback", null);
        SoVRMLImageTexture.PrequalifyFileCallBack = null;
    }

    [Fact]
    public void DisposingOneWwwInlineOrVrmlAnchorKeepsTheFetchCallbackForTheOthers()
    {
        SoWWWInline.FetchURLCallback inline = (url, node) => { };
        SoVRMLAnchor.FetchURLCallback anchor = (url, node) => { };
        Private.Set(typeof(SoWWWInline), "m_fetchURLCallBack", inline);
        SoVRMLAnchor.FetchURLFunction = anchor;
        var inlines = new[] { Private.Wrapper<SoWWWInline>(), Private.Wrapper<SoWWWInline>() };
        var anchors = new[] { Private.Wrapper<SoVRMLAnchor>(), Private.Wrapper<SoVRMLAnchor>() };

        inlines[0].Dispose();
        anchors[0].Dispose();
        Assert.Same(inline, SoWWWInline.FetchURLCallBack);
        Assert.Same(anchor, SoVRMLAnchor.FetchURLFunction);

        inlines[1].Dispose();
        anchors[1].Dispose();
        Private.Set(typeof(SoWWWInline), "m_fetchURLCallBack", null);
        SoVRMLAnchor.FetchURLFunction = null;
    }
}
