// Stand-in for the toolkit's native core: the traversals that the project's own code relies on, in their
// plainest working form, over the scene the program built (group children in NativeStandIn.Children).
// NativeStandIn.Apply(action, node or path) is what SoAction::apply does for these actions:
// - a search action (SoSearchAction, SoSearchStepAction) finds nodes by node, type and name, and keeps the
//   paths to them (the first, the last or all); a step action asks its AddingPath callback first;
// - a handle-event action hands its event to the SoEventCallback nodes met, depth first, until one of
//   them sets it handled (or to the grabber alone while there is one).
// Every other action traverses nothing: drawing, picking and bounding boxes are the engine's.
using System;
using System.Collections.Generic;

internal static unsafe partial class NativeStandIn
{
    /// <summary>SoAction::apply(node) / apply(path) for the actions whose traversal is kept here.</summary>
    internal static void Apply(void* action, void* nodeOrPath, bool isPath)
    {
        if (action == null || nodeOrPath == null) return;
        var chain = new PathChain();
        if (isPath)
        {
            var path = Chain(nodeOrPath);
            lock (gate) { chain.Nodes.AddRange(path.Nodes); chain.Indices.AddRange(path.Indices); }
            if (chain.Nodes.Count == 0) return;
        }
        else { chain.Nodes.Add(new IntPtr(nodeOrPath)); chain.Indices.Add(-1); }
        switch (ClassName(action))
        {
            case "SoSearchAction":
            case "SoSearchStepAction":
                Search(action, chain);
                break;
            case "SoHandleEventAction":
                HandleEvent(action, chain);
                break;
        }
    }

    /// <summary>A copy of the children of a native node (empty if it has none), to walk without holding Gate.</summary>
    internal static List<IntPtr> ChildrenCopy(IntPtr node)
    {
        lock (gate)
        {
            List<IntPtr> list;
            return children.TryGetValue(node, out list) ? new List<IntPtr>(list) : new List<IntPtr>();
        }
    }

    /// <summary>The .NET type of a native node: its wrapper's type, else the wrapper class named like its native class.</summary>
    static Type ManagedTypeOf(IntPtr node, Type baseType)
    {
        var wrapper = IXLAVIK.Inventor.PanObjectManager.GetManagedObjectFor(node, baseType, false);
        if (wrapper != null) return wrapper.GetType();
        var name = ClassName(node.ToPointer());
        if (name == null) return null;
        foreach (var t in TypesNamed(name, baseType.Assembly))
            if (baseType.IsAssignableFrom(t)) return t;
        return null;
    }

    // ---- search ----
    internal sealed class SearchState
    {
        internal int Find;
        internal IntPtr Node;
        internal Type Type;
        internal bool DerivedIsOk;
        internal string Name;
        internal int Interest;
        internal bool SearchingAll;
        internal readonly List<IntPtr> Paths = new List<IntPtr>();
        internal IntPtr PathList;
    }

    internal static SearchState Search(void* action) { return Kept<SearchState>(action, "Search"); }

    internal const int FindNode = 1, FindType = 2, FindName = 4;
    const int InterestFirst = 0, InterestLast = 1, InterestAll = 2;

    static bool Matches(SearchState s, IntPtr node)
    {
        if ((s.Find & (FindNode | FindType | FindName)) == 0) return false;
        if ((s.Find & FindNode) != 0 && node != s.Node) return false;
        if ((s.Find & FindType) != 0)
        {
            if (s.Type == null) return false;
            var t = ManagedTypeOf(node, typeof(IXLAVIK.Inventor.Nodes.SoNode));
            if (t == null || !(s.DerivedIsOk ? s.Type.IsAssignableFrom(t) : s.Type == t)) return false;
        }
        if ((s.Find & FindName) != 0 && Module1.SoBase_getName(node.ToPointer()) != (s.Name ?? "")) return false;
        return true;
    }

    static void Search(void* action, PathChain start)
    {
        var s = Search(action);
        lock (gate) s.Paths.Clear();
        var chain = new PathChain();
        for (int i = 0; i < start.Nodes.Count - 1; i++)
        {
            chain.Nodes.Add(start.Nodes[i]);
            chain.Indices.Add(start.Indices[i]);
            if (Found(action, s, chain)) return;
        }
        SearchBelow(action, s, chain, start.Nodes[start.Nodes.Count - 1], start.Indices[start.Indices.Count - 1]);
    }

    /// <summary>Visits node (at index in its parent) then its children; true once the search is over.</summary>
    static bool SearchBelow(void* action, SearchState s, PathChain chain, IntPtr node, int index)
    {
        chain.Nodes.Add(node);
        chain.Indices.Add(chain.Nodes.Count == 1 ? -1 : index);
        bool over = Found(action, s, chain);
        var list = ChildrenCopy(node);
        for (int i = 0; i < list.Count && !over; i++) over = SearchBelow(action, s, chain, list[i], i);
        chain.Nodes.RemoveAt(chain.Nodes.Count - 1);
        chain.Indices.RemoveAt(chain.Indices.Count - 1);
        return over;
    }

    static bool Found(void* action, SearchState s, PathChain chain)
    {
        if (!Matches(s, chain.Nodes[chain.Nodes.Count - 1])) return false;
        var path = new IntPtr(NewPath(chain.Nodes, chain.Indices));
        if (ClassName(action) == "SoSearchStepAction" && *(int*)Slot(action, "AddingPathCallback") != 0)
        {
            var step = (IXLAVIK.Inventor.Actions.SoSearchStepAction)Wrap(action, typeof(IXLAVIK.Inventor.Actions.SoSearchStepAction));
            var wrapper = (IXLAVIK.Inventor.SoPath)Wrap(path, typeof(IXLAVIK.Inventor.SoPath));
            if (step != null && !step.CallAddingPath(wrapper)) return false;
        }
        lock (gate)
        {
            if (s.Interest == InterestLast) s.Paths.Clear();
            s.Paths.Add(path);
        }
        return s.Interest == InterestFirst;
    }

    // ---- event handling ----
    internal sealed class EventCallbackEntry
    {
        internal Type EventType;
        internal IntPtr Ref;
        internal Action Callback;
    }

    internal static List<EventCallbackEntry> EventCallbacks(void* node) { return Kept<List<EventCallbackEntry>>(node, "EventCallbacks"); }

    static void HandleEvent(void* action, PathChain start)
    {
        void* ev = *(void**)Slot(action, "Event");
        if (ev == null) return;
        *(int*)Slot(action, "Handled") = 0;
        var eventType = ManagedTypeOf(new IntPtr(ev), typeof(IXLAVIK.Inventor.Events.SoEvent));
        var grabber = *(IntPtr*)Slot(action, "Grabber");
        var chain = new PathChain();
        if (grabber != IntPtr.Zero)
        {
            chain.Nodes.Add(grabber);
            chain.Indices.Add(-1);
            Dispatch(action, ev, eventType, chain);
            return;
        }
        for (int i = 0; i < start.Nodes.Count - 1; i++)
        {
            chain.Nodes.Add(start.Nodes[i]);
            chain.Indices.Add(start.Indices[i]);
            if (Dispatch(action, ev, eventType, chain)) return;
        }
        DispatchBelow(action, ev, eventType, chain, start.Nodes[start.Nodes.Count - 1], start.Indices[start.Indices.Count - 1]);
    }

    static bool DispatchBelow(void* action, void* ev, Type eventType, PathChain chain, IntPtr node, int index)
    {
        chain.Nodes.Add(node);
        chain.Indices.Add(chain.Nodes.Count == 1 ? -1 : index);
        bool handled = Dispatch(action, ev, eventType, chain);
        var list = ChildrenCopy(node);
        for (int i = 0; i < list.Count && !handled; i++) handled = DispatchBelow(action, ev, eventType, chain, list[i], i);
        chain.Nodes.RemoveAt(chain.Nodes.Count - 1);
        chain.Indices.RemoveAt(chain.Indices.Count - 1);
        return handled;
    }

    /// <summary>SoEventCallback::handleEvent for the tail of chain; true once the event is handled.</summary>
    static bool Dispatch(void* action, void* ev, Type eventType, PathChain chain)
    {
        var node = chain.Nodes[chain.Nodes.Count - 1].ToPointer();
        List<EventCallbackEntry> entries;
        lock (gate)
        {
            var list = GetObject<List<EventCallbackEntry>>(node, "EventCallbacks");
            if (list == null || list.Count == 0) return false;
            entries = new List<EventCallbackEntry>(list);
        }
        // What the node's getters read while its callbacks run: the event, the action, the path to it.
        *(void**)Slot(node, "Event") = ev;
        *(void**)Slot(node, "Action") = action;
        *(void**)Slot(node, "Path") = NewPath(chain.Nodes, chain.Indices);
        foreach (var entry in entries)
        {
            if (entry.EventType != null && (eventType == null || !entry.EventType.IsAssignableFrom(eventType))) continue;
            entry.Callback();
            if (*(int*)Slot(action, "Handled") != 0) break;
        }
        return *(int*)Slot(action, "Handled") != 0;
    }
}

internal unsafe partial class Module1
{
    // ---- SoSearchAction ----
    internal static void dbpn(global::SoSearchAction* action, int what) { NativeStandIn.Search(action).Find = what; }

    internal static int dbpo(global::SoSearchAction* action) { return NativeStandIn.Search(action).Find; }

    /// <summary>SoSearchAction::setNode: also adds NODE to what is looked for (setType/setName likewise).</summary>
    internal static void dbqe(global::SoSearchAction* action, global::SoNode* node)
    {
        var s = NativeStandIn.Search(action);
        s.Node = new IntPtr(node);
        s.Find |= NativeStandIn.FindNode;
    }

    internal static global::SoNode* dbpp(global::SoSearchAction* action) { return (global::SoNode*)NativeStandIn.Search(action).Node.ToPointer(); }

    internal static void SoSearchAction_setType(global::SoSearchAction* action, Type type, int derivedIsOk)
    {
        var s = NativeStandIn.Search(action);
        s.Type = type;
        s.DerivedIsOk = derivedIsOk != 0;
        s.Find |= NativeStandIn.FindType;
    }

    internal static void SoSearchAction_setName(global::SoSearchAction* action, string name)
    {
        var s = NativeStandIn.Search(action);
        s.Name = name;
        s.Find |= NativeStandIn.FindName;
    }

    internal static void dbpt(global::SoSearchAction* action, global::SoSearchAction.Interest interest) { NativeStandIn.Search(action).Interest = (int)interest; }

    internal static int dbps(global::SoSearchAction* action) { return NativeStandIn.Search(action).Interest; }

    internal static void dbpv(global::SoSearchAction* action, int flag) { NativeStandIn.Search(action).SearchingAll = flag != 0; }

    internal static int dbpu(global::SoSearchAction* action) { return NativeStandIn.Search(action).SearchingAll ? 1 : 0; }

    /// <summary>SoSearchAction::isFound</summary>
    internal static int dbpy(global::SoSearchAction* action)
    {
        var s = NativeStandIn.Search(action);
        lock (NativeStandIn.Gate) return s.Paths.Count > 0 ? 1 : 0;
    }

    /// <summary>SoSearchAction::getPath: the path found (the first with ALL).</summary>
    internal static global::SoPath* dbpw(global::SoSearchAction* action)
    {
        var s = NativeStandIn.Search(action);
        lock (NativeStandIn.Gate) return s.Paths.Count > 0 ? (global::SoPath*)s.Paths[0].ToPointer() : null;
    }

    /// <summary>SoSearchAction::getPaths: the native path list, holding the paths found.</summary>
    internal static global::SoPathList* dbpx(global::SoSearchAction* action)
    {
        var s = NativeStandIn.Search(action);
        lock (NativeStandIn.Gate)
        {
            if (s.PathList == IntPtr.Zero) s.PathList = new IntPtr(NativeStandIn.New("SoPathList"));
            var list = NativeStandIn.PList(s.PathList.ToPointer());
            list.Clear();
            list.AddRange(s.Paths);
            return (global::SoPathList*)s.PathList.ToPointer();
        }
    }

    /// <summary>SoSearchAction::addPath</summary>
    internal static void dbqi(global::SoSearchAction* action, global::SoPath* path)
    {
        if (path == null) return;
        var s = NativeStandIn.Search(action);
        lock (NativeStandIn.Gate) s.Paths.Add(new IntPtr(path));
    }

    // ---- SoHandleEventAction ----
    /// <summary>new SoHandleEventAction(viewportRegion)</summary>
    internal static global::SoHandleEventAction* SoHandleEventAction_new(global::SbViewportRegion* viewportRegion) { return (global::SoHandleEventAction*)NewWithViewport("SoHandleEventAction", viewportRegion); }

    /// <summary>SoHandleEventAction::getViewportRegion</summary>
    internal static global::SbViewportRegion* cxmn(global::SoHandleEventAction* action) { return (global::SbViewportRegion*)NativeStandIn.Slot(action, "ViewportRegion"); }

    /// <summary>SoHandleEventAction::setEvent</summary>
    internal static void cxmo(global::SoHandleEventAction* action, global::SoEvent* ev) { *(void**)NativeStandIn.Slot(action, "Event") = ev; }

    /// <summary>SoHandleEventAction::getEvent</summary>
    internal static global::SoEvent* cxmp(global::SoHandleEventAction* action) { return (global::SoEvent*)*(void**)NativeStandIn.Slot(action, "Event"); }

    /// <summary>SoHandleEventAction::setHandled</summary>
    internal static void cxmq(global::SoHandleEventAction* action) { *(int*)NativeStandIn.Slot(action, "Handled") = 1; }

    /// <summary>SoHandleEventAction::isHandled</summary>
    internal static int cxmr(global::SoHandleEventAction* action) { return *(int*)NativeStandIn.Slot(action, "Handled"); }

    /// <summary>SoHandleEventAction::setGrabber</summary>
    internal static void cxnc(global::SoHandleEventAction* action, global::SoNode* node) { *(void**)NativeStandIn.Slot(action, "Grabber") = node; }

    /// <summary>SoHandleEventAction::releaseGrabber</summary>
    internal static void cxms(global::SoHandleEventAction* action) { *(void**)NativeStandIn.Slot(action, "Grabber") = null; }

    /// <summary>SoHandleEventAction::getGrabber</summary>
    internal static global::SoNode* cxmt(global::SoHandleEventAction* action) { return (global::SoNode*)*(void**)NativeStandIn.Slot(action, "Grabber"); }

    // ---- SoEventCallback (what its callbacks ask of the node while an event is handed to them) ----
    /// <summary>SoEventCallback::addEventCallback: the callback (held by the weak reference the node passes) runs
    /// for the events of eventType (all when null), with the node's wrapper.</summary>
    internal static void SoEventCallback_addEventCallback(global::SoEventCallback* node, Type eventType, void* callbackRef)
    {
        var list = NativeStandIn.EventCallbacks(node);
        var handle = new IntPtr(callbackRef);
        var nodeHandle = new IntPtr(node);
        lock (NativeStandIn.Gate)
            list.Add(new NativeStandIn.EventCallbackEntry
            {
                EventType = eventType,
                Ref = handle,
                Callback = () =>
                {
                    var target = handle == IntPtr.Zero ? null : System.Runtime.InteropServices.GCHandle.FromIntPtr(handle).Target;
                    var cb = target as IXLAVIK.Inventor.Nodes.SoEventCallback.EventCallbackInternalStruct;
                    var wrapper = IXLAVIK.Inventor.PanObjectManager.GetManagedObjectFor(nodeHandle, typeof(IXLAVIK.Inventor.Nodes.SoEventCallback), false)
                        as IXLAVIK.Inventor.Nodes.SoEventCallback;
                    if (cb != null && cb.Cb != null) cb.Cb(wrapper);
                }
            });
    }

    internal static void SoEventCallback_removeEventCallback(global::SoEventCallback* node, Type eventType, void* callbackRef)
    {
        var list = NativeStandIn.EventCallbacks(node);
        var handle = new IntPtr(callbackRef);
        lock (NativeStandIn.Gate) list.RemoveAll(e => e.EventType == eventType && e.Ref == handle);
    }

    /// <summary>SoEventCallback::setHandled: the action handing the event stops.</summary>
    internal static void cwnk(global::SoEventCallback* node)
    {
        void* action = *(void**)NativeStandIn.Slot(node, "Action");
        if (action != null) *(int*)NativeStandIn.Slot(action, "Handled") = 1;
    }

    /// <summary>SoEventCallback::isHandled</summary>
    internal static int cwnl(global::SoEventCallback* node)
    {
        void* action = *(void**)NativeStandIn.Slot(node, "Action");
        return action != null ? *(int*)NativeStandIn.Slot(action, "Handled") : 0;
    }
}

namespace IXLAVIK.Inventor.Actions
{
    partial class SoSearchStepAction
    {
        /// <summary>The native step action asks the AddingPath callback only while one is set.</summary>
        private unsafe void SetNativeAddingPathCallback(bool isNull)
        {
            *(int*)NativeStandIn.Slot(UnmanagedHandle.ToPointer(), "AddingPathCallback") = isNull ? 0 : 1;
        }
    }
}

internal unsafe partial class NativeIvSoSceneManager
{
    internal static void SoSceneManager_delete(global::SoSceneManager* mgr) { NativeStandIn.Delete(mgr); }

    internal static void SoSceneManager_enableRenderCallback(global::SoSceneManager* mgr, int enable) { *(int*)NativeStandIn.Slot(mgr, "RenderCallback") = enable; }

    internal static void SoSceneManager_enableAbortRenderCallback(global::SoSceneManager* mgr, int enable) { *(int*)NativeStandIn.Slot(mgr, "AbortRenderCallback") = enable; }

    internal static void SoSceneManager_setSceneGraph(global::SoSceneManager* mgr, global::SoNode* scene) { *(void**)NativeStandIn.Slot(mgr, "SceneGraph") = scene; }

    internal static global::SoNode* SoSceneManager_getSceneGraph(global::SoSceneManager* mgr) { return (global::SoNode*)*(void**)NativeStandIn.Slot(mgr, "SceneGraph"); }

    /// <summary>SoSceneManager::processEvent: the manager's handle event action (one is made when none was
    /// set) is applied to the scene graph with the event; 1 when a node handled it.</summary>
    internal static int SoSceneManager_processEvent(global::SoSceneManager* mgr, global::SoEvent* ev)
    {
        var scene = *(void**)NativeStandIn.Slot(mgr, "SceneGraph");
        var action = (void**)NativeStandIn.Slot(mgr, "HandleEventAction");
        if (*action == null) *action = NativeStandIn.New("SoHandleEventAction");
        Module1.cxmo((global::SoHandleEventAction*)*action, ev);
        Module1.SoAction_setSceneManager((global::SoAction*)*action, mgr);
        *(int*)NativeStandIn.Slot(*action, "Handled") = 0;
        if (scene != null && ev != null) NativeStandIn.Apply(*action, scene, false);
        return *(int*)NativeStandIn.Slot(*action, "Handled");
    }

    /// <summary>Rendering is the engine's: nothing is drawn.</summary>
    internal static void SoSceneManager_render(global::SoSceneManager* mgr) { }

    internal static void SoSceneManager_activate(global::SoSceneManager* mgr) { *(int*)NativeStandIn.Slot(mgr, "Active") = 1; }

    internal static void SoSceneManager_deactivate(global::SoSceneManager* mgr) { *(int*)NativeStandIn.Slot(mgr, "Active") = 0; }

    internal static void SoSceneManager_setWindowSize(global::SoSceneManager* mgr, global::SbVec2s* size, float scale)
    {
        *(IXLAVIK.Inventor.SbVec2s*)NativeStandIn.Slot(mgr, "WindowSize") = *(IXLAVIK.Inventor.SbVec2s*)size;
    }

    internal static void SoSceneManager_setSize(global::SoSceneManager* mgr, global::SbVec2s* size, float scale)
    {
        *(IXLAVIK.Inventor.SbVec2s*)NativeStandIn.Slot(mgr, "Size") = *(IXLAVIK.Inventor.SbVec2s*)size;
    }

    /// <summary>The sizes kept above, where they are kept.</summary>
    internal static System.IntPtr getSize(IXLAVIK.Inventor.SoSceneManager* mgr) { return new System.IntPtr(NativeStandIn.Slot(mgr, "Size")); }

    internal static System.IntPtr getWindowSize(IXLAVIK.Inventor.SoSceneManager* mgr) { return new System.IntPtr(NativeStandIn.Slot(mgr, "WindowSize")); }

    /// <summary>A scene manager always has its render action: the one set, else one made (on the default
    /// viewport region) on first request and kept.</summary>
    internal static IXLAVIK.Inventor.Actions.SoGLRenderAction* getGLRenderAction(IXLAVIK.Inventor.SoSceneManager* mgr)
    {
        var kept = (void**)NativeStandIn.Slot(mgr, "GLRenderAction");
        if (*kept == null)
        {
            var region = IXLAVIK.Inventor.SbViewportRegion.Default;
            *kept = Module1.SoGLRenderAction_new((global::SbViewportRegion*)&region);
        }
        return (IXLAVIK.Inventor.Actions.SoGLRenderAction*)*kept;
    }

    internal static IXLAVIK.Inventor.Actions.SoGLRenderAction* getGLRenderAction(IXLAVIK.Inventor.SoSceneManager* mgr, int i) { return getGLRenderAction(mgr); }

    /// <summary>Antialiasing and still super-sampling are kept where their getters read them. The obsolete
    /// (smoothing, numPasses) overload is here too, else its call binds to the (quality, mode) one.</summary>
    internal static void setAntialiasing(IXLAVIK.Inventor.SoSceneManager* mgr, float quality, int mode)
    {
        *(float*)NativeStandIn.Slot(mgr, "AntialiasingQuality") = quality;
        *(int*)NativeStandIn.Slot(mgr, "AntialiasingMode") = mode;
    }

    internal static void setAntialiasing(IXLAVIK.Inventor.SoSceneManager* mgr, IXLAVIK.Inventor.Antialiasing.SoAntialiasingParameters* parameters) { *(void**)NativeStandIn.Slot(mgr, "AntialiasingParameters") = parameters; }

    internal static void setAntialiasing(IXLAVIK.Inventor.SoSceneManager* mgr, int smoothing, int numPasses)
    {
        var s = (int*)NativeStandIn.Slot(mgr, "Antialiasing");
        s[0] = smoothing;
        s[1] = numPasses;
    }

    internal static void setStillSuperSampling(IXLAVIK.Inventor.SoSceneManager* mgr, float quality, float delay)
    {
        *(float*)NativeStandIn.Slot(mgr, "StillSuperSamplingQuality") = quality;
        *(float*)NativeStandIn.Slot(mgr, "StillSuperSamplingDelay") = delay;
    }

    internal static void SoSceneManager_setShareContext(global::SoSceneManager* mgr, global::SbGLShareContext* sc, int issueDestroyContext) { }
}

// IXLAVIK.Inventor.Module1 is declared (stubs/VolumeViz, stubs/Fields), so the calls the node SoEventCallback makes
// without global:: bind to it: these hand them to the dispatch above. Drop them if that class goes away or those calls
// get global::.
namespace IXLAVIK.Inventor
{
    internal unsafe partial class Module1
    {
        internal static void SoEventCallback_addEventCallback(global::SoEventCallback* node, System.Type eventType, void* callbackRef) { global::Module1.SoEventCallback_addEventCallback(node, eventType, callbackRef); }

        internal static void SoEventCallback_removeEventCallback(global::SoEventCallback* node, System.Type eventType, void* callbackRef) { global::Module1.SoEventCallback_removeEventCallback(node, eventType, callbackRef); }

        internal static void cwnk(global::SoEventCallback* node) { global::Module1.cwnk(node); }

        internal static int cwnl(global::SoEventCallback* node) { return global::Module1.cwnl(node); }
    }
}
