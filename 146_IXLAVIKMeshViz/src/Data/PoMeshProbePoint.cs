/*
 * Wraps a native probe-point mesh node whose "position" and "tolerance" fields are exposed as
 * managed field wrappers, and keeps four managed ProbeCB delegates for motion, cell change, mesh
 * entry and mesh exit. The public constructor creates the native object by class name and hands it
 * to the pointer constructor, which binds the handle and fills the field wrappers. The delegates
 * live only in managed fields, and disposal clears them before the base class disposes the rest.
 */
namespace IXLAVIK.MeshViz.Data
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Nodekits;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

   public partial class PoMeshProbePoint : IXLAVIK.MeshViz.Data.PoMesh
   {
      /// <summary>
      /// Being internal, these delegate slots can be read by other code in this assembly without
      /// the disposed check that the public getters perform.
      /// </summary>
      internal PoMeshProbePoint.ProbeCB m_enterMeshCallback;
      internal PoMeshProbePoint.ProbeCB m_leaveMeshCallback;
      internal PoMeshProbePoint.ProbeCB m_motionCallback;
      private IXLAVIK.Inventor.Fields.SoSFFloat m_tolerance;
      private IXLAVIK.Inventor.Fields.SoSFVec3f m_position;
      internal PoMeshProbePoint.ProbeCB m_changeCellCallback;

      /// <summary>
      /// Shared signature of all four callback slots: the probe node itself and a PbCell.
      /// </summary>
      public delegate void ProbeCB(PoMeshProbePoint probe, PbCell cell);

      protected internal PoMeshProbePoint(ConstructorCommand c) : base(c)
      {
      }
      /// <summary>
      /// If binding the handle or wrapping the fields throws, cleanup stays false and the finally
      /// block calls Dispose(true).
      /// </summary>
      protected internal unsafe PoMeshProbePoint(global::System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.None)
      {
         var cleanup = false;
         try
         {
            var self = (global::PoMeshProbePoint*)obj;
            SetUnmanagedHandle(new global::System.IntPtr(self), true);
            CandidateForStrongReference = true;
            InitializeManagedFields();
            cleanup = true;
         }
         finally
         {
            if (!cleanup)
            {
               Dispose(true);
            }
         }
      }

      /// <summary>
      /// Wraps the native "tolerance" and "position" fields, then lets the base class wrap its own;
      /// being new rather than override, this is the version the constructor above calls.
      /// </summary>
      protected new unsafe void InitializeManagedFields()
      {
         m_tolerance = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tolerance")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         m_position = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "position")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
         base.InitializeManagedFields();
      }

      public unsafe PoMeshProbePoint() : this(new System.IntPtr(global::Module1.NewNativeObject("PoMeshProbePoint")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

      public SoSFVec3f position
      {
         get
         {
            if (this.HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return this.m_position;
         }
      }

      public SoSFFloat tolerance
      {
         get
         {
            if (this.HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return this.m_tolerance;
         }
      }

      public PoMeshProbePoint.ProbeCB MotionCallback
      {
         get
         {
            if (this.HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return this.m_motionCallback;
         }
         // Unlike the getter, the setter does not check HasDispose, so assigning a delegate after
         // disposal stores it without an exception.
         set
         {
            this.m_motionCallback = value;
         }
      }

      public PoMeshProbePoint.ProbeCB ChangeCellCallback
      {
         get
         {
            if (this.HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return this.m_changeCellCallback;
         }
         set
         {
            this.m_changeCellCallback = value;
         }
      }

      public PoMeshProbePoint.ProbeCB EnterMeshCallback
      {
         get
         {
            if (this.HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return this.m_enterMeshCallback;
         }
         set
         {
            this.m_enterMeshCallback = value;
         }
      }

      public PoMeshProbePoint.ProbeCB LeaveMeshCallback
      {
         get
         {
            if (this.HasDispose)
               throw new ObjectDisposedException("Object already disposed.");
            return this.m_leaveMeshCallback;
         }
         set
         {
            this.m_leaveMeshCallback = value;
         }
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
      {
         // Disposing from managed code while the object is still not disposable throws instead of
         // releasing anything.
         if (disposingManaged && !this.IsDisposable)
            throw new IllegalObjectStateException("Object still referenced.");
         // Inside this branch HasDispose is false, so the getters used in the null checks do not
         // throw; each delegate is dropped before the base class disposes the native side.
         if (!this.HasDispose)
         {
            if (this.MotionCallback != null)
               this.MotionCallback = null;
            if (this.ChangeCellCallback != null)
               this.ChangeCellCallback = null;
            if (this.EnterMeshCallback != null)
               this.EnterMeshCallback = null;
            if (this.LeaveMeshCallback != null)
               this.LeaveMeshCallback = null;
         }
         base.DisposeInternal(disposingManaged);
      }

      public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
      {
         // Ensures the static constructor of SoNetBase has run before the native call; a null
         // catalog pointer returns null instead of a wrapper.
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         global::SoNodekitCatalog* ptr = Methods.PoMeshProbePoint_GetClassNodekitCatalog();
         SoNodekitCatalog instance;
         if (ptr == null)
            instance = null;
         else
            instance = SoNetBase.GetInstance<SoNodekitCatalog>((IntPtr)ptr);
         return instance;
      }
   }
}
