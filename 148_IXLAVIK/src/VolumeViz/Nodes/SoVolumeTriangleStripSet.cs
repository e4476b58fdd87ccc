/*
 * Wraps a native triangle strip set used for volume geometry. Six protected virtual hooks pass
 * each rendering, vertex-counting, bounding-box and primitive request to the matching static
 * method of SoVolumeGeometryHelper, passing this. The internal Call methods invoke those hooks
 * through virtual dispatch, so a subclass override replaces the helper call. Construction follows
 * the same pattern as the other wrappers: a classInitialized check, handle storage and field
 * binding for adopted pointers, and disposal if any of it throws.
 */
namespace IXLAVIK.VolumeViz.Nodes
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Details;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Misc;

   
   public class SoVolumeTriangleStripSet : IXLAVIK.Inventor.Nodes.SoTriangleStripSet
   {
      #region Enums to handle native enums

      /// <summary>
      /// NEAREST = 0 and LINEAR = 1; the interpolation field below is typed by
      /// SoVolumeShape.Interpolations instead.
      /// </summary>
      [Obsolete("Obsolete since Open Inventor 9.0.0.0. Use the enumeration SoVolumeShape::Interpolation.")] 
      [EditorBrowsable(EditorBrowsableState.Never)]
      public enum Interpolations  
      {
         NEAREST,
         LINEAR
      }

      #endregion

      #region Generic Methods and Constructors
      
      static bool classInitialized; // default = false

      static void NativeDerivedClassInit()
      {
         if(!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
         Module1.quh();
      }
      
      /// <summary>
      /// The coordinate index of vertex index.
      /// </summary>
      protected virtual int GetIndexCoord(int index)
      {
        // Passes this, so the helper answers for this shape instance; through CallGetIndexCoord,
        // an override replaces this lookup.
        return SoVolumeGeometryHelper.GetIndexCoord(this, index);
      }

      /// <summary>
      /// Renders the shape's geometry.
      /// </summary>
      protected virtual void ShapeRender(IXLAVIK.Inventor.Actions.SoGLRenderAction action)
      {
        SoVolumeGeometryHelper.ShapeRender(this, action);
      }

      /// <summary>
      /// The number of vertices of the shape in this state.
      /// </summary>
      protected virtual int GetNumVertices(IXLAVIK.Inventor.Misc.SoState state)
      {
        return SoVolumeGeometryHelper.GetNumVertices(this, state);
      }

      /// <summary>
      /// The bounding box and center of the shape.
      /// </summary>
      protected virtual void GetBBox(IXLAVIK.Inventor.Actions.SoAction action, out IXLAVIK.Inventor.SbBox3f box, out IXLAVIK.Inventor.SbVec3f center)
      {
        // Both overloads fill box and center through out parameters. This one uses
        // single-precision SbBox3f and SbVec3f, and the next uses double-precision SbXfBox3d and
        // SbVec3d.
        SoVolumeGeometryHelper.GetBBox(this, action, out box, out center);
      }

      /// <summary>
      /// The bounding box and center of the shape, in double precision.
      /// </summary>
      protected virtual void GetBBox(IXLAVIK.Inventor.Actions.SoAction action, out IXLAVIK.Inventor.SbXfBox3d box, out IXLAVIK.Inventor.SbVec3d center)
      {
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
      /// The six Call wrappers are internal entry points into the protected hooks. Because they
      /// call through virtual methods, code in this assembly gets a subclass's override when one
      /// exists.
      /// </summary>
      internal int CallGetIndexCoord(int index)
      {   
         return this.GetIndexCoord(index);
      }
      internal void CallShapeRender(IXLAVIK.Inventor.Actions.SoGLRenderAction action)
      {   
         this.ShapeRender(action);
      }
      internal int CallGetNumVertices(IXLAVIK.Inventor.Misc.SoState state)
      {   
         return this.GetNumVertices(state);
      }
      /// <summary>
      /// The overload is chosen by the out argument types: SbXfBox3d and SbVec3d reach the
      /// double-precision GetBBox, and the float types reach the other.
      /// </summary>
      internal void CallGetBBox(IXLAVIK.Inventor.Actions.SoAction action, out IXLAVIK.Inventor.SbXfBox3d box, out IXLAVIK.Inventor.SbVec3d center)
      {   
         this.GetBBox(action, out box, out center);
      }
      internal void CallGetBBox(IXLAVIK.Inventor.Actions.SoAction action, out IXLAVIK.Inventor.SbBox3f box, out IXLAVIK.Inventor.SbVec3f center)
      {   
         this.GetBBox(action, out box, out center);
      }
      internal void CallShapeGeneratePrimitives(IXLAVIK.Inventor.Actions.SoAction action)
      {   
         this.ShapeGeneratePrimitives(action);
      }
      /// <summary>
      /// Forwards c to the base and only performs the static-initialization check; a throw there
      /// disposes the object in the finally block.
      /// </summary>
      protected internal SoVolumeTriangleStripSet(ConstructorCommand c)
         : base(c)
      {
         bool success = false;
         try
         {
            if(!classInitialized)
               throw new System.Exception("Unexpected behavior of static constructors.");
            
            success = true;
         }
         finally
         {
            if(!success)
               Dispose(true);
         }      
      }
      
      /// <summary>
      /// Adopts an existing native pointer. Disable goes to the base, then the handle is stored and
      /// the fields are bound, and a throw from any step disposes the object before it propagates.
      /// </summary>
      protected internal unsafe SoVolumeTriangleStripSet(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable) 
      {
         bool success = false;
         try
         {
            if(!classInitialized)
               throw new System.Exception("Unexpected behavior of static constructors.");
                        
            SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
            InitializeManagedFields();
            
            success = true;
         }
         finally
         {
            if(!success)
               Dispose(true);
         }  
      }
      #endregion


      static SoVolumeTriangleStripSet()
      {
         // Set before SoNetBase's initializer and Module1.quh run, because NativeDerivedClassInit
         // throws while it is false.
         classInitialized = true;
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         NativeDerivedClassInit();
      }



      #region Fields
      
      
      SoSFBool m_clipGeometry;
      SoSFFloat m_offset;
      /// <summary>
      /// Typed by SoVolumeShape.Interpolations rather than the obsolete Interpolations enum above.
      /// </summary>
      SoSFEnum<SoVolumeShape.Interpolations> m_interpolation;
      #endregion

      #region Properties
      
      public SoSFBool clipGeometry 
      { 
         get 
         { 
            // All three properties check HasDispose first and then return the stored wrapper, the
            // same instance on every call.
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_clipGeometry;
         } 
      }
      
      public SoSFFloat offset 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_offset;
         } 
      }
      
      public SoSFEnum<SoVolumeShape.Interpolations> interpolation 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_interpolation;
         } 
      }
      #endregion
   }
}
