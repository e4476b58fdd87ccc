/*
 * Wraps a native view node kit and links it to a viewer. SetCamera passes the viewer's viewport
 * region to the native call and, for a non-null viewer, holds a strong GCHandle to it until the
 * camera is set again or the view is disposed. Static GetView goes the other way: it asks the
 * native side for the view matching a mouse position inside a viewer's viewport region and maps
 * the result back to a managed PoBaseView. DisposeInternal refuses a managed dispose while
 * IsDisposable is false and frees any held viewer handle once. The other members forward the
 * instance handle to Module1 and turn int results into bool.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Data.Geometry;
using IXLAVIK.Inventor.UI.Util;
using IXLAVIK.Inventor.Gui.View;

namespace IXLAVIK.Inventor.Gui.View
{
    /// <include file="..\doc\view.xml" path="//PUBLIC/CLASS[@NAME='PoBaseView']/*" />
    public partial class PoBaseView : IXLAVIK.Inventor.Nodekits.SoBaseKit
    {

        #region Members

        /// <summary>
        /// Strong handle to the viewer last given to SetCamera; allocated only for a non-null
        /// viewer, and freed either when SetCamera is called again or in DisposeInternal.
        /// </summary>
        GCHandle m_setCamera_viewer_StrongReference;

        #region scoped parts

        #region part viewport

        /// <summary>
        /// Cached field wrappers returned by the viewportOrigin and viewportSize properties below.
        /// </summary>
        IXLAVIK.Inventor.Fields.SoSFVec2f m_viewportOrigin;
        IXLAVIK.Inventor.Fields.SoSFVec2f m_viewportSize;

        #endregion

        #region part viewport
        /// <summary>
        /// part viewport
        /// </summary>
        /// <include file="..\doc\view.xml" path="//PUBLIC/MEMBER[@NAME='PoBaseView']/FIELD[@NAME='viewport']/*" />
        public IXLAVIK.Inventor.Fields.SoSFVec2f viewportOrigin
        {
            get
            {
                // Reading a part after disposal throws instead of handing out a field wrapper
                // whose native object may be gone.
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                // Returns the same cached wrapper on every call rather than creating a new one.
                IXLAVIK.Inventor.Fields.SoSFVec2f result = m_viewportOrigin;
                return result;
            }
        }
        /// <summary>
        /// part viewport
        /// </summary>
        /// <include file="..\doc\view.xml" path="//PUBLIC/MEMBER[@NAME='PoBaseView']/FIELD[@NAME='viewport']/*" />
        public IXLAVIK.Inventor.Fields.SoSFVec2f viewportSize
        {
            get
            {
                // Same disposal guard as viewportOrigin, for the size part.
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                IXLAVIK.Inventor.Fields.SoSFVec2f result = m_viewportSize;
                return result;
            }
        }
        #endregion
        #endregion scoped parts

        #endregion Members
        

        #region Destructor

        /// <summary>
        /// Hidden from editors; it runs as part of the dispose chain rather than being called
        /// directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal(bool disposingManaged)
        {
            // A managed dispose is rejected while the object is still marked as not disposable, so
            // the native side is not torn down under its other holders; a finalizer-driven call
            // (disposingManaged false) skips this check.
            if (disposingManaged && !IsDisposable)
            {
                throw new IllegalObjectStateException("Object still referenced.");
            }
            // Frees the viewer handle only on the first pass; a later call after HasDispose is set
            // goes straight to the base.
            if(!HasDispose)
            {
                // allocated as strong ref
                if (m_setCamera_viewer_StrongReference.IsAllocated)
                {
                    // Releasing the handle lets the viewer be collected again once nothing else
                    // refers to it.
                    m_setCamera_viewer_StrongReference.Free();
                }
            }
            // Base teardown runs in every case, after this class's own cleanup.
            base.DisposeInternal(disposingManaged);
        }

        #endregion


        #region Constructors

        protected 
                                         internal unsafe PoBaseView(IntPtr obj,
                                         SoNetBase.ConstructorCommand c) : this(SoNetBase.ConstructorCommand.Disable)
        {
            // The flag stays false if any step below throws, and the finally block then disposes
            // the half-built wrapper before the exception leaves the constructor.
            bool success = false; 
            try
            {
                IntPtr ptr;
                ptr = new IntPtr((void*)obj);
                // Binds obj as the native handle before InitializeManagedFields, which depends on
                // it.
                SetUnmanagedHandle(ptr,true);
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                if (!success)
                {
                    // Runs only on failure, so a constructor that throws does not leave a wrapper
                    // holding a native handle behind.
                    Dispose(true);
                }
            }
        } 
        /// <summary>
        /// Constructor - empty - don't call native 
        /// </summary>
        /// <param name="c">Constructor command to control BaseClass-&gt;Subclass construction</param>
        protected internal 
               PoBaseView(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        #endregion

        #region static calls

        /// <include file="..\doc\view.xml" path="//PUBLIC/MEMBER[@NAME='PoBaseView']/MEMBER[@NAME='GetClassNodekitCatalog'][0]/*" />
        static public unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
             IXLAVIK.Inventor.Nodekits.SoNodekitCatalog managedResult;
             // Forces SoNetBase's static initialisation to run before the native call, since this
             // static method can be the first thing touched.
             RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            global::SoNodekitCatalog* unmanagedResult;
            IXLAVIK.Inventor.Nodekits.SoNodekitCatalog result = null;
            unmanagedResult = Module1.getClassNodekitCatalog();
            // A null native catalog is returned as null rather than wrapped.
            if (unmanagedResult == null)
            {
                managedResult = null;
                return managedResult;
            }
            else
            {
                IntPtr p1 =  new IntPtr((void*)unmanagedResult);
                // Maps the native pointer to its managed SoNodekitCatalog wrapper through
                // SoNetBase.GetInstance.
                result = SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(p1);
            }
             
             
            managedResult = result;
            return managedResult;
        }

        /// <include file="..\doc\view.xml" path="//PUBLIC/MEMBER[@NAME='PoBaseView']/MEMBER[@NAME='GetView'][0]/*" />
        static public unsafe PoBaseView GetView(IXLAVIK.Inventor.Win.Viewers.SoWinViewer viewer,int mouseX,int mouseY)
        {
             PoBaseView managedResult;
             // Ensures SoNetBase's static setup has run before any native call made from this
             // static entry point.
             RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            PoBaseView result = null;
            IntPtr p0 =  SoNetBase.GetUnmanagedHandle(viewer);
            global::PoBaseView* unmanagedResult;
            // Takes the viewer's viewport region and the mouse coordinates and asks the native
            // side for the matching view; a null result below means no view matched.
            unmanagedResult = Module1.getView(Module1.GetViewportRegion((global::SoWinViewer*)p0.ToPointer()), mouseX, mouseY);
            if (unmanagedResult == null)
            {
                managedResult = null;
                return managedResult;
            }
            else
            {
                // Keeps the viewer alive up to this point, because only its raw pointer was used
                // in the native call above.
                GC.KeepAlive(viewer);
                // Looks up the managed PoBaseView that belongs to the returned native view.
                result = (PoBaseView)Module1.GetManagedObject(unmanagedResult,typeof(PoBaseView));
            }
             
             
            managedResult = result;
            return managedResult;
        }
        #endregion //static calls

        #region Methods
        #region scoped methods
 
        /// <include file="..\doc\view.xml" path="//PUBLIC/MEMBER[@NAME='PoBaseView']/MEMBER[@NAME='IsSensitiveOnEvents'][0]/*" />
        public unsafe bool IsSensitiveOnEvents()
        {
            bool  managedResult;
            IntPtr    instancePointer = this.UnmanagedHandle;
            // Reads the native int flag; any nonzero value becomes true below.
            var result = Module1.isSensitiveOnEvents((global::PoBaseView*) instancePointer.ToPointer());
            managedResult = result != 0;
            GC.KeepAlive(this);
            return managedResult;
        }

        /// <include file="..\doc\view.xml" path="//PUBLIC/MEMBER[@NAME='PoBaseView']/MEMBER[@NAME='IsPointWithinViewport'][0]/*" />
        public unsafe bool IsPointWithinViewport(float x,float y)
        {
            bool  managedResult;
            IntPtr    instancePointer = this.UnmanagedHandle;
            // x and y go to the native test unchanged, and its nonzero result means the point
            // falls inside.
            var result = Module1.isPointWithinViewport((global::PoBaseView*) instancePointer.ToPointer(), x, y);
            managedResult = result != 0;
            GC.KeepAlive(this);
            return managedResult;
        }

        /// <include file="..\doc\view.xml" path="//PUBLIC/MEMBER[@NAME='PoBaseView']/MEMBER[@NAME='SetCamera'][0]/*" />
        public unsafe void SetCamera(IXLAVIK.Inventor.Win.Viewers.SoWinViewer viewer)
        {
            // Drops any handle from an earlier call first, so at most one viewer is held strongly
            // at a time.
            if (m_setCamera_viewer_StrongReference.IsAllocated)
            {
                // Exchange with a new one
                m_setCamera_viewer_StrongReference.Free();
                // Cleared together with the handle it refers to, then set again below only if a
                // new handle is taken.
                this.CandidateForStrongReference = false;
            }
            GCHandle h;
            IntPtr p1 =  SoNetBase.GetUnmanagedHandle(viewer);
            IntPtr instancePointer = this.UnmanagedHandle;
            // The native camera is set from the viewer's viewport region, not from the viewer
            // object itself.
            Module1.setCamera((global::PoBaseView*) instancePointer.ToPointer(), Module1.GetViewportRegion((global::SoWinViewer*)p1.ToPointer()));
            // A null viewer leaves no handle allocated and CandidateForStrongReference false.
            if (viewer != null)
            {
                // A Normal handle keeps the viewer from being collected while this view refers to
                // it, without pinning it in memory.
                h =  GCHandle.Alloc(viewer,GCHandleType.Normal); // don't pin strong references - we privide them only for viewer related queries (mouse events)
                m_setCamera_viewer_StrongReference = h;
                // Marks this view as holding a strong reference, matching the handle just stored.
                this.CandidateForStrongReference = true;
            }           
        }

        /// <include file="..\doc\view.xml" path="//PUBLIC/MEMBER[@NAME='PoBaseView']/MEMBER[@NAME='SensitiveOnEvents'][0]/*" />
        public unsafe void SensitiveOnEvents(bool flag)
        {
            // true is sent as 1 and false as 0 to the native setter.
            var unmanagedflag = flag ? 1 : 0;
            IntPtr    instancePointer = this.UnmanagedHandle;
            Module1.sensitiveOnEvents((global::PoBaseView*) instancePointer.ToPointer(), unmanagedflag);
            GC.KeepAlive(this);
        }
        #endregion scoped
        #endregion

    }
} // IXLAVIK.Inventor.Gui.View
namespace vc.cppcli.attributes.af
{
    /// <summary>
    /// Assembly-level marker allowed several times per assembly; its constructor takes a namespace
    /// name and keeps nothing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(String naturalNamespace){}
    }
}
