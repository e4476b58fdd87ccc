namespace IXLAVIK
{
    namespace Inventor
    {
        namespace Nodes
        {
           using IXLAVIK.Inventor.Fields;

            using System;
            using System.Runtime.InteropServices;
            using System.Runtime.CompilerServices;

           /// <summary>
           /// Class of shadow group nodes.
           /// </summary>
           /// \ingroup NODES
           public partial class SoShadowGroup : SoGroup
            {
#region Public Properties


               ///<summary>
               /// toggles shadows on/off. Use the static method SoShadowGroup::isSupported() to check whether shadows are supported.
               ///</summary>
               public SoSFBool isActive { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_isActive;} }
               ///<summary>
               /// Alters the apparent darkness of generated shadows. Values greater than zero cause shadows to appear darker, while values less than zero cause sahdows to appear lighter. Default value is 0.0.
               ///</summary>
               public SoSFFloat intensity { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_intensity;} }
               ///<summary>
               /// The precision of the shadow maps in bits per pixel. Values less than 32 bits will result in either signed or unsigned integers depending on the graphics platform.
               ///</summary>
               public SoSFFloat precision { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_precision;} }
               ///<summary>
               /// Alters the quality of the shadow map generated. A value of 0.0 will result in no shadow map scaling (default). Negative values will result in downscaling of the shadow maps, while positive values will cause higher quality shadow map generation at some substantial performance cost.
               ///</summary>
               public SoSFFloat quality { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_quality;} }
               ///<summary>
               /// Enable or disable shadow caching.
               ///</summary>
               /// <remarks>
               /// This parameter is only effective if the node's visibility flag (see SoShadowGroup::VisibilityFlag) is set to SoShadowGroup::VisibilityFlag::ABSOLUTE_RADIUS. In this case, if shadow caching is enabled, the node will render the scene graph using off-screen render targets then render the shadows and merge the scene graph with the generated shadows texture. This could significantly increase fps but is very memory consuming.
               /// </remarks>
               public SoSFBool shadowCachingEnabled { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_shadowCachingEnabled;} }
               ///<summary>
               /// The shadow visibility radius. The visibility flag (see SoShadowGroup::VisibilityFlag) determines the semantic of this parameter.
               ///</summary>
               public SoSFFloat visibilityRadius { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_visibilityRadius;} }
               ///<summary>
               /// Alters the semantic of how the visibility radius parameter is computed
               ///</summary>
               /// <remarks>
               /// (see SoShadowGroup::VisibilityRadius).
               /// </remarks>
               public SoSFEnum<SoShadowGroup.VisibilityFlags> visibilityFlag { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_visibilityFlag;} }
               ///<summary>
               /// the amount of pixels used to blur the shadows' edges. The higher this value is the softer the shadow become.
               ///</summary>
               public SoSFInt32 smoothFactor { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_smoothFactor;} }
               ///<summary>
               /// equivelant, in the 0-1 range, of SoShadowStyle's epsVSM.
               ///</summary>
               public SoSFFloat minVariance { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_minVariance;} }
               ///<summary>
               /// Controls the "light bleeding reduction" of the shadowing method, in the 0-1 range. use values close to zero. Values lower than zero are silently clamped to zero.
               ///</summary>
               public SoSFFloat lightBleedingReduction { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_lightBleedingReduction;} }
               ///<summary>
               /// The shadowing method to use.
               ///</summary>
               public SoSFEnum<SoShadowGroup.ShadowingMethods> method { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_method;} }


#endregion

#region Nested type(s)


               ///<summary>
               /// the "shadowing method" to use. At the moment, only variance shadow mapping is supported.
               ///</summary>
               /// <remarks>
               /// In the end, this parameter basically determines which shaders are used to perform the shadows.
               /// </remarks>
               public enum ShadowingMethods
               {
                   /// <summary>
                   /// Use VSM.
                   /// </summary>
                   VARIANCE_SHADOW_MAP = 0
               }

               ///<summary>
                ///Alters the semantic of how the visibility radius parameter is computed
                ///</summary>
                /// <remarks>
                /// (see SoShadowGroup::VisibilityRadius).
                /// </remarks>
               public enum VisibilityFlags
               {
                   /// <summary>
                   /// The visibility radius is the absolute radius, expressed in world coordinates.
                   /// </summary>
                   ABSOLUTE_RADIUS = 0,
                   /// <summary>
                   /// The visibility radius is the mutiplicative factor to apply to the world longest bbox edge.
                   /// </summary>
                   LONGEST_BBOX_EDGE_FACTOR = 1
               }

#endregion

#region Private Fields

               /// <summary>
               /// Backing stores for the public field properties, set in InitializeManagedFields
               /// and read through the disposal-checked getters.
               /// </summary>
               private SoSFFloat m_minVariance;
               private SoSFInt32 m_smoothFactor;
               private SoSFEnum<SoShadowGroup.VisibilityFlags> m_visibilityFlag;
               /// <summary>
               /// Set true first in the static constructor; the constructors and IsSupported throw
               /// while it is false.
               /// </summary>
               private static bool classInitialized = false;
               private SoSFEnum<SoShadowGroup.ShadowingMethods> m_method;
               private SoSFFloat m_lightBleedingReduction;
               private SoSFFloat m_precision;
               private SoSFFloat m_intensity;
               private SoSFBool m_isActive;
               private SoSFFloat m_visibilityRadius;
               private SoSFBool m_shadowCachingEnabled;
               private SoSFFloat m_quality;
#endregion

#region DLL Import, Callback

/// <summary>
/// Reachable only from the static constructor after SoNetBase is initialised; it throws if the flag
/// has not been set.
/// </summary>
static void NativeDerivedClassInit()
{
    if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
    NativeMethods.SoShadowGroup_InitClass();
}

#endregion

#region Methods


               /// <summary>
               /// Constructor to be used internally by the native library.
               /// </summary>
               /// <param name="obj">Unmanaged object.</param>
               /// <param name="c">Constructor commands.</param>
               protected internal unsafe SoShadowGroup(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CM_STUB) {
                   // Wraps an existing native node. The finally block disposes the partial object
                   // if binding or field setup throws.
                   bool initializationFlag=false;try {
                   if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                   {
                          void* native = obj.ToPointer();
                          var native_ = new IntPtr(native);
                          SetUnmanagedHandle(native_, /* callDisposed = */true);
                   };
                   // Must follow SetUnmanagedHandle, because the fields are bound to that native
                   // node.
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
                   m_minVariance = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "minVariance")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   m_smoothFactor = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "smoothFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   m_visibilityFlag = new SoSFEnum<SoShadowGroup.VisibilityFlags>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "visibilityFlag")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   m_method = new SoSFEnum<SoShadowGroup.ShadowingMethods>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "method")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   m_lightBleedingReduction = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lightBleedingReduction")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   m_precision = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precision")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   m_intensity = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensity")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   m_isActive = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isActive")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   m_visibilityRadius = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "visibilityRadius")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   m_shadowCachingEnabled = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "shadowCachingEnabled")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   m_quality = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "quality")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   base.InitializeManagedFields();
               }

               /// <summary>
               /// Constructor to be used inheritly by client derived classes if any.
               /// </summary>
               /// <param name="c">Constructor commands.</param>
               protected internal SoShadowGroup(SoNetBase.ConstructorCommand c) : base(c) {
                   // This constructor is for derived classes; it only checks that the static setup
                   // has run and leaves the rest to the base constructor.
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
               /// Indicates whether the given method is supported by the underlying graphics hardware. Please use this before enabling shadows on any scene graph to avoid unsightly black boxes instead of shadows on your 3D scene.
               ///</summary>
               /// <param name="method">the shadowing method to query support for.</param>
               /// <returns>TRUE, if the given method is supported, FALSE otherwise.</returns>
               /// <remarks>
               /// Current hardware shadow support isn't complete yet, so it is quite possible for new graphics configurations to return FALSE from this method even when the method is actually supported.
               /// </remarks>
               [return: MarshalAsAttribute(UnmanagedType.U1)]
               public static bool IsSupported(SoShadowGroup.ShadowingMethods method) {
                   // A static entry point, so it checks the flag itself. It needs no instance and
                   // no GL state, and calls the native side with the enum's integer value.
                   if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                   bool _retval;
                   // The enum is sent as its integer value, so VARIANCE_SHADOW_MAP goes out as 0.
                   // Any non-zero result means supported.
                   _retval = (NativeMethods.SoShadowGroup_IsSupported((int)method) != 0);
                   return _retval;
               }

               ///<summary>
               /// Calls IsSupported(ShadowingMethod method).
               ///</summary>
               /// <returns>TRUE, if the given method is supported, FALSE otherwise.</returns>
               /// <remarks>
               /// Current hardware shadow support isn't complete yet, so it is quite possible for new graphics configurations to return FALSE from this method even when the method is actually supported.
               /// </remarks>
               [return: MarshalAsAttribute(UnmanagedType.U1)]
               public static bool IsSupported() {
                   if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                   bool _retval;
                   // Queries only VARIANCE_SHADOW_MAP, the single method this enum defines.
                   _retval = IsSupported(ShadowingMethods.VARIANCE_SHADOW_MAP);
                   return _retval;
               }

               /// <summary>
               /// Here the static constructor comes after the methods, but the field initialiser
               /// still sets the flag to false before this body sets it to true, so the order
               /// within the file does not matter.
               /// </summary>
               static SoShadowGroup() {
                   classInitialized = true;
                   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                   NativeDerivedClassInit();
               }
#endregion
            }

#region Native functions

internal unsafe partial class NativeMethods
{

[DllImport("oivwrapper", EntryPoint = "ckst", CallingConvention = CallingConvention.Cdecl)]
internal static extern void SoShadowGroup_InitClass();
}
internal unsafe partial class NativeMethods
{

/// <summary>
/// The method is passed by value as an int, matching the cast in IsSupported.
/// </summary>
[DllImport("oivwrapper", EntryPoint = "dbvm", CallingConvention = CallingConvention.Cdecl)]
internal static extern int SoShadowGroup_IsSupported(
int method);
}
#endregion
        }
    }
}
