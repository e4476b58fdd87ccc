/*
 * Wraps a native color-map node. Its float color data, interpolation, format, min, max and
 * predefined-map choice are exposed as field wrappers, and two native queries return the color
 * count and whether transparency is present. The helper constructor stores the native handle,
 * binds this class's fields by name and then binds the base fields. Every getter throws after
 * disposal. The static constructor sets the class flag before native class setup, and the
 * constructors depend on that flag.
 */
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;

namespace IXLAVIK.Inventor.Nodes
{
   public class SoColorMap : SoNode
   {
      protected internal SoColorMap(SoNetBase.ConstructorCommand c)
         : base(c)
      {
         if (!classInitialized)
             throw new System.Exception("Unexpected behavior of static constructors.");
      }
      //! C++ Helper constructor
      protected internal unsafe SoColorMap(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.ALREADY_CONSTRUCTED)
      {
         if (!classInitialized)
             throw new System.Exception("Unexpected behavior of static constructors.");
         // The handle is stored before the field lookups, which read UnmanagedHandle.
         SetUnmanagedHandle((System.IntPtr)(global::SoColorMap*)obj.ToPointer(), true);
         InitializeManagedFields();
      }

      protected new unsafe void InitializeManagedFields()
      {
         // Each name string must match the native field name, because binding is done by name
         // lookup.
         m_colorMap = new IXLAVIK.Inventor.Fields.SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "colorMap")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_interpolation = new IXLAVIK.Inventor.Fields.SoSFEnum<Interpolations>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "interpolation")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_colorMapFormat = new IXLAVIK.Inventor.Fields.SoSFEnum<ColorMapFormats>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "colorMapFormat")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_min = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "min")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_max = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "max")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_predefinedColorMap = new IXLAVIK.Inventor.Fields.SoSFEnum<PredefinedColorMaps>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "predefinedColorMap")), SoNetBase.ConstructorCommand.CreateFromInstance);
         // The base fields are bound after this class's own fields; because the method hides
         // rather than overrides, leaving out this call would leave the SoNode fields unbound.
         base.InitializeManagedFields();
      }
      /// <summary>
      /// The members take the implicit values 0 (LUMINANCE) through 4 (RGB_ALPHA).
      /// </summary>
      public enum ColorMapFormats
      {
         LUMINANCE,
         ALPHA,
         LUMINANCE_ALPHA,
         RGB,
         RGB_ALPHA,
      }

      /// <summary>
      /// NEAREST is 0 and LINEAR is 1.
      /// </summary>
      public enum Interpolations
      {
         NEAREST,
         LINEAR,
      }

      /// <summary>
      /// The sixteen members take the implicit values 0 (NONE) through 15 (INTENSITY_REVERSED), in
      /// declaration order; LABEL_256, for example, is 10.
      /// </summary>
      public enum PredefinedColorMaps
      {
         NONE,
         GRAY,
         TEMPERATURE,
         PHYSICS,
         STANDARD,
         GLOW,
         BLUE_RED,
         SEISMIC,
         BLUE_WHITE_RED,
         INTENSITY,
         LABEL_256,
         VOLREN_RED,
         VOLREN_GREEN,
         AIRWAY,
         AIRWAY_SURFACES,
         INTENSITY_REVERSED,
      }

      public IXLAVIK.Inventor.Fields.SoSFFloat min
      {
          get
          {
              // Like the other getters, this throws ObjectDisposedException once the object is
              // disposed.
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_min;
          }
      }
      public IXLAVIK.Inventor.Fields.SoSFFloat max
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_max;
          }
      }
      public IXLAVIK.Inventor.Fields.SoSFEnum<PredefinedColorMaps> predefinedColorMap
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_predefinedColorMap;
          }
      }
      public IXLAVIK.Inventor.Fields.SoSFEnum<ColorMapFormats> colorMapFormat
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_colorMapFormat;
          }
      }
      public IXLAVIK.Inventor.Fields.SoMFFloat colorMap
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_colorMap;
          }
      }
      public IXLAVIK.Inventor.Fields.SoSFEnum<Interpolations> interpolation
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_interpolation;
          }
      }
      private static void NativeDerivedClassInit()
      {
          if (!classInitialized)
              throw new System.Exception("Unexpected behavior of static constructors.");
          Module1.bsks();
      }
      private static bool classInitialized;
      static SoColorMap()
      {
          // The flag is set before NativeDerivedClassInit, which throws while it is false.
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
          NativeDerivedClassInit();
      }
      /// <summary>
      /// Each wrapper is created once in InitializeManagedFields and then returned by its getter.
      /// </summary>
      IXLAVIK.Inventor.Fields.SoMFFloat m_colorMap;
      IXLAVIK.Inventor.Fields.SoSFEnum<Interpolations> m_interpolation;
      IXLAVIK.Inventor.Fields.SoSFEnum<ColorMapFormats> m_colorMapFormat;
      IXLAVIK.Inventor.Fields.SoSFFloat m_min;
      IXLAVIK.Inventor.Fields.SoSFFloat m_max;
      IXLAVIK.Inventor.Fields.SoSFEnum<PredefinedColorMaps> m_predefinedColorMap;
      public unsafe System.UInt32 GetNumColor()
      {
          // The native unsigned count is returned unchanged, after the object has been kept alive
          // past the call.
          var returnValue = Module1.cvmq((global::SoColorMap*)UnmanagedHandle);
          System.GC.KeepAlive(this);
          return returnValue;
      }
      public unsafe System.Boolean HasTransparency()
      {
          // Any nonzero native result becomes true.
          var returnValue = (Module1.cvmr((global::SoColorMap*)UnmanagedHandle) == 0 ? false : true);
          System.GC.KeepAlive(this);
          return returnValue;
      }
   }
}
