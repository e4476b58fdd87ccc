/*
 * Exposes a native text shape node to managed code, with fields for the strings, line spacing,
 * justification and an alternate node. The static constructor sets a flag, forces SoNetBase's
 * static setup, and then calls the native class init; each instance constructor checks the flag
 * first. The public constructor makes a native object by class name and passes its pointer to the
 * handle constructor, which stores the handle and registers the four fields before the base's.
 * Each getter returns its stored wrapper and throws once the object is disposed.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Data;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.SbLinear;

    #region SoAnnoText3

    public class SoAnnoText3 : SoShape
    {
        /// <summary>
        /// Set as the first statement of the static constructor; both instance constructors and
        /// NativeDerivedClassInit throw while it is false.
        /// </summary>
        private static bool classInitialized;

        private SoSFNode m_alternateRep;
        private SoSFEnum<Justifications> m_justification;
        private SoMFString m_string;
        private SoSFFloat m_spacing;

        #region Declared types
        /// <summary>
        /// The values are explicit and not in declaration order: RIGHT is 2 and CENTER is 3, so
        /// code must use the names and never the position of a member in the list.
        /// </summary>
        public enum Justifications
        {
            LEFT = 1,
            CENTER = 3,
            RIGHT = 2,
            INHERITED = 4
        }

        #endregion
        #region Fields
        /// <summary>
        /// Backed by m_string; throws ObjectDisposedException after disposal.
        /// </summary>
        public SoMFString stringField
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_string;
            }
        }

        public SoSFFloat spacing
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_spacing;
            }
        }

        public SoSFEnum<Justifications> justification
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_justification;
            }
        }

        /// <summary>
        /// The wrapper holds a node reference field; like the other getters it throws once
        /// HasDispose is true.
        /// </summary>
        public SoSFNode alternateRep
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_alternateRep;
            }
        }
        #endregion


        /// <summary>
        /// The flag is set before NativeDerivedClassInit, which checks it; SoNetBase's static
        /// constructor is forced to run before the native class init.
        /// </summary>
        static SoAnnoText3()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            global::Module1.SoAnnoText3_ClassInit();
        }

        /// <summary>
        /// The base is given Nothing, so this constructor sets the handle itself. If any step
        /// throws, allocationSuccess is still false and the finally block calls Dispose(true)
        /// before the exception continues.
        /// </summary>
        protected internal SoAnnoText3(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Nothing)
        {
            var allocationSuccess = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

                unsafe {
                    var nativePtr = new IntPtr(((global::SoAnnoText3*)obj.ToPointer()));
                    SetUnmanagedHandle(nativePtr, true);
                }

                InitializeManagedFields();

                allocationSuccess = true;
            }
            finally
            {
                if (!allocationSuccess) Dispose(true);
            }
        }

        /// <summary>
        /// Hidden with new, so it runs only when called through this type. Each of the four fields
        /// is registered on the native container by name and wrapped with CreateFromInstance, in
        /// the order shown; the base's fields are added last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_alternateRep = new SoSFNode(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "alternateRep")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_justification = new SoSFEnum<Justifications>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "justification")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_string = new SoMFString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "stringField")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_spacing = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "spacing")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Makes a native object named after the class and chains to the pointer constructor with
        /// CreateInstance.
        /// </summary>
        public unsafe SoAnnoText3() : this(new IntPtr(global::Module1.NewNativeObject("SoAnnoText3")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Forwards the command to the base and does no handle or field setup of its own.
        /// </summary>
        protected internal SoAnnoText3(ConstructorCommand c)
            : base(c)
        {
            var allocationSuccess = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                allocationSuccess = true;
            }
            finally
            {
                if (!allocationSuccess) Dispose(true);
            }
        }
    }

    #endregion
}
