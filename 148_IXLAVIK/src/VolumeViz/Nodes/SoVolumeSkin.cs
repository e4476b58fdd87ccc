/*
 * Wraps a native volume-skin node, a subclass of SoSlice, for managed code. The public constructor
 * creates the native object by class name and passes it to the pointer constructor. That
 * constructor stores the handle and binds the managed fields inside a try block, which disposes
 * the object if any step throws. The static constructor sets classInitialized, then runs
 * SoNetBase's initializer and Module1.qkm, and every constructor checks that flag.
 */
namespace IXLAVIK.VolumeViz.Nodes
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Details;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;

   public class SoVolumeSkin : SoSlice
   {
      #region Enums to handle native enums

      /// <summary>
      /// Numbered FRONT = 0, BACK = 1 and FRONT_AND_BACK = 2, and used as the type of the faceMode
      /// field.
      /// </summary>
      public enum FaceModes  
      {
         FRONT,
         BACK,
         FRONT_AND_BACK
      }

      #endregion

      #region Generic Methods and Constructors
      
      static bool classInitialized; // default = false

      static void NativeDerivedClassInit()
      {
         if(!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
         Module1.qkm();
      }
      
      /// <summary>
      /// Forwards c to the base unchanged and binds nothing; only the static-initialization check
      /// runs inside the try.
      /// </summary>
      protected internal SoVolumeSkin(ConstructorCommand c)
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
      
      protected internal unsafe SoVolumeSkin(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable) 
      {
         bool success = false;
         try
         {
            if(!classInitialized)
               throw new System.Exception("Unexpected behavior of static constructors.");
                       
            // Stored before InitializeManagedFields runs, the same order that the other pointer
            // constructors keep.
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

      /// <summary>
      /// Chains to the pointer constructor with CreateInstance, so a new native object goes through
      /// the same handle and field setup as an adopted one.
      /// </summary>
      public unsafe SoVolumeSkin() : this(new IntPtr(global::Module1.NewNativeObject("SoVolumeSkin")), ConstructorCommand.CreateInstance) { }
      #endregion


      static SoVolumeSkin()
      {
         classInitialized = true;
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         NativeDerivedClassInit();
      }



      #region Fields
      
      SoSFInt32 m_dataSetId;
      SoSFEnum<FaceModes> m_faceMode;

      #endregion

      #region Properties

      /// <summary>
      /// Both getters throw ObjectDisposedException after disposal and otherwise return the stored
      /// wrapper unchanged.
      /// </summary>
      public SoSFInt32 dataSetId 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_dataSetId;
         } 
      }
      public SoSFEnum<FaceModes> faceMode 
      { 
         get 
         { 
            if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return  m_faceMode;
         } 
      }
      #endregion
   }
}
