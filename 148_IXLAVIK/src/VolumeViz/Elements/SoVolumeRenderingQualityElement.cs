/*
 * Wraps a native state element whose native setter takes a SoVolumeRenderingQuality node. The
 * static Set method turns the state, the node and the quality node into native handles and hands
 * all three to Module1.sbu. SetElt passes this element's handle and the node's handle to a native
 * setter, and CallSetElt lets code in this assembly reach SetElt through virtual dispatch. Every
 * static entry point and constructor checks classInitialized, which the static constructor sets
 * before it runs SoNetBase's initializer and Module1.qcg.
 */
namespace IXLAVIK.VolumeViz.Elements
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;


   public class SoVolumeRenderingQualityElement : IXLAVIK.Inventor.Elements.SoReplacedElement
   {
      static bool classInitialized; // default = false

      static void NativeDerivedClassInit()
      {
         if(!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
         Module1.qcg();
      }
      
      protected internal unsafe SoVolumeRenderingQualityElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable) 
      {
         if(!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
         SetUnmanagedHandle(new IntPtr(obj.ToPointer()));
         InitializeManagedFields();
      }

      protected internal SoVolumeRenderingQualityElement(ConstructorCommand c)
         : base(c)
      {
         if(!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
      }

      static SoVolumeRenderingQualityElement()
      {
         classInitialized = true;
         RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
         NativeDerivedClassInit();
      }

      /// <summary>
      /// Exposes the protected SetElt to callers within this assembly.
      /// </summary>
      /// <summary>
      /// Stores the node in this element; the element keeps it on its native side.
      /// </summary>
      protected virtual unsafe void SetElt(IXLAVIK.VolumeViz.Nodes.SoVolumeRenderingQuality vrq)
      {
        global::Module1.SoVolumeRenderingQualityElement_setElt(UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(vrq).ToPointer());
        // Keeps this wrapper reachable until the native call above has returned, so the collector
        // cannot reclaim it while its raw handle is still in use.
        System.GC.KeepAlive(this);
      }

      internal void CallSetElt(IXLAVIK.VolumeViz.Nodes.SoVolumeRenderingQuality vrq)
      {   
         // Calls through the virtual method, so an override in a subclass is the one that runs.
         this.SetElt(vrq);
      }


      /// <summary>
      /// Hidden from editors and marked obsolete; it returns whatever Module1.sbt yields once the
      /// initialization check passes.
      /// </summary>
      [Obsolete("")] [EditorBrowsable(EditorBrowsableState.Never)]
      public static int GetClassStackIndex()
      {
         if(!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
         return Module1.sbt();
      }

      public unsafe static void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.VolumeViz.Nodes.SoVolumeRenderingQuality vrq)
      {
         if(!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
         IntPtr __state = SoNetBase.GetUnmanagedHandle(state);
         IntPtr __node = SoNetBase.GetUnmanagedHandle(node);
         IntPtr __vrq = SoNetBase.GetUnmanagedHandle(vrq);
         Module1.sbu(
            (SoState*)__state.ToPointer(), 
            (SoNode*)__node.ToPointer(), 
            (SoVolumeRenderingQuality*)__vrq.ToPointer());
          // The three KeepAlive calls hold the managed objects alive until after Module1.sbu
          // returns, because only raw pointers were passed to it.
          GC.KeepAlive(state);
          GC.KeepAlive(node);
          GC.KeepAlive(vrq);
      }
        
   }
   
}
