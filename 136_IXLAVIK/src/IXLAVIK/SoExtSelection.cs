namespace IXLAVIK
{
    namespace Inventor
    {
        namespace Nodes
        {
           using IXLAVIK.Inventor.Fields;

            using System;
            using System.ComponentModel;
            using System.Runtime.InteropServices;
            using System.Runtime.CompilerServices;

           /// <summary>
           /// Selection node that supports lasso region selection
           /// </summary>
           /// <remarks>
           /// <para><b>File format/default</b>:</para>
           /// <para><code>
           /// ExtSelection {
           ///    lassoType NONE
           ///    lassoPolicy FULL_BBOX
           ///    lassoMode VISIBLE_SHAPES
           ///    animateLasso FALSE
           ///    lassoColor 1 1 1
           ///    lassoWidth 1.0
           ///    lassoPattern 0xffff
           ///    lassoPatternScaleFactor 0
           /// }
           /// </code></para>
           /// <para>
           /// It's a selection node that performs a region selection as you drag your mouse. This is called lasso selection.<br />While keeping the mouse button pressed, you can choose the shapes to select by drawing a lasso (or other types of regions explained below).<br />By default, anything but shapes are selectable.<br />When the mouse button is released, the selection is computed, an <see cref="IXLAVIK.Inventor.Nodes.SoExtSelection"/> instance will maintains this selection and the 3D shapes state will be updated.<br />
           /// </para>
           /// <para>
           /// A secondary scene graph visible on top of the viewer will provide the current region visual feedback.<br />Call <see cref="IXLAVIK.Inventor.Nodes.SoExtSelection.GetOverlaySceneGraph()"/> to get it.<br />You can also select the shapes that are currently visible or the complete model but hidden behind others shapes.<br />As with the classic <see cref="IXLAVIK.Inventor.Nodes.SoSelection"/>, you can pick at least one shape to select only one shape or use the ctrl key to manage multiple selected shapes, etc.
           /// </para>
           /// <para>
           /// You can set some callbacks to execute at different times while the lasso selection is being performed. The callbacks are triggered when the mouse button is pressed, released, or dragged, and when triangles, line segments, and points are passed through the selection lasso.<br /><br />
           /// The types of lasso region available are the following :
           /// </para>
           /// <para>
           /// <list type="bullet">
           /// <item><description><see cref="IXLAVIK.Inventor.Nodes.SoExtSelection.LassoTypes.LASSO">LASSO</see> : the user can freely draw a lasso with the mouse. Note that there are some restrictions regarding the minimum required size of the lasso to initiate a selection or the maximum size you can have for a lasso.</description></item>
           /// <item><description><see cref="IXLAVIK.Inventor.Nodes.SoExtSelection.LassoTypes.RECTANGLE">RECTANGLE</see> : the lasso form is defined as a rectangle according to the first mouse click position and the current mouse position while animated.</description></item>
           /// <item><description><see cref="IXLAVIK.Inventor.Nodes.SoExtSelection.LassoTypes.ELLIPSE">ELLIPSE</see> : the lasso form is defined as an ellipse according to the first mouse click position and the current mouse position while animated.</description></item>
           /// </list>
           /// </para>
           /// <para>
           /// <i>Using touch screen or digitizer</i> :
           /// </para>
           /// <para>
           /// This node reacts to mouse events SoMouseButtonEvent, SoLocation2Event and SoKeyboardEvent.<br />SoMouseButtonEvent are emulated by touch screen or digitizer. The mouse button1 event are enable with pressure up/down. The motion of pen/finger is reported having SoLocation2Event.
           /// </para>
           /// </remarks>
           /// \ingroup NODES
           public partial class SoExtSelection : SoSelection
            {
#region Public Properties


               ///<summary>
               /// Type of region used to perform selection.
               ///</summary>
               public SoSFEnum<SoExtSelection.LassoTypes> lassoType { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_lassoType;} }
               ///<summary>
               /// Policies for which shapes in a lasso are selected.
               ///</summary>
               public SoSFEnum<SoExtSelection.LassoPolicies> lassoPolicy { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_lassoPolicy;} }
               ///<summary>
               /// Chooses whether to pick also the hidden shapes that are behind other ones.
               ///</summary>
               public SoSFEnum<SoExtSelection.LassoModes> lassoMode { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_lassoMode;} }
               ///<summary>
                /// Determines should the overlay lasso be animated.
                ///</summary>
               public SoSFBool animateLasso { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_animateLasso;} }
               ///<summary>
                /// Lasso color.
                ///</summary>
               public SoSFColor lassoColor { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_lassoColor;} }
               ///<summary>
                /// Lasso line's weight.
                ///</summary>
               public SoSFFloat lassoWidth { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_lassoWidth;} }
               ///<summary>
                /// Lasso line's style.
                ///</summary>
               public SoSFUShort lassoPattern { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_lassoPattern;} }
               ///<summary>
                /// Specifies a scaling factor that multiplies each bit in the pattern.
                ///</summary>
                /// <remarks>
                /// Multiplies each bit in the pattern by factor. Thus, if factor is 2, each bit in the pattern is used twice before the next bit in the pattern is used. The factor is clamped to the range [1, 256].
                /// </remarks>
               public SoSFInt32 lassoPatternScaleFactor { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_lassoPatternScaleFactor;} }


               /// <summary>
               /// Holds the managed side of the pre-filter event; the native object it talks
               /// through is kept in nativeOnPreFilterCallback and is destroyed in DisposeInternal.
               /// </summary>
               internal EventHandler<PreFilterEventArg> onPreFilter;
               /// <summary>
               /// The delegate fields below hold the managed callbacks. Keeping them in fields
               /// keeps each delegate reachable from this node for as long as the node lives;
               /// DisposeInternal clears every one of them.
               /// </summary>
               internal SelectionEventCallback m_startSelectionCallback;
               internal SelectionEventCallback m_endSelectionCallback;
               internal SelectionEventCallback m_movingSelectionCallback;
               /// <summary>
               /// This method is called when the valid selection starts.
               /// </summary>
               public SoExtSelection.SelectionEventCallback StartSelectionCallback {
                   // Like every accessor on this node, this throws once the node is disposed
                   // instead of handing back a reference that no longer belongs to a live native
                   // object.
                   get {
                       if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
                       return m_startSelectionCallback;
                   }
               }

               /// <summary>
               /// This method is called when the valid selection ends.
               /// </summary>
               public SoExtSelection.SelectionEventCallback EndSelectionCallback {
                   get {
                       if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
                       return m_endSelectionCallback;
                   }
               }

               /// <summary>
               /// This method is called when the mouse moves.
               /// </summary>
               public SoExtSelection.SelectionEventCallback MovingSelectionCallback {
                   get {
                       if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
                       return m_movingSelectionCallback;
                   }
               }
               /// <summary>
               /// Filter callbacks are stored in internal fields and exposed read-only, so code
               /// outside this assembly can read the current filter but cannot replace it through
               /// these properties.
               /// </summary>
               internal TriangleCB m_triangleFilterCallback;
               ///<summary>
                /// Routine called to determine whether a triangle passes the lasso filter.
                ///</summary>
                /// <remarks>
                /// The given routine is called whenever a triangle crosses the lasso boundary. The routine should return TRUE if the triangle can be selected, and FALSE otherwise. If this routine returns TRUE, then a line segment or point filtering routine may also previously or afterwards be called.
                ///</remarks>
               public SoExtSelection.TriangleCB TriangleFilterCallback {
                   get {
                       if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
                       return m_triangleFilterCallback;
                   }
               }
               internal LineSegmentCB m_lineSegmentFilterCallback;
               ///<summary>
                /// Routine called to determine whether a line segment passes the lasso filter.
                ///</summary>
                /// <remarks>
                /// The given routine is called whenever a line segment crosses the lasso boundary. The routine should return TRUE if the line segment can be selected, and FALSE otherwise. If this routine returns TRUE, a triangle filtering routine may also previously or afterwards be called. A point filtering routine may also be previously called.
                ///</remarks>
               public SoExtSelection.LineSegmentCB LineSegmentFilterCallback {
                   get {
                       if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
                       return m_lineSegmentFilterCallback;
                   }
               }
               internal PointCB m_pointFilterCallback;
               ///<summary>
                /// Routine called to determine whether a point passes the lasso filter.
                ///</summary>
                /// <remarks>
                /// The given routine is called whenever a point crosses the lasso boundary. The routine should return TRUE if the point can be selected, and FALSE otherwise. If this routine returns TRUE, a triangle or line filtering routine may also previously or afterwards be called.
                ///</remarks>
               public SoExtSelection.PointCB PointFilterCallback {
                   get {
                       // The stray semicolon after the block is an empty statement and has no
                       // effect.
                       if (HasDispose) { throw new ObjectDisposedException("Object already disposed.");};
                       return m_pointFilterCallback;
                   }
                   set {
                       if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
                       m_pointFilterCallback = value;
                       // The native node calls back through this node's weak reference while a filter is set.
                       unsafe {
                           PanReferenceManager.AllocWeakReference(this);
                           Module1.SoExtSelection_setPointFilterCallback((global::SoExtSelection*)UnmanagedHandle.ToPointer(), value != null ? PanReferenceManager.GetWeakReference(this).ToPointer() : null);
                       }
                       GC.KeepAlive(this);
                   }
               }


#endregion

#region Nested type(s)


               ///<summary>
                ///Type of region used to perform selection.
                ///</summary>
               public enum LassoTypes
               {
                   /// <summary>
                   /// No lasso: only pick selection is performed.
                   /// </summary>
                   NOLASSO = 0,
                   ///<summary>
                    ///Lasso region.
                    ///</summary>
                   LASSO = 1,
                   ///<summary>
                    ///Rectangle region.
                    ///</summary>
                   RECTANGLE = 2,
                   ///<summary>
                    /// Ellipse region.
                    ///</summary>
                   ELLIPSE = 3
               }

               ///<summary>
                ///Policies for which shapes in a lasso are selected.
                ///</summary>
               public enum LassoPolicies
               {
                   ///<summary>
                    ///Select an object if the entire object's bounding box is inside a lasso.
                    ///</summary>
                    /// <remarks>
                    /// The test is done for each object, as opposed to testing for each primitive (see next enum). Testing the bounding box will greatly improve the picking performance.
                    /// </remarks>
                   FULL_BBOX = 0,
                   ///<summary>
                    ///Select an object if part of the object's bounding box is inside a lasso.
                    ///</summary>
                    /// <remarks>
                    /// The test is done for each object, as opposed to testing for each primitive (see next enum). Testing the bounding box will greatly improve the picking performance.
                    /// </remarks>
                   PART_BBOX = 1,
                   ///<summary>
                    ///Select an object if the entire set of triangles in the object is inside a lasso.
                    ///</summary>
                    /// <remarks>
                    /// The test is performed at the shape level instead of the triangle level. It is assumed that if all the triangles in the object are inside the lasso, the shape is entirely inside the lasso. This policy will be slower than the bounding box policies, especially if the lasso is smaller than the shapes in the scene.<br /><br />Note that if the mode defined by <see cref="IXLAVIK.Inventor.Nodes.SoExtSelection.lassoMode">lassoMode </see> is equal to <b>VISIBLE_SHAPES</b>, only visible shapes will be considered for selection.<br /><br />
                    /// </remarks>
                   FULL = 2,
                   ///<summary>
                    ///Select an object if part of the set of triangles in the object are inside a lasso.
                    ///</summary>
                    ///<remarks>
                    /// The test is performed at the shape level instead of the triangle level. It is assumed that if part of the triangles in the object are inside the lasso, the shape is (even partially) inside the lasso. This policy will be slower than the bounding box policies, especially if the lasso is smaller than the shapes in the scene.<br /><br />Note that if the mode defined by <see cref="IXLAVIK.Inventor.Nodes.SoExtSelection.lassoMode">lassoMode </see> is equal to <b>VISIBLE_SHAPES</b>, only visible shapes will be considered for selection.<br /><br />
                    ///</remarks>
                   PART = 3
               }

               ///<summary>
                ///Policies for which modes in a lasso are selected.
                ///</summary>
               public enum LassoModes
               {
                   ///<summary>
                    ///Select the visible objects.
                    ///</summary>
                   VISIBLE_SHAPES = 0,
                   ///<summary>
                    ///In this mode, "ALL_SHAPES", all shapes stored in the scene graph may be selected, regardless of their visibility. Please note that in some cases, it may not be possible to distinguish whether an object has been selected during the lasso or some visible geometry behind. Care should be taken in this approach since this means that some non visible shapes might be selected. To limit this issue, you can use a <see cref="IXLAVIK.Inventor.Nodes.SoSurroundScale">SoSurroundScale</see> node with the option <see cref="IXLAVIK.Inventor.Nodes.SoSurroundScale.ReferenceFrames.FRUSTUM_BBOX">FRUSTUM_BBOX</see> for its <see cref="IXLAVIK.Inventor.Nodes.SoSurroundScale.numNodesUpToContainer"/> value to limit the clipping to the visible camera frustum.
                    /// </summary>
                   ALL_SHAPES = 1
               }

               ///<summary>
               /// Called when a primitive (point, line, triangle, etc) passes a filter region. The method must return TRUE or FALSE to determine if it is selected or not.
               ///</summary>
               /// <param name="action">The action.</param>
               /// <param name="v1">The 1st vertex.</param>
               /// <param name="v2">The 2nd vertex.</param>
               /// <returns>TRUE if it is selected or FALSE otherwise</returns>
               /// <remarks>
               /// This callback is called for each path that passes through the lasso. If the callback returns TRUE, the path is selected. If it returns FALSE, the path is rejected, and no further attempt is made to select the path. This method is parameterized by the specific action being applied, so it is necessary to check what the action is and work accordingly.
               /// </remarks>
               [return: MarshalAsAttribute(UnmanagedType.U1)]
               public delegate bool LineSegmentCB(Actions.SoCallbackAction action, [In, Out]
               ref SoPrimitiveVertex v1, [In, Out]
               ref SoPrimitiveVertex v2);

               ///<summary>
               /// Called when a primitive (point or path consisting of a point and surface normal) passes a filter region. The method must return TRUE or FALSE to determine if it is selected or not.
               ///</summary>
               /// <param name="action">The action.</param>
               /// <param name="v1">The 1st vertex.</param>
               /// <returns>TRUE if it is selected or FALSE otherwise</returns>
               /// <remarks>
               /// This callback is called for each path that passes through the lasso. If the callback returns TRUE, the path is selected. If it returns FALSE, the path is rejected, and no further attempt is made to select the path. This method is parameterized by the specific action being applied, so it is necessary to check what the action is and work accordingly.
               /// </remarks>
               [return: MarshalAsAttribute(UnmanagedType.U1)]
               public delegate bool PointCB(Actions.SoCallbackAction action, [In, Out]
               ref SoPrimitiveVertex v1);
               /// <summary>
               /// Blittable layout of the pre-filter argument: two native pointers and an int flag.
               /// Changing the field order or types would change the layout this struct has in
               /// memory.
               /// </summary>
               public struct PreFilterEventArg
               {
                   private IntPtr m_path;
                   private IntPtr m_source;
                   /// <summary>
                   /// The flag is an int rather than a bool so that its size stays fixed in the
                   /// struct layout.
                   /// </summary>
                   private int m_isSkipped;
               }

               ///<summary>
                ///Defines the return type of select callback.
                ///</summary>
               public enum ReturnTypes
               {
                    /// <remarks>
                    /// No selection, go on
                    /// </remarks>
                   NOSELECT_CONTINUE = 0,
                    /// <remarks>
                    /// Selection, stop 
                    /// </remarks>
                   SELECT_RETURN = 1,
                    /// <remarks>
                    /// Selection, continue  
                    /// </remarks>
                   SELECT_CONTINUE = 2,
                    /// <remarks>
                    /// No selection, stop 
                    /// </remarks>
                   NOSELECT_RETURN = 3
               }

               ///<summary>
                ///This function will be the prototype of all the user function you want to call when start, end or moving the selection.
                ///</summary>
                /// <remarks>
                /// Boolean return: if SoExtSelection::StartSelectionCallback calls it, if returns true, the selection operation is aborted before it really starts. If SoExtSelection::EndSelectionCallback calls it, if returns true, the selection operation is aborted before the selection is validated. If SoExtSelection::MovingSelectionCallback calls it, if returns true, the motion is stopped and the perform selection operation is done.
                /// </remarks>
               [return: MarshalAsAttribute(UnmanagedType.U1)]
               public delegate bool SelectionEventCallback(
               SbVec2s position, 
               SbVec3f scenePosition, SoExtSelection selection);

               ///<summary>
               /// Called when a primitive (triangle) passes a filter region. The method must return TRUE or FALSE to determine if it is selected or not.
               ///</summary>
               /// <param name="action">The action.</param>
               /// <param name="v1">The 1st vertex.</param>
               /// <param name="v2">The 2nd vertex.</param>
               /// <param name="v3">The 3rd vertex.</param>
               /// <returns>TRUE if it is selected or FALSE otherwise</returns>
               /// <remarks>
               /// This callback is called for each path that passes through the lasso. If the callback returns TRUE, the path is selected. If it returns FALSE, the path is rejected, and no further attempt is made to select the path. This method is parameterized by the specific action being applied, so it is necessary to check what the action is and work accordingly. 
               /// </remarks>
               [return: MarshalAsAttribute(UnmanagedType.U1)]
               public delegate bool TriangleCB(Actions.SoCallbackAction action, [In, Out]
               ref SoPrimitiveVertex v1, [In, Out]
               ref SoPrimitiveVertex v2, [In, Out]
               ref SoPrimitiveVertex v3);

#endregion

#region Private Fields


               /// <summary>
               /// Backing stores for the public field properties. They are filled by
               /// InitializeManagedFields when a native-backed instance is built, and are read only
               /// through the disposal-checked getters.
               /// </summary>
               private SoSFEnum<SoExtSelection.LassoPolicies> m_lassoPolicy;
               private SoSFEnum<SoExtSelection.LassoTypes> m_lassoType;
               private SoSFEnum<SoExtSelection.LassoModes> m_lassoMode;
               private SoSFColor m_lassoColor;
               private SoSFBool m_animateLasso;
               private SoSFUShort m_lassoPattern;
               private SoSFFloat m_lassoWidth;
               private SoSFInt32 m_lassoPatternScaleFactor;
               /// <summary>
               /// Native object that relays the pre-filter event. It is zero when absent, and
               /// DisposeInternal resets it to zero after freeing it so that a second release is
               /// never attempted.
               /// </summary>
               private IntPtr nativeOnPreFilterCallback;
               /// <summary>
               /// Set to true as the first step of the static constructor. Any constructor or
               /// initialiser that finds it still false knows the type's static setup has not run
               /// and throws.
               /// </summary>
               private static bool classInitialized = false;
#endregion

#region DLL Import, Callback

/// <summary>
/// Registers the native class. It runs only from the static constructor, after the base binding
/// type has been initialised, and throws if it is reached any other way.
/// </summary>
static void NativeDerivedClassInit()
{
    if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
    NativeMethods.SoExtSelection_InitClass();
}

#endregion

#region Methods

               /// <summary>
               /// The order matters here. Setting the flag first lets NativeDerivedClassInit pass
               /// its check. Forcing SoNetBase's class constructor to run next guarantees the
               /// shared native layer is up before this class registers itself.
               /// </summary>
               static SoExtSelection() {
                   classInitialized = true;
                   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                   NativeDerivedClassInit();
               }

               /// <summary>
               /// Releases the pre-filter relay and drops the managed callback delegates, then
               /// hands off to the base class, which releases the native node itself.
               /// </summary>
               [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
               protected override void DisposeInternal(
               [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged) {
                   // A managed dispose is refused while the object is still referenced, so the
                   // native node is not freed out from under its holders.
                   if (disposingManaged && !IsDisposable) {
                       throw new IllegalObjectStateException("Object still referenced.");
                   }
                   // The guard ensures the native relay is freed only on the first dispose. The
                   // callback properties read below would throw once HasDispose is set, so this
                   // block must run before base.DisposeInternal.
                   if (!HasDispose) {
                       unsafe {
                               // Destroy first, then release the memory with a size of 32. The
                               // pointer is nulled afterwards so that a repeated call sees nothing
                               // left to free.
                               void* _this = this.nativeOnPreFilterCallback.ToPointer();
                               if (_this != null) {
                                   NativeMethods.PreFilterCallback_Destroy(_this);
                                   NativeMethods.delete(_this, 32);
                               }
                               nativeOnPreFilterCallback = IntPtr.Zero;
                           // Each callback is read through its public getter, which is still valid
                           // at this point because HasDispose is false, and then cleared so the
                           // delegate is no longer held.
                           if (StartSelectionCallback != null) {
                               m_startSelectionCallback = null;
                           }
                           if (EndSelectionCallback != null) {
                               m_endSelectionCallback = null;
                           }
                           if (MovingSelectionCallback != null) {
                               m_movingSelectionCallback = null;
                           }
                           if (TriangleFilterCallback != null) {
                               m_triangleFilterCallback = null;
                           }
                           if (LineSegmentFilterCallback != null) {
                               m_lineSegmentFilterCallback = null;
                           }
                           if (PointFilterCallback != null) {
                               m_pointFilterCallback = null;
                           }
                       }
                   };
                   // The base call always runs, even when this level has already released its
                   // parts, so the rest of the hierarchy gets its own chance to clean up.
                   base.DisposeInternal(disposingManaged);
               }

               /// <summary>
               /// Constructor to be used internally by the native library.
               /// </summary>
               /// <param name="obj">Unmanaged object.</param>
               /// <param name="c">Constructor commands.</param>
               protected internal unsafe SoExtSelection(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CM_STUB) {
                   // If any step fails before initializationFlag is set, the finally block
                   // disposes the partly built object, so a half-initialised wrapper is never left
                   // holding a native handle.
                   bool initializationFlag=false;try {
                   if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                   {
                          void* native = obj.ToPointer();
                          var native_ = new IntPtr(native);
                          // Takes ownership of an already existing native object. The base was
                          // built as CM_STUB precisely so that it would not create a native object
                          // of its own.
                          SetUnmanagedHandle(native_, /* callDisposed = */true);
                   };
                   // Marks this wrapper as one that may be held strongly; only this node type sets
                   // the flag in its constructor.
                   CandidateForStrongReference = true;
                   // The field properties are usable only after this call. It must follow
                   // SetUnmanagedHandle because the fields are tied to the native node.
                   InitializeManagedFields();
                   initializationFlag = true;
                   } finally { 
                       if (!initializationFlag) { 
                           Dispose(true);
                       }
                   }
               }

               protected new unsafe void InitializeManagedFields()
               {
                   m_lassoPolicy = new SoSFEnum<SoExtSelection.LassoPolicies>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lassoPolicy")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   m_lassoType = new SoSFEnum<SoExtSelection.LassoTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lassoType")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   m_lassoMode = new SoSFEnum<SoExtSelection.LassoModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lassoMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   m_lassoColor = new SoSFColor(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lassoColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   m_animateLasso = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "animateLasso")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   m_lassoPattern = new SoSFUShort(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lassoPattern")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   m_lassoWidth = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lassoWidth")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   m_lassoPatternScaleFactor = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lassoPatternScaleFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   base.InitializeManagedFields();
               }

               public unsafe SoExtSelection() : this(new IntPtr(global::Module1.NewNativeObject("SoExtSelection")), SoNetBase.ConstructorCommand.CreateInstance) { }

               /// <summary>
               /// Sets whether the lasso is drawn in the overlay planes.
               /// </summary>
               public unsafe void UseOverlay(bool flag) {
                   Module1.SoExtSelection_useOverlay((global::SoExtSelection*)UnmanagedHandle.ToPointer(), flag);
                   GC.KeepAlive(this);
               }

               /// <summary>
               /// Selects what the lasso (numCoords points in normalized viewport coordinates) surrounds
               /// in the scene below root seen in vp, as if the user had drawn it.
               /// </summary>
               public unsafe void Select(SoNode root, int numCoords, SbVec2f[] lasso, SbViewportRegion vp, [MarshalAs(UnmanagedType.U1)] bool shiftKeyDown) {
                   fixed (SbVec2f* coords = lasso) {
                       Module1.SoExtSelection_select((global::SoExtSelection*)UnmanagedHandle.ToPointer(), (global::SoNode*)SoNetBase.GetUnmanagedHandle(root).ToPointer(), numCoords, (global::SbVec2f*)coords, (global::SbViewportRegion*)&vp, shiftKeyDown ? 1 : 0);
                   }
                   GC.KeepAlive(root);
                   GC.KeepAlive(this);
               }

               /// <summary>
               /// Sets the color of the lasso: the lassoColor field.
               /// </summary>
               public void SetLassoColor(SbColor color) {
                   lassoColor.Value = color;
               }

               /// <summary>
               /// Constructor to be used inheritly by client derived classes if any.
               /// </summary>
               /// <param name="c">Constructor commands.</param>
               protected internal SoExtSelection(SoNetBase.ConstructorCommand c) : base(c) {
                   // This constructor is for derived classes. It leaves native creation and field
                   // setup to the base constructor selected by c, and only checks that the static
                   // setup has run.
                   bool initializationFlag=false;try {
                   if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                   initializationFlag = true;
                   } finally { 
                       if (!initializationFlag) { 
                           Dispose(true);
                       }
                   }
               }

               ///<summary>
               /// This method returns the list of <see cref="IXLAVIK.Inventor.Nodes.SoPath">SoPath</see> that are selected by the ExtSelection session.
               ///</summary>
               /// <returns>The list of <see cref="IXLAVIK.Inventor.Nodes.SoPath">SoPath</see> that are selected by the ExtSelection session.</returns>
               /// <remarks>
               /// The list is clear when a new ExtSelection session is started.
               /// </remarks>
               public unsafe SoPathList GetSelectionPathList() {
                   // The result is a new managed list filled by copying from the native list.
                   // Later native changes, such as a new session clearing its list, do not alter
                   // the list already returned.
                   SoPathList res = new SoPathList();
                   {
                       void* cs_this = (void*)this.UnmanagedHandle;
                       res.CopyFrom(NativeMethods.SoExtSelection_GetSelectionPathList(cs_this));
                   };
                   // Keeps this node alive until the native call has finished, so the finaliser
                   // cannot free the native object while cs_this is still in use. The same pattern
                   // ends every native call in these files.
                   GC.KeepAlive(this);
                   return res;
               }

               ///<summary>
               /// Asks the extended selection to use a fast editing option to interactively change the selection size.
               ///</summary>
               /// <remarks>
               /// Fast editing is done by using geometry overlay rendering. This must be done in parallel of the lasso rendering.
               /// </remarks>
               /// <param name="flg">Aop param value.</param>
               public unsafe void UseFastEditing([MarshalAs(UnmanagedType.U1)] bool flg) {
                   // The native side takes an int, so true is sent as 1 and false as 0.
                   int flg_ = (flg ? 1 : 0);
                   {
                       void* cs_this = (void*)this.UnmanagedHandle;
                       NativeMethods.SoExtSelection_UseFastEditing(cs_this, flg_);
                   };
                   GC.KeepAlive(this);
               }

               ///<summary>
               /// Asks the extended selection to use a fast editing option to interactively change the selection size.
               ///</summary>
               /// <remarks>
               /// Fast editing is done by using geometry overlay rendering. This must be done in parallel of the lasso rendering. It's equivalent to UseFastEditing( TRUE ).
               /// </remarks>
               public void UseFastEditing() {
                   UseFastEditing(true);
               }

               ///<summary>
               /// If there is an overlay lasso, this method will enable or not the animation of the lasso.
               ///</summary>
               /// <param name="flg">Boolean value of the animation.</param>
               /// <remarks>
               /// This method is internally used to toggle the flag animateLasso. Please, use the flag directly instead.
               /// </remarks>
               [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
               [System.Obsolete("Obsolete since Open Inventor 10.0.0.0. Use animateLasso field instead.")]
               public unsafe void AnimateOverlayLasso([MarshalAs(UnmanagedType.U1)] bool flg) {
                   int flg_ = (flg ? 1 : 0);
                   {
                       void* cs_this = (void*)this.UnmanagedHandle;
                       NativeMethods.SoExtSelection_AnimateOverlayLasso(cs_this, flg_);
                   };
                   GC.KeepAlive(this);
               }

               ///<summary>
               /// If there is an overlay lasso, this method will enable the animation of the lasso.
               ///</summary>
               /// <remarks>
               /// This method is internally used to toggle the flag animateLasso. Please, use the flag directly instead. <br /><br />It's equivalent to AnimateOverlayLasso( TRUE ).
               /// </remarks>
               [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
               [System.Obsolete("Obsolete since Open Inventor 10.0.0.0. Use animateLasso field instead.")]
               public void AnimateOverlayLasso() {
                   AnimateOverlayLasso(true);
               }

               ///<summary>
               /// Returns the scene graph used to give the overlay visual feedback of the lasso if the fast editing option is set, a room for extended the feature, particularly to customize easily the lasso representation.
               ///</summary>
               /// <returns>The scene graph used to give some visual fast editing feedback.</returns>
               /// <remarks>
               /// The returned node is a separator. It is null if unused.
               /// </remarks>
               public unsafe SoSeparator GetOverlaySceneGraph() {
                   global::SoSeparator* _retval;
                   {
                       void* cs_this = (void*)this.UnmanagedHandle;
                       _retval = NativeMethods.SoExtSelection_GetOverlaySceneGraph(cs_this);
                   };
                   // A null native pointer maps to a null managed result without building a
                   // wrapper. KeepAlive is still called on this early-return path.
                   if (_retval == null) {
                       GC.KeepAlive(this);
                       return null;
                   };
                   // Wraps the native pointer in a managed SoSeparator through CastAs rather than
                   // by calling a constructor directly.
                   var _retval_ = (SoSeparator)SoNetBase.CastAs(_retval, /* optional = */ typeof(SoSeparator));
                   GC.KeepAlive(this);
                   return _retval_;
               }

               ///<summary>
               /// Returns wether or not the node is using fast editing to interactively change selection size.
               ///</summary>
               /// <returns>Wether or not the node is using fast editing.</returns>
               [return: MarshalAsAttribute(UnmanagedType.U1)]
               public unsafe bool IsUsingFastEditing() {
                   bool _retval;
                   {
                       void* cs_this = (void*)this.UnmanagedHandle;
                       // Any non-zero native value is read as true.
                       _retval = (NativeMethods.SoExtSelection_IsUsingFastEditing(cs_this) != 0);
                   };
                   GC.KeepAlive(this);
                   return _retval;
               }

               ///<summary>
               /// Defines a color index value to use for the overlay lasso.
               ///</summary>
               /// <param name="index">For color index values.</param>
               [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
               [System.Obsolete("Obsolete since Open Inventor 10.0.0.0. No longer supported. Calling this method does nothing.")]
               public unsafe void SetOverlayLassoColorIndex(int index) {
                   {
                       void* cs_this = (void*)this.UnmanagedHandle;
                       NativeMethods.SoExtSelection_SetOverlayLassoColorIndex(cs_this, index);
                   };
                   GC.KeepAlive(this);
               }

               ///<summary>
               /// Returns the color index value used for the overlay lasso.
               ///</summary>
               /// <returns>The color index value used for the overlay lasso.</returns>
               /// <remarks>
               /// If the called node doesn't use index color to represent its lasso, the call returns 0.
               /// </remarks>
               [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
               [System.Obsolete("Obsolete since Open Inventor 10.0.0.0. No longer supported. Always returns 0.")]
               public unsafe int GetOverlayLassoColorIndex() {
                   int _retval;
                   {
                       void* cs_this = (void*)this.UnmanagedHandle;
                       _retval = NativeMethods.SoExtSelection_GetOverlayLassoColorIndex(cs_this);
                   };
                   GC.KeepAlive(this);
                   return _retval;
               }

               ///<summary>
               /// Returns the value for the status of the overlay lasso animation.
               ///</summary>
               /// <returns>the value for the status of the overlay lasso animation.</returns>
               /// <remarks>
               /// This method is internally used to get the status of the flag animateLasso. Please, use the flag directly instead.
               /// </remarks>
               [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
               [System.Obsolete("Obsolete since Open Inventor 10.0.0.0. Use animateLasso field instead.")]
               [return: MarshalAsAttribute(UnmanagedType.U1)]
               public unsafe bool IsOverlayLassoAnimated() {
                   bool _retval;
                   {
                       void* cs_this = (void*)this.UnmanagedHandle;
                       _retval = (NativeMethods.SoExtSelection_IsOverlayLassoAnimated(cs_this) != 0);
                   };
                   GC.KeepAlive(this);
                   return _retval;
               }

               ///<summary>
               /// Return the lasso line's weight value.
               ///</summary>
               /// <returns>The lasso line's weight value.</returns>
               /// <remarks>
               /// This method is internally used to get the value of the field lassoWidth. Please, use the field directly instead.
               /// </remarks>
               [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
               [System.Obsolete("Obsolete since Open Inventor 10.0.0.0. Use lassoWidth field instead.")]
               public unsafe float GetLassoWidth() {
                   float _retval;
                   {
                       void* cs_this = (void*)this.UnmanagedHandle;
                       _retval = NativeMethods.SoExtSelection_GetLassoWidth(cs_this);
                   };
                   GC.KeepAlive(this);
                   return _retval;
               }

               ///<summary>
               /// Defines the lasso line's weight value.
               ///</summary>
               /// <remarks>
               /// This method is internally used to set the value of the field lassoWidth. Please, use the field directly instead.
               /// </remarks>
               /// <param name="width">Se the field <see cref="IXLAVIK.Inventor.Nodes.SoExtSelection.lassoWidth"/>
               ///</param>
               [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
               [System.Obsolete("Obsolete since Open Inventor 10.0.0.0. Use lassoWidth field instead.")]
               public unsafe void SetLassoWidth(float width) {
                   {
                       void* cs_this = (void*)this.UnmanagedHandle;
                       NativeMethods.SoExtSelection_SetLassoWidth(cs_this, width);
                   };
                   GC.KeepAlive(this);
               }

               ///<summary>
               /// Defines the lasso line's style value.
               ///</summary>
               /// <remarks>
               /// This method is internally used to set the value of the field lassoPattern. Please, use the field directly instead.
               /// </remarks>
               /// <param name="pattern">Se the field <see cref="IXLAVIK.Inventor.Nodes.SoExtSelection.lassoPattern"/>
               ///</param>
               [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
               [System.Obsolete("Obsolete since Open Inventor 10.0.0.0. Use lassoPattern field instead.")]
               public unsafe void SetOverlayLassoPattern(ushort pattern) {
                   {
                       void* cs_this = (void*)this.UnmanagedHandle;
                       NativeMethods.SoExtSelection_SetOverlayLassoPattern(cs_this, pattern);
                   };
                   GC.KeepAlive(this);
               }

               ///<summary>
               /// Returns the lasso line's style value.
               ///</summary>
               /// <returns>The lasso line's style value.</returns>
               /// <remarks>
               /// This method is internally used to get the value of the lassoPattern. Please, use the field directly instead.
               /// </remarks>
               [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
               [System.Obsolete("Obsolete since Open Inventor 10.0.0.0. Use lassoPattern field instead.")]
               public unsafe ushort GetOverlayLassoPattern() {
                   ushort _retval;
                   {
                       void* cs_this = (void*)this.UnmanagedHandle;
                       _retval = NativeMethods.SoExtSelection_GetOverlayLassoPattern(cs_this);
                   };
                   GC.KeepAlive(this);
                   return _retval;
               }
#endregion
            }

#region Native functions

internal unsafe partial class NativeMethods
{

/// <summary>
/// The entry points are short exported names rather than the C# method names, so the EntryPoint
/// values must match the library exactly.
/// </summary>
[DllImport("oivwrapper", EntryPoint = "bvyb", CallingConvention = CallingConvention.Cdecl)]
internal static extern void SoExtSelection_InitClass();
}
internal unsafe partial class NativeMethods
{

/// <summary>
/// The second argument is the object's size, passed alongside the pointer; the only caller passes
/// 32 for the pre-filter relay.
/// </summary>
[DllImport("oivwrapper", CallingConvention = CallingConvention.Cdecl)]
internal static extern void delete(
void* ptr, 
ulong dummy);
}
internal unsafe partial class NativeMethods
{

[DllImport("oivwrapper", EntryPoint = "bvwp", CallingConvention = CallingConvention.Cdecl)]
internal static extern void PreFilterCallback_Destroy(
void* This);
}
internal unsafe partial class NativeMethods
{

/// <summary>
/// Returns a pointer to a list owned by the native node; GetSelectionPathList copies from it rather
/// than keeping the pointer.
/// </summary>
[DllImport("oivwrapper", EntryPoint = "cwpi", CallingConvention = CallingConvention.Cdecl)]
internal static extern global::SoPathList* SoExtSelection_GetSelectionPathList(
void* This);
}
internal unsafe partial class NativeMethods
{

[DllImport("oivwrapper", EntryPoint = "cwom", CallingConvention = CallingConvention.Cdecl)]
internal static extern void SoExtSelection_UseFastEditing(
void* This, 
int flg);
}
internal unsafe partial class NativeMethods
{

[DllImport("oivwrapper", EntryPoint = "cwox", CallingConvention = CallingConvention.Cdecl)]
internal static extern void SoExtSelection_AnimateOverlayLasso(
void* This, 
int flg);
}
internal unsafe partial class NativeMethods
{

[DllImport("oivwrapper", EntryPoint = "cwoo", CallingConvention = CallingConvention.Cdecl)]
internal static extern global::SoSeparator* SoExtSelection_GetOverlaySceneGraph(
void* This);
}
internal unsafe partial class NativeMethods
{

[DllImport("oivwrapper", EntryPoint = "cwon", CallingConvention = CallingConvention.Cdecl)]
internal static extern int SoExtSelection_IsUsingFastEditing(
void* This);
}
internal unsafe partial class NativeMethods
{

[DllImport("oivwrapper", EntryPoint = "cwop", CallingConvention = CallingConvention.Cdecl)]
internal static extern void SoExtSelection_SetOverlayLassoColorIndex(
void* This, 
int index);
}
internal unsafe partial class NativeMethods
{

[DllImport("oivwrapper", EntryPoint = "cwoq", CallingConvention = CallingConvention.Cdecl)]
internal static extern int SoExtSelection_GetOverlayLassoColorIndex(
void* This);
}
internal unsafe partial class NativeMethods
{

[DllImport("oivwrapper", EntryPoint = "cwoy", CallingConvention = CallingConvention.Cdecl)]
internal static extern int SoExtSelection_IsOverlayLassoAnimated(
void* This);
}
internal unsafe partial class NativeMethods
{

[DllImport("oivwrapper", EntryPoint = "cwou", CallingConvention = CallingConvention.Cdecl)]
internal static extern float SoExtSelection_GetLassoWidth(
void* This);
}
internal unsafe partial class NativeMethods
{

[DllImport("oivwrapper", EntryPoint = "cwot", CallingConvention = CallingConvention.Cdecl)]
internal static extern void SoExtSelection_SetLassoWidth(
void* This, 
float width);
}
internal unsafe partial class NativeMethods
{

[DllImport("oivwrapper", EntryPoint = "cwov", CallingConvention = CallingConvention.Cdecl)]
internal static extern void SoExtSelection_SetOverlayLassoPattern(
void* This, 
ushort pattern);
}
internal unsafe partial class NativeMethods
{

[DllImport("oivwrapper", EntryPoint = "cwow", CallingConvention = CallingConvention.Cdecl)]
internal static extern ushort SoExtSelection_GetOverlayLassoPattern(
void* This);
}
#endregion
        }
    }
}
