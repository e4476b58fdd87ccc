/*
 * Exposes a volume-rendering quality node to managed code as a set of field wrappers bound to one
 * native object. The public constructor creates the native object by class name and passes its
 * pointer to the pointer constructor. That constructor stores the handle and then runs
 * InitializeManagedFields, which binds each of the 29 wrappers to the native field found by name
 * and afterwards lets the base class bind its own. Properties are read-only accessors to those
 * wrappers and throw once the object is disposed. If any construction step fails, the partly built
 * object is disposed before the exception leaves.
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
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Capi;

   
   public class SoVolumeRenderingQuality : SoVolumeShader
   {
      #region Enums to handle native enums

      /// <summary>
      /// Bit flags, so several methods can be combined: LUMINANCE | GRADIENT is 1 + 4 = 5, and such
      /// values are read through the SoSFBitMask field edgeDetect2DMethod.
      /// </summary>
      [Flags]
      public enum EdgeDetect2DMethods  
      {
            /// <summary>
            /// Each value is a power of two, so each method has its own bit; a further flag would
            /// need the next free bit, 8, to stay combinable.
            /// </summary>
            LUMINANCE = 1,
            DEPTH = 2,
            GRADIENT = 4
      }

      /// <summary>
      /// Values take the default numbering LOW = 0, MEDIUM = 1 and HIGH = 2, and they type the
      /// gradientQuality enum field.
      /// </summary>
      public enum GradientQualities  
      {
         LOW,
         MEDIUM,
         HIGH
      }
      
      /// <summary>
      /// Types the obsolete lightingModel field. The Obsolete attribute turns each use into a
      /// compiler warning, and EditorBrowsable hides it from code completion.
      /// </summary>
      [Obsolete("Obsolete since Open Inventor 10.0.0.0. No longer used. OPENGL mode is always used.")] 
      [EditorBrowsable(EditorBrowsableState.Never)]
      public enum LightingModels  
      {
         IXLAVIK6,
         OPENGL
      }

      #endregion

      #region Generic Methods and Constructors
      /// <summary>
      /// Set by the static constructor. Every constructor and NativeDerivedClassInit throws while
      /// it is still false, which happens if code reaches them before the type initializer has set
      /// it, for example through a circular chain of type initializers.
      /// </summary>
      static bool classInitialized; // default = false

      static void NativeDerivedClassInit()
      {
         if(!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
         Module1.qap();
      }
      
      /// <summary>
      /// Adopts an existing native object. ConstructorCommand.Disable is passed to the base instead
      /// of c, and this constructor then stores the handle and binds the fields itself.
      /// </summary>
      protected internal unsafe SoVolumeRenderingQuality(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable) 
      {
         // Records whether construction finished; the finally block reads it to decide whether to
         // dispose.
         bool success = false;
         try
         {
            if(!classInitialized)
               throw new System.Exception("Unexpected behavior of static constructors.");
                        
            // The handle must be in place before the next line, because InitializeManagedFields
            // reads UnmanagedHandle for every field lookup.
            SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
            InitializeManagedFields();
            
            // Reached only when every step above succeeded.
            success = true;
         }
         finally
         {
            // Covers a throw from the check, from SetUnmanagedHandle or from
            // InitializeManagedFields, so a failed constructor does not leave a half-bound object
            // undisposed.
            if(!success)
               Dispose(true);
         }  
      }

      /// <summary>
      /// Hides the base method with new rather than overriding it, so the call in this class's
      /// pointer constructor resolves here. The base fields are bound by the explicit call at the
      /// end.
      /// </summary>
      protected new unsafe void InitializeManagedFields()
      {
         // Each wrapper is built from the pointer that SoFieldContainer_addField returns for the
         // quoted field name. The string, not the C# member name, decides which native field a
         // wrapper controls. CreateFromInstance is passed for every one of them.
         m_lighting = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lighting")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_preIntegrated = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "preIntegrated")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_jittering = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "jittering")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_gradientThreshold = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradientThreshold")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_edgeColoring = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "edgeColoring")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_edgeColor = new SoSFColor(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "edgeColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_edgeThreshold = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "edgeThreshold")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_boundaryOpacity = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "boundaryOpacity")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_boundaryOpacityIntensity = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "boundaryOpacityIntensity")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_boundaryOpacityThreshold = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "boundaryOpacityThreshold")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_edgeDetect2D = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "edgeDetect2D")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_edgeDetect2DInnerThreshold = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "edgeDetect2DInnerThreshold")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_edgeDetect2DOuterThreshold = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "edgeDetect2DOuterThreshold")), SoNetBase.ConstructorCommand.CreateFromInstance);
         // The generic argument ties the native bit-mask field to EdgeDetect2DMethods, so values
         // read through this wrapper are typed by those flags.
         m_edgeDetect2DMethod = new SoSFBitMask<EdgeDetect2DMethods>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "edgeDetect2DMethod")), SoNetBase.ConstructorCommand.CreateFromInstance);
         // Likewise ties the native enum field gradientQuality to GradientQualities.
         m_gradientQuality = new SoSFEnum<GradientQualities>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradientQuality")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_colorInterpolation = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "colorInterpolation")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_surfaceScalarExponent = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "surfaceScalarExponent")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_unnormalizedGradientExponent = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "unnormalizedGradientExponent")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_segmentedInterpolation = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "segmentedInterpolation")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_segmentedInterpolationThreshold = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "segmentedInterpolationThreshold")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_voxelizedRendering = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "voxelizedRendering")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_voxelOutline = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "voxelOutline")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_voxelOutlineThreshold = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "voxelOutlineThreshold")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_voxelOutlineWidth = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "voxelOutlineWidth")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_voxelOutlineColor = new SoSFColor(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "voxelOutlineColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_ambientOcclusion = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "ambientOcclusion")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_deferredLighting = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "deferredLighting")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_cubicInterpolation = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "cubicInterpolation")), SoNetBase.ConstructorCommand.CreateFromInstance);
         // The two obsolete fields are still bound here, so their properties return bound wrappers
         // even though the attributes discourage their use.
         m_lightingModel = new SoSFEnum<LightingModels>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lightingModel")), SoNetBase.ConstructorCommand.CreateFromInstance);
         // Runs after this class's fields are bound, so the base class's wrappers on the same
         // native object are created last.
         base.InitializeManagedFields();
      }

      /// <summary>
      /// Creates the native object from its class name and hands the raw pointer to the pointer
      /// constructor with CreateInstance. A new object therefore goes through the same handle and
      /// field setup as an adopted one.
      /// </summary>
      public unsafe SoVolumeRenderingQuality() : this(new IntPtr(global::Module1.NewNativeObject("SoVolumeRenderingQuality")), SoNetBase.ConstructorCommand.CreateInstance) { }

      /// <summary>
      /// Passes c straight to the base and binds no fields. Inside the try, only the
      /// static-initialization check can throw, and that triggers Dispose.
      /// </summary>
      protected internal SoVolumeRenderingQuality(ConstructorCommand c)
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

      #endregion


      static SoVolumeRenderingQuality()
      {
         // Set before the base initializer and NativeDerivedClassInit run, since
         // NativeDerivedClassInit throws while it is false.
         classInitialized = true;
         // Forces SoVolumeShader's static setup to run before this class registers with the native
         // side.
         RuntimeHelpers.RunClassConstructor(typeof(SoVolumeShader).TypeHandle);
         // Calls Module1.qap once the base type has been initialized.
         NativeDerivedClassInit();
      }



      #region Fields

   
      /// <summary>
      /// Each field holds the wrapper bound in InitializeManagedFields. The matching property hands
      /// it out as is, so every caller shares one wrapper per native field.
      /// </summary>
      SoSFBool m_lighting;
      SoSFBool m_preIntegrated;
      SoSFBool m_jittering;
      SoSFFloat m_gradientThreshold;
      SoSFBool m_edgeColoring;
      SoSFColor m_edgeColor;
      SoSFFloat m_edgeThreshold;
      SoSFBool m_boundaryOpacity;
      SoSFFloat m_boundaryOpacityIntensity;
      SoSFFloat m_boundaryOpacityThreshold;
      SoSFBool m_edgeDetect2D;
      SoSFFloat m_edgeDetect2DInnerThreshold;
      SoSFFloat m_edgeDetect2DOuterThreshold;
      /// <summary>
      /// Bit-mask field over EdgeDetect2DMethods, so several flags can be set at once.
      /// </summary>
      SoSFBitMask<EdgeDetect2DMethods> m_edgeDetect2DMethod;
      SoSFEnum<GradientQualities> m_gradientQuality;
      SoSFBool m_colorInterpolation;
      SoSFFloat m_surfaceScalarExponent;
      SoSFFloat m_unnormalizedGradientExponent;
      SoSFBool m_segmentedInterpolation;
      SoSFFloat m_segmentedInterpolationThreshold;
      SoSFBool m_voxelizedRendering;
      SoSFBool m_voxelOutline;
      SoSFFloat m_voxelOutlineThreshold;
      SoSFFloat m_voxelOutlineWidth;
      SoSFColor m_voxelOutlineColor;
      SoSFBool m_ambientOcclusion;
      SoSFBool m_deferredLighting;

      /// <summary>
      /// Any reference to this field draws a compiler warning, and the field stays out of
      /// completion lists. It is still bound during construction.
      /// </summary>
      [Obsolete("See documentation for more details.")] 
      [EditorBrowsable(EditorBrowsableState.Never)]
      SoSFBool m_cubicInterpolation;
      
      [Obsolete("See documentation for more details.")] 
      [EditorBrowsable(EditorBrowsableState.Never)]
      SoSFEnum<LightingModels> m_lightingModel;
     
      #endregion

      #region Properties
      
      
      /// <summary>
      /// Getter only: callers work through the returned wrapper, which is the same instance on
      /// every call, and cannot replace it.
      /// </summary>
      public SoSFBool lighting 
      { 
         get 
         { 
            // HasDispose guards every property in this class the same way, so reading any wrapper
            // after disposal throws ObjectDisposedException instead of returning the stored
            // wrapper.
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_lighting;
         } 
      }
      
      public SoSFBool preIntegrated 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_preIntegrated;
         } 
      }
      
      public SoSFBool jittering 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_jittering;
         } 
      }
      
      public SoSFFloat gradientThreshold 
      { 
         get 
         { 
            // Float wrappers are returned exactly like the bool ones; this class makes no range
            // check on any threshold or exponent.
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_gradientThreshold;
         } 
      }
      
      public SoSFBool edgeColoring 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_edgeColoring;
         } 
      }
      
      public SoSFColor edgeColor 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_edgeColor;
         } 
      }
      
      public SoSFFloat edgeThreshold 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_edgeThreshold;
         } 
      }
      
      public SoSFBool boundaryOpacity 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_boundaryOpacity;
         } 
      }
      
      public SoSFFloat boundaryOpacityIntensity 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_boundaryOpacityIntensity;
         } 
      }
      
      public SoSFFloat boundaryOpacityThreshold 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_boundaryOpacityThreshold;
         } 
      }
      
      public SoSFBool edgeDetect2D 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_edgeDetect2D;
         } 
      }
      
      public SoSFFloat edgeDetect2DInnerThreshold 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_edgeDetect2DInnerThreshold;
         } 
      }
      
      public SoSFFloat edgeDetect2DOuterThreshold 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_edgeDetect2DOuterThreshold;
         } 
      }
      
      /// <summary>
      /// Returns the bit-mask wrapper; combining values such as DEPTH | GRADIENT = 2 + 4 = 6
      /// selects both methods together.
      /// </summary>
      public SoSFBitMask<EdgeDetect2DMethods> edgeDetect2DMethod 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_edgeDetect2DMethod;
         } 
      }
      
      public SoSFEnum<GradientQualities> gradientQuality 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_gradientQuality;
         } 
      }
      
      public SoSFBool colorInterpolation 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_colorInterpolation;
         } 
      }
      
      public SoSFFloat surfaceScalarExponent 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_surfaceScalarExponent;
         } 
      }
      
      public SoSFFloat unnormalizedGradientExponent 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_unnormalizedGradientExponent;
         } 
      }
      
      public SoSFBool segmentedInterpolation 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_segmentedInterpolation;
         } 
      }
      
      public SoSFFloat segmentedInterpolationThreshold 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_segmentedInterpolationThreshold;
         } 
      }
      
      public SoSFBool voxelizedRendering 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_voxelizedRendering;
         } 
      }
      
      public SoSFBool voxelOutline 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_voxelOutline;
         } 
      }
      
      public SoSFFloat voxelOutlineThreshold 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_voxelOutlineThreshold;
         } 
      }
      
      public SoSFFloat voxelOutlineWidth 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_voxelOutlineWidth;
         } 
      }
      
      public SoSFColor voxelOutlineColor 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_voxelOutlineColor;
         } 
      }
      
      /// <summary>
      /// ambientOcclusion and deferredLighting follow the same guard-and-return pattern; neither
      /// getter touches the native object.
      /// </summary>
      public SoSFBool ambientOcclusion 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_ambientOcclusion;
         } 
      }
      
      public SoSFBool deferredLighting 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_deferredLighting;
         } 
      }
      
      /// <summary>
      /// Still returns the bound wrapper after the disposal check, so existing callers keep working
      /// but compile with a warning.
      /// </summary>
      [Obsolete("Obsolete since Open Inventor 9.3.0.0. Use SoVolumeShape::interpolation field instead.")] 
      [EditorBrowsable(EditorBrowsableState.Never)]
      public SoSFBool cubicInterpolation 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_cubicInterpolation;
         } 
      }
      
      /// <summary>
      /// Same pattern as cubicInterpolation: the wrapper is bound and returned, but any use
      /// compiles with a warning and the member is hidden from completion.
      /// </summary>
      [Obsolete("Obsolete since Open Inventor 10.0.0.0. No longer used. OPENGL mode is always used.")] 
      [EditorBrowsable(EditorBrowsableState.Never)]
      public SoSFEnum<LightingModels> lightingModel 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_lightingModel;
         } 
      }
      #endregion
   }
}
