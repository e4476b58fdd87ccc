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
           /// Class for Switch nodes 
           /// </summary>
           /// <remarks>
           /// <para><i>File format/default</i>:</para>
           /// <para><code>
           /// Switch {
           ///    whichChild 3
           /// }
           /// </code></para>
           /// <para>
           /// In contrast to derived Switch classes (e.g. <see cref="IXLAVIK.Inventor.Nodes.SoTransformSeparator"/>, <see cref="IXLAVIK.Inventor.Nodes.SoLevelOfDetail"/>), which implicitly save/restore the traversal state, SoSwitch only traverses one child at a time based on the value of its <see cref="IXLAVIK.Inventor.Nodes.SoSwitch.whichChild"/> field.
           /// </para>
           /// </remarks>
           /// \ingroup NODES
           public partial class SoSwitch : SoGroup
            {
#region Public Properties


               ///<summary>
               /// Index of child to traverse, numbering from 0, or <see cref="IXLAVIK.Inventor.Nodes.SoSwitch.WhichChild.SO_SWITCH_NONE"/>, <see cref="IXLAVIK.Inventor.Nodes.SoSwitch.WhichChild.SO_SWITCH_INHERIT"/>, <see cref="IXLAVIK.Inventor.Nodes.SoSwitch.WhichChild.SO_SWITCH_ALL"/>. As a special case, the value of <see cref="IXLAVIK.Inventor.Nodes.SoSwitch.WhichChild.SO_SWITCH_INHERIT"/> means that the switch will use the child index specified in its state, instead of using its own local value.
               ///</summary>
               public SoSFInt32 whichChild { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_whichChild;} }


               /// <summary>
               /// The special values of <see cref="WhichChild"/>, also reachable on the class itself.
               /// </summary>
               public const int SO_SWITCH_NONE = WhichChild.SO_SWITCH_NONE;
               public const int SO_SWITCH_ALL = WhichChild.SO_SWITCH_ALL;
#endregion

#region Private Fields


               /// <summary>
               /// Each class has its own flag. SoSwitch and SoBlinker both keep one, because each
               /// static constructor registers only its own native class.
               /// </summary>
               private static bool classInitialized = false;
               private SoSFInt32 m_whichChild;
#endregion

#region DLL Import, Callback

static void NativeDerivedClassInit()
{
    if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
    NativeMethods.SoSwitch_InitClass();
}

#endregion

#region Methods

               ///<summary>
                ///Convenience methods for DoAction, when you want to use the path base matchIndex (also default parameter)
                ///</summary>
                /// <remarks>
                ///Convenience methods for DoAction, when you want to use the path base matchIndex (also default parameter)
                /// </remarks>
               [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
               protected void DoChild(IXLAVIK.Inventor.Actions.SoAction action) {
                   // Passing -1 as matchIndex selects the path-based default described above.
                   DoChild(action, /* matchIndex = */ -1);
               }

               protected unsafe void DoChild(IXLAVIK.Inventor.Actions.SoAction action, int matchIndex)
               {
                   global::Module1.SoSwitch_doChild((global::SoSwitch*)UnmanagedHandle.ToPointer(), (global::SoAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), matchIndex);
                   GC.KeepAlive(action);
                   GC.KeepAlive(this);
               }

               /// <summary>
               /// Internal relays that let code in this assembly reach the protected DoChild; the
               /// one-argument form forwards -1 just as DoChild does.
               /// </summary>
               internal void CallDoChild(IXLAVIK.Inventor.Actions.SoAction action) {
                   CallDoChild(action, -1);
               }

               internal void CallDoChild(IXLAVIK.Inventor.Actions.SoAction action, int matchIndex) {
                   DoChild(action, matchIndex);
               }

               /// <summary>
               /// Constructor to be used inheritly by client derived classes if any.
               /// </summary>
               /// <param name="c">Constructor commands.</param>
               protected internal SoSwitch(SoNetBase.ConstructorCommand c) : base(c) {
                   bool initializationFlag=false;try {
                   if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                   initializationFlag = true;
                   } finally { 
                       if (!initializationFlag) { 
                           Dispose(true);
                       }
                   }
               }

               /// <summary>
               /// Constructor to be used internally by the native library.
               /// </summary>
               /// <param name="obj">Unmanaged object.</param>
               /// <param name="c">Constructor commands.</param>
               protected internal unsafe SoSwitch(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CM_STUB) {
                   // Wraps an existing native switch. If binding fails, the finally block disposes
                   // the partial object.
                   bool initializationFlag=false;try {
                   if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                   {
                          void* native = obj.ToPointer();
                          var native_ = new IntPtr(native);
                          SetUnmanagedHandle(native_, /* callDisposed = */true);
                   };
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
                   m_whichChild = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "whichChild")), SoNetBase.ConstructorCommand.CreateFromInstance);
                   base.InitializeManagedFields();
               }

               public unsafe SoSwitch() : this(new IntPtr(global::Module1.NewNativeObject("SoSwitch")), SoNetBase.ConstructorCommand.CreateInstance) { }

               /// <summary>
               /// Use this constructor when you know approximately how many children the switch will have.
               /// </summary>
               public SoSwitch(int nChildren) : this() { }

               /// <summary>
               /// Sets the flag, initialises SoNetBase, then registers the native class. The
               /// registration call throws if the flag is not yet set.
               /// </summary>
               static SoSwitch() {
                   classInitialized = true;
                   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                   NativeDerivedClassInit();
               }
#endregion

#region Nested type(s)


               ///<summary>
               /// Special values for <see cref="IXLAVIK.Inventor.Nodes.SoSwitch.whichChild"/> field.
               ///</summary>
               public static class WhichChild
               {
                   ///<summary>
                    ///is used to display nothing in the scene graph. It is the value to use to set the whichChild field to default value ((where/how many...) ) equivalent to whichChild = -1.
                    ///</summary>
                   public const int SO_SWITCH_NONE = -1;
                   ///<summary>
                    ///allows the children to inherit which child to traverse via the traversal state (SoSwitchElement).
                    ///</summary>
                   public const int SO_SWITCH_INHERIT = -2;
                   ///<summary>
                    ///is used to activate a mode that allows the traversal to traverse all the scene children.
                    ///</summary>
                   public const int SO_SWITCH_ALL = -3;
               }
#endregion
            }

#region Native functions

internal unsafe partial class NativeMethods
{

[DllImport("oivwrapper", EntryPoint = "clyz", CallingConvention = CallingConvention.Cdecl)]
internal static extern void SoSwitch_InitClass();
}
#endregion
        }
    }
}
