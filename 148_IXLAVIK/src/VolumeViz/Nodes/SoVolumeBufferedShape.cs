/*
 * Wraps a native volume shape as a managed node whose three fields, interpolation, clipGeometry
 * and offset, are bound to native fields by name once an unmanaged handle is set. The static
 * constructor sets classInitialized, forces SoNetBase's static constructor to run, and then runs
 * the native class init. Every instance constructor checks that flag first and disposes the
 * half-built object if anything throws. Each protected virtual geometry method forwards to
 * SoVolumeGeometryHelper, which passes the shape's handle to a native function and keeps the shape
 * reachable until that function returns. The internal Call* methods let other code in the assembly
 * reach those protected virtuals.
 */
namespace IXLAVIK.VolumeViz.Nodes
{
using System;
using System.Runtime.InteropServices;
using DT = System.Double;
using FT = System.Single;
using int16_t = System.Int16;
using int32 = System.Int32;
using int32_t = System.Int32;
using int8_t = System.SByte;
using SbBox3f = IXLAVIK.Inventor.SbBox3f;
using SbBox3i32 = IXLAVIK.Inventor.SbBox3i32;
using SbRotation = IXLAVIK.Inventor.SbRotation;
using SbVec2f = IXLAVIK.Inventor.SbVec2f;
using SbVec2i32 = IXLAVIK.Inventor.SbVec2i32;
using SbVec2s = IXLAVIK.Inventor.SbVec2s;
using SbVec3f = IXLAVIK.Inventor.SbVec3f;
using SbVec3i32 = IXLAVIK.Inventor.SbVec3i32;
using SbVec3s = IXLAVIK.Inventor.SbVec3s;
using SoAction = IXLAVIK.Inventor.Actions.SoAction;
using SoDetail = IXLAVIK.Inventor.Details.SoDetail;
using SoDisposable = IXLAVIK.Inventor.SoDisposable;
using SoEngine = IXLAVIK.Inventor.Engines.SoEngine;
using SoField = IXLAVIK.Inventor.Fields.SoField;
using SoNode = IXLAVIK.Inventor.Nodes.SoNode;
using SoWriteAction = IXLAVIK.Inventor.Actions.SoWriteAction;
using System.Diagnostics.CodeAnalysis;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.RemoteComputing;
using IXLAVIK.Inventor.Sensors;


    public partial class SoVolumeBufferedShape : IXLAVIK.Inventor.Nodes.SoBufferedShape
    {
        /// <summary>
        /// Assigned only in InitializeManagedFields, so it stays null for an instance built through
        /// the constructor that takes only a command.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoVolumeShape.Interpolations> m_interpolation;
        /// <summary>
        /// Set only in the static constructor, before the native class init runs; each constructor
        /// and NativeDerivedClassInit throw if it is still false.
        /// </summary>
        private  static bool classInitialized = false;
        [DllImport("VolumeViz", ExactSpelling = true)]
        private static extern unsafe void ogy();

        /// <summary>
        /// Null until InitializeManagedFields binds it, so the getter returns null for an instance
        /// made with only a ConstructorCommand.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFBool m_clipGeometry = null;
        public IXLAVIK.Inventor.Fields.SoSFBool clipGeometry
        {get
            {
            // Once the object is disposed, each field getter throws rather than return a field
            // wrapper tied to that disposed object.
            if (HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
 return m_clipGeometry; }}
        private IXLAVIK.Inventor.Fields.SoSFFloat m_offset = null;
        public IXLAVIK.Inventor.Fields.SoSFFloat offset
        {get
            {
            if (HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
 return m_offset; }}
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoVolumeShape.Interpolations> interpolation
        {get
            {
            if (HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
 return m_interpolation; }}
        /// <summary>
        /// The static constructor calls this only after setting classInitialized, so the check
        /// passes on that path and throws on any earlier call.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            ogy();
        }
        /// <summary>
        /// The coordinate index of vertex index.
        /// </summary>
        protected virtual int GetIndexCoord(int index)
        {
          // Virtual dispatch lets a subclass replace this; the default asks the native geometry
          // through the shared helper.
          return SoVolumeGeometryHelper.GetIndexCoord(this, index);
        }

        /// <summary>
        /// Renders the shape's geometry.
        /// </summary>
        protected virtual void ShapeRender(IXLAVIK.Inventor.Actions.SoGLRenderAction action)
        {
          // Passes this shape and the render action to the native render path through the helper.
          SoVolumeGeometryHelper.ShapeRender(this, action);
        }

        /// <summary>
        /// The number of vertices of the shape in this state.
        /// </summary>
        protected virtual int GetNumVertices(IXLAVIK.Inventor.Misc.SoState state)
        {
          // The state is passed to native code by its unmanaged handle, and the native count is
          // returned unchanged.
          return SoVolumeGeometryHelper.GetNumVertices(this, state);
        }

        /// <summary>
        /// The bounding box and center of the shape.
        /// </summary>
        protected virtual void GetBBox(IXLAVIK.Inventor.Actions.SoAction action, out IXLAVIK.Inventor.SbBox3f box, out IXLAVIK.Inventor.SbVec3f center)
        {
          // Single-precision box and center, filled by native code and copied out through the
          // helper.
          SoVolumeGeometryHelper.GetBBox(this, action, out box, out center);
        }

        /// <summary>
        /// The bounding box and center of the shape, in double precision.
        /// </summary>
        protected virtual void GetBBox(IXLAVIK.Inventor.Actions.SoAction action, out IXLAVIK.Inventor.SbXfBox3d box, out IXLAVIK.Inventor.SbVec3d center)
        {
          // Double-precision counterpart, served by a separate native entry point.
          SoVolumeGeometryHelper.GetBBox(this, action, out box, out center);
        }

        /// <summary>
        /// Generates the shape's primitives for the action.
        /// </summary>
        protected virtual void ShapeGeneratePrimitives(IXLAVIK.Inventor.Actions.SoAction action)
        {
          SoVolumeGeometryHelper.ShapeGeneratePrimitives(this, action);
        }

        /// <summary>
        /// These internal entry points call the protected virtuals, so an override in a subclass is
        /// what actually runs when other code calls them.
        /// </summary>
        internal int CallGetIndexCoord(int index)
        {
            return GetIndexCoord(index);
        }
        internal void CallShapeGeneratePrimitives(SoAction action)
        {
            ShapeGeneratePrimitives(action);
        }
        internal int CallGetNumVertices(SoState state)
        {
            return GetNumVertices(state);
        }
        internal void CallGetBBox(SoAction action, out SbBox3f box, out SbVec3f center)
        {
            GetBBox(action, out box, out center);
        }
        internal void CallGetBBox(SoAction action, out SbXfBox3d box, out SbVec3d center)
        {
            GetBBox(action, out box, out center);
        }
        internal void CallShapeRender(IXLAVIK.Inventor.Actions.SoGLRenderAction action)
        {
            ShapeRender(action);
        }
        /// <summary>
        /// Builds the wrapper without a native handle or bound fields and lets the base constructor
        /// act on the command. If the flag check throws, finished stays false and the finally block
        /// disposes the partly built object.
        /// </summary>
        protected internal SoVolumeBufferedShape(SoNetBase.ConstructorCommand c) : base(c)
        {
            bool finished = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                finished = true;
            }
            finally
            {
                if (!finished)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Adopts an existing native object: the base is given ConstructorCommand.none, so the base
        /// creates nothing, and this constructor then sets the handle and binds the fields.
        /// </summary>
        protected internal unsafe SoVolumeBufferedShape(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.none)
        {
            bool finished = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr h;
                // The cast and rewrap keep the pointer value as it is. The handle has to be set
                // before InitializeManagedFields, which reads UnmanagedHandle.
                global::SoVolumeBufferedShape* native_initvalue = (global::SoVolumeBufferedShape*)(obj.ToPointer());
                h = new System.IntPtr(native_initvalue);
                SetUnmanagedHandle(h, true);
                InitializeManagedFields();
                finished = true;
            }
            finally
            {
                if (!finished)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Looks up each native field by its string name on the field container and wraps the
        /// returned pointer, so the names must match the native field names exactly. This class's
        /// fields are bound before the base class's fields. Because of `new`, this method hides the
        /// base one and runs only when called through this type, as the pointer constructor does.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_interpolation = new IXLAVIK.Inventor.Fields.SoSFEnum<SoVolumeShape.Interpolations>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "interpolation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_clipGeometry = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "clipGeometry")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_offset = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "offset")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The flag is set first so that the check in NativeDerivedClassInit passes, and
        /// SoNetBase's static constructor is forced to run before the native class init.
        /// </summary>
        static SoVolumeBufferedShape()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }

    /// <summary>
    /// The SoVolumeGeometry methods that SoVolumeBufferedShape, SoVolumeFaceSet, SoVolumeIndexedFaceSet,
    /// SoVolumeIndexedTriangleStripSet and SoVolumeTriangleStripSet share; the five have different
    /// bases, so their protected virtuals forward here. Each method calls the native method on the
    /// shape and keeps the shape alive until the call returns.
    /// </summary>
    internal static class SoVolumeGeometryHelper
    {
        internal static unsafe int GetIndexCoord(IXLAVIK.Inventor.Nodes.SoShape shape, int index)
        {
          // KeepAlive after the native call stops the collector from finalizing the shape while
          // native code may still be using the pointer taken from its handle.
          int result = global::Module1.SoVolumeGeometry_getIndexCoord(shape.UnmanagedHandle.ToPointer(), index);
          System.GC.KeepAlive(shape);
          return result;
        }

        internal static unsafe void ShapeRender(IXLAVIK.Inventor.Nodes.SoShape shape, IXLAVIK.Inventor.Actions.SoGLRenderAction action)
        {
          // The action's pointer comes from SoNetBase.GetUnmanagedHandle. Only the shape is kept
          // alive afterwards.
          global::Module1.SoVolumeGeometry_shapeRender(shape.UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(action).ToPointer());
          System.GC.KeepAlive(shape);
        }

        internal static unsafe int GetNumVertices(IXLAVIK.Inventor.Nodes.SoShape shape, IXLAVIK.Inventor.Misc.SoState state)
        {
          int result = global::Module1.SoVolumeGeometry_getNumVertices(shape.UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state).ToPointer());
          System.GC.KeepAlive(shape);
          return result;
        }

        internal static unsafe void GetBBox(IXLAVIK.Inventor.Nodes.SoShape shape, IXLAVIK.Inventor.Actions.SoAction action, out IXLAVIK.Inventor.SbBox3f box, out IXLAVIK.Inventor.SbVec3f center)
        {
          // Native code writes through pointers to these stack locals, which are then copied into
          // the out parameters, so the out parameters never need to be pinned.
          IXLAVIK.Inventor.SbBox3f b; IXLAVIK.Inventor.SbVec3f c;
          global::Module1.SoVolumeGeometry_getBBox(shape.UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(action).ToPointer(), &b, &c);
          System.GC.KeepAlive(shape);
          box = b; center = c;
        }

        internal static unsafe void GetBBox(IXLAVIK.Inventor.Nodes.SoShape shape, IXLAVIK.Inventor.Actions.SoAction action, out IXLAVIK.Inventor.SbXfBox3d box, out IXLAVIK.Inventor.SbVec3d center)
        {
          IXLAVIK.Inventor.SbXfBox3d b; IXLAVIK.Inventor.SbVec3d c;
          // Same pattern as the single-precision overload, but through the double-precision native
          // entry point and types.
          global::Module1.SoVolumeGeometry_getBBoxD(shape.UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(action).ToPointer(), &b, &c);
          System.GC.KeepAlive(shape);
          box = b; center = c;
        }

        internal static unsafe void ShapeGeneratePrimitives(IXLAVIK.Inventor.Nodes.SoShape shape, IXLAVIK.Inventor.Actions.SoAction action)
        {
          // Forwards the shape and action pointers, then keeps the shape alive until the native
          // call has returned.
          global::Module1.SoVolumeGeometry_shapeGeneratePrimitives(shape.UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(action).ToPointer());
          System.GC.KeepAlive(shape);
        }
    }
}
