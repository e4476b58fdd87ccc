// Stand-in for the toolkit's native viewers: the member functions the SoWinViewer wrapper calls on the native
// object. Settings are kept with the object and read back. The viewer's camera is the first camera of the scene
// graph, else one the viewer makes itself, as the native viewer does; it is not moved (nothing is computed).
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    /// <summary>A viewer given a scene graph takes the scene's first camera, else makes a perspective camera.</summary>
    internal static void SoWinViewer_sceneChanged(SoWinViewer* viewer, SoNode* scene)
    {
        string className = NativeStandIn.ClassName(viewer);
        if (className == null || !className.EndsWith("Viewer")) return;
        if (NativeStandIn.GetObject<object>(viewer, "UserCamera") != null) return;
        void* camera = scene == null ? null : FindCamera(scene, new HashSet<IntPtr>());
        if (camera == null)
        {
            camera = NativeStandIn.New("SoPerspectiveCamera");
            // A new camera looks down -z: its orientation is the identity rotation (0, 0, 0, 1).
            ((float*)NativeStandIn.Slot(NativeStandIn.Field(camera, "orientation"), "Value"))[3] = 1f;
            NativeStandIn.SetObject(viewer, "OwnCamera", NativeStandIn.Wrap(camera, typeof(IXLAVIK.Inventor.Nodes.SoPerspectiveCamera)));
        }
        *(void**)NativeStandIn.Slot(viewer, "Camera") = camera;
    }

    static void* FindCamera(void* node, HashSet<IntPtr> seen)
    {
        if (!seen.Add(new IntPtr(node))) return null;
        string name = NativeStandIn.ClassName(node);
        if (name != null && name.EndsWith("Camera")) return node;
        foreach (var child in NativeStandIn.ChildrenCopy(new IntPtr(node)))
        {
            var found = FindCamera(child.ToPointer(), seen);
            if (found != null) return found;
        }
        return null;
    }
}

internal unsafe partial struct SoWinViewer
{
    internal enum BufferType { }
    internal enum DecimationStrategy { }
    internal enum DrawStyle { }
    internal enum DrawType { }

    int Int(string key) { fixed (SoWinViewer* self = &this) return *(int*)NativeStandIn.Slot(self, key); }
    void Int(string key, int value) { fixed (SoWinViewer* self = &this) *(int*)NativeStandIn.Slot(self, key) = value; }
    float Float(string key) { fixed (SoWinViewer* self = &this) return *(float*)NativeStandIn.Slot(self, key); }
    void Float(string key, float value) { fixed (SoWinViewer* self = &this) *(float*)NativeStandIn.Slot(self, key) = value; }
    void* Pointer(string key) { fixed (SoWinViewer* self = &this) return *(void**)NativeStandIn.Slot(self, key); }

    // viewing, seeking, cursor
    internal int isViewing() { return Int("Viewing"); }
    internal void setViewing(int flag) { Int("Viewing", flag); }
    internal int isSeekMode() { return Int("SeekMode"); }
    internal int isCursorEnabled() { return Int("CursorEnabled"); }
    internal int isDirectVizEnabled() { return Int("DirectVizEnabled"); }
    internal int isDetailSeek() { return Int("DetailSeek"); }
    internal void setDetailSeek(int flag) { Int("DetailSeek", flag); }
    internal float getSeekTime() { return Float("SeekTime"); }
    internal void setSeekTime(float seconds) { Float("SeekTime", seconds); }
    internal int getCursorStyle() { return Int("CursorStyle"); }
    internal void enableMouseWheelDolly(int flag) { Int("MouseWheelDolly", flag); }
    internal float getPickRadius() { return Float("PickRadius"); }
    internal void setPickRadius(float radius) { Float("PickRadius", radius); }

    // camera, home position, headlight
    internal SoCamera* getCamera() { return (SoCamera*)Pointer("Camera"); }
    internal void setCamera(SoCamera* camera)
    {
        fixed (SoWinViewer* self = &this)
        {
            *(void**)NativeStandIn.Slot(self, "Camera") = camera;
            NativeStandIn.SetObject(self, "UserCamera", camera == null ? null : (object)new IntPtr(camera));
        }
    }
    internal SoNode* getCameraSceneGraph() { return (SoNode*)Pointer("SceneGraph"); }
    internal void viewAll() { }
    internal void saveHomePosition()
    {
        fixed (SoWinViewer* self = &this)
        {
            void* camera = Pointer("Camera");
            if (camera == null) return;
            void* home = NativeStandIn.New("SoCamera");
            NativeStandIn.CopyAll(home, camera);
            NativeStandIn.SetObject(self, "Home", new IntPtr(home));
        }
    }
    internal void resetToHomePosition()
    {
        fixed (SoWinViewer* self = &this)
        {
            object home = NativeStandIn.GetObject<object>(self, "Home");
            void* camera = Pointer("Camera");
            if (home != null && camera != null) NativeStandIn.CopyAll(camera, ((IntPtr)home).ToPointer());
        }
    }
    internal int isHeadlight() { return Int("Headlight"); }
    internal void setHeadlight(int flag) { Int("Headlight", flag); }
    internal SoDirectionalLight* getHeadlight()
    {
        fixed (SoWinViewer* self = &this)
        {
            void* light = Pointer("HeadlightNode");
            if (light == null)
            {
                light = NativeStandIn.New("SoDirectionalLight");
                NativeStandIn.SetObject(self, "HeadlightWrapper", NativeStandIn.Wrap(light, typeof(IXLAVIK.Inventor.Nodes.SoDirectionalLight)));
                *(void**)NativeStandIn.Slot(self, "HeadlightNode") = light;
            }
            return (SoDirectionalLight*)light;
        }
    }
    internal void copyView(long eventTime) { }
    internal void pasteView(long eventTime) { }
    internal void setStereoBalance(float balance, int isRatio) { Float("StereoBalance", balance); Int("StereoBalanceIsRatio", isRatio); }
    internal void saveSceneGraphUTF8(sbyte* fileName) { }

    // clipping, buffering, draw styles
    internal int isAutoClipping() { return Int("AutoClipping"); }
    internal void setAutoClipping(int flag) { Int("AutoClipping", flag); }
    internal float getAutoClipTolerance() { return Float("AutoClipTolerance"); }
    internal void setAutoClipTolerance(float tolerance) { Float("AutoClipTolerance", tolerance); }
    internal BufferType getBufferingType() { return (BufferType)Int("BufferingType"); }
    internal void setBufferingType(BufferType type) { Int("BufferingType", (int)type); }
    internal DrawStyle getDrawStyle(DrawType type) { return (DrawStyle)Int("DrawStyle" + (int)type); }
    internal void setDrawStyle(DrawType type, DrawStyle style) { Int("DrawStyle" + (int)type, (int)style); }

    // decimation
    internal DecimationStrategy getDecimationStrategy() { return (DecimationStrategy)Int("DecimationStrategy"); }
    internal void setDecimationStrategy(DecimationStrategy strategy) { Int("DecimationStrategy", (int)strategy); }
    internal float getFixedPercentage() { return Float("FixedPercentage"); }
    internal void setFixedPercentage(float percent) { Float("FixedPercentage", percent); }
    internal float getGoalFramesPerSecond() { return Float("GoalFramesPerSecond"); }
    internal void setGoalFramesPerSecond(float goal) { Float("GoalFramesPerSecond", goal); }
    internal int getGoalNumberOfTriangles() { return Int("GoalNumberOfTriangles"); }
    internal void setGoalNumberOfTriangles(int goal) { Int("GoalNumberOfTriangles", goal); }
    internal int getNumSamples() { return Int("NumSamples"); }
    internal void setNumSamples(int numFrames) { Int("NumSamples", numFrames); }
    internal float getCurrentDecimationPercentage() { return 1f; }
    internal void enableFullRenderingWhenStill(int flag) { Int("FullRenderingWhenStill", flag); }
    internal int isFullRenderingWhenStill() { return Int("FullRenderingWhenStill"); }
    internal int isStillNow() { return 1; }
}
