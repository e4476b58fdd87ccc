/*
 * Wraps a native SoMultiSwitch group node and exposes its inheritMode, whichChildren and
 * traversalMode fields. It also lets subclasses, and other code in this assembly, run the native
 * doChild step for an action. Construction follows one order: the public constructor creates the
 * native object by class name and the IntPtr constructor stores that handle.
 * InitializeManagedFields then looks up each named native field and wraps it before doing the same
 * for the base class. DoChild and CallDoChild all end in one native call that receives the node,
 * the action and a match index.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
    ///<summary> Chooses which of its child nodes to traverse.</summary> 
    ///<summary> This node controls traversal of its children.</summary> 
     public partial class SoMultiSwitch : SoGroup
     {

        /// <summary>Inheritance modes</summary> 
        public enum InheritModes : int
        {
            /// <summary>NO</summary> 
            NO = 1
            , /// <summary>MODE</summary> 
            MODE = 2
            , /// <summary>LIST</summary> 
            LIST = 4
            , /// <summary>ANY</summary> 
            /// <summary>
            /// ANY equals MODE | LIST (2 | 4 = 6), so a bit test for either MODE or LIST also
            /// matches ANY, while NO uses the separate bit 1.
            /// </summary>
            ANY = 6
        }


        /// <summary>Traversal modes</summary> 
        public enum TraversalModes : int
        {
            /// <summary>NONE</summary> 
            NONE = 0
            , /// <summary>ALL</summary> 
            ALL = 1
            , /// <summary>Include</summary> 
            INCLUDE = 2
            , /// <summary>EXCLUDE</summary> 
            EXCLUDE = 3
            }

        private SoSFEnum<InheritModes> m_inheritMode;

         #region constructors


        private static bool classInitialized = true;




         #endregion constructors


         #region static methods

         static SoMultiSwitch()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }



        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            unsafe
            {
                Module1.cebe();
            }
        }


        /// <summary>Traverses the selected child for the given action.</summary>
        /// <param name="action">A SoAction </param>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected void DoChild(SoAction action)
        {
            // Uses -1 as the match index; the overload below passes it to the native side
            // unchanged.
            DoChild(action, -1);
        }

        protected unsafe void DoChild(SoAction action, int matchIndex)
        {
            // Resolves this node's and the action's native pointers and passes matchIndex through
            // as is.
            global::Module1.SoMultiSwitch_doChild((global::SoMultiSwitch*)UnmanagedHandle.ToPointer(), (global::SoAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), matchIndex);
            // Keeps the managed action and this wrapper reachable until the native call has
            // returned, so neither can be finalized while its native pointer is still in use.
            GC.KeepAlive(action);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Internal bridges that let code elsewhere in the assembly reach the protected DoChild;
        /// both overloads end in the two-argument DoChild.
        /// </summary>
        internal void CallDoChild(SoAction action)
        {
            CallDoChild(action, -1);
        }
        internal void CallDoChild(SoAction action, int matchIndex)
        {
            DoChild(action, matchIndex);
        }
         #endregion static methods

         #region fields

        private SoMFInt32 m_whichChildren;
        private SoSFEnum<TraversalModes> m_traversalMode;



         #endregion fields

        #region properties












        /// <summary>
        /// Inheritance mode.
        /// </summary>    
        public SoSFEnum<InheritModes> inheritMode
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_inheritMode;
            }
        }


        /// <summary>
        /// Indices of the children to traverse.
        /// </summary>    
        public SoMFInt32 whichChildren
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_whichChildren;
            }
        }


        /// <summary>
        /// Traversal mode.
        /// </summary>    
        public SoSFEnum<TraversalModes> traversalMode
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_traversalMode;
            }
        }

         #endregion properties

        #region events

        #endregion events

        #region constructors
        /// <summary>
        /// This is not used actually because we instantiate the object by the C++
        /// mechanism.
        /// </summary>
        /// <exclude/>
        protected internal SoMultiSwitch(ConstructorCommand c) : base(c)
        {
            bool completeConstruction = false;

            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                completeConstruction = true;
            }
            finally
            {
                if (completeConstruction == false)
                {
                    Dispose(true); //dispose if ctor fails
                }
            }
        }

        /// <summary>
        /// This must not be used by an application code.
        /// This method is called by the C++ static/dynamic method.
        /// </summary>
        /// <exclude/>
        protected internal SoMultiSwitch(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            // Tracks whether construction finished; only a failed run reaches the Dispose call in
            // the finally block.
            bool completeConstruction = false;

            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                unsafe
                {
                    var this_pointer = (global::SoMultiSwitch*)(obj.ToPointer());
                    obj = new IntPtr(this_pointer);
                }

                // Has to run before InitializeManagedFields, because that method reads
                // UnmanagedHandle to look up every native field.
                SetUnmanagedHandle(obj, true);

                // Inside this class the call binds to the hiding version declared below, not to
                // the base one.
                InitializeManagedFields();

                completeConstruction = true;
            }
            finally
            {
                if (completeConstruction == false)
                {
                    Dispose(true); //dispose if ctor fails
                }
            }
        }

        /// <summary>
        /// Declared with new, so it hides rather than overrides the base method; it only runs when
        /// called through this class's type, as the constructor above does.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Each string must name a field on the native node; the address the lookup returns is
            // wrapped with CreateFromInstance.
            m_inheritMode = new SoSFEnum<InheritModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inheritMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_whichChildren = new SoMFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "whichChildren")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_traversalMode = new SoSFEnum<TraversalModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "traversalMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Runs last, so the base class's field wrappers are built after this class's three.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Argument evaluation creates the native node by class name before the chained IntPtr
        /// constructor binds it.
        /// </summary>
        public unsafe SoMultiSwitch() : this(new IntPtr(global::Module1.NewNativeObject("SoMultiSwitch")), SoNetBase.ConstructorCommand.CreateInstance) { }

         #endregion constructors


     }
}
