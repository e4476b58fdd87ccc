/*
 * Wraps a native node holding four label settings: a label path enum, a justification enum, a
 * string named addString and a boolean for label line visibility. The default constructor creates
 * the native object by class name. The handle constructor attaches it and builds all four field
 * wrappers before the inherited ones. The static constructor initialises the native class once,
 * and each getter throws after disposal.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using IXLAVIK;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
    public partial class PoLabelHints : PoNode
    {
        /// <summary>
        /// Members carry explicit numbers, so reordering them does not change any member's value.
        /// </summary>
        public enum LabelPaths
        {
            PATH_RIGHT = 0,
            PATH_LEFT = 1,
            PATH_UP = 2,
            PATH_DOWN = 3,
            PATH_DEPEND = 4,
        }

        /// <summary>
        /// Also numbered explicitly, from LEFT = 0 to DEPEND = 3.
        /// </summary>
        public enum Justifications
        {
            LEFT = 0,
            CENTER = 1,
            RIGHT = 2,
            DEPEND = 3,
        }

        /// <summary>
        /// This and the three fields below are assigned only in InitializeManagedFields, so they
        /// stay null on the command-only constructor path.
        /// </summary>
        private SoSFEnum<LabelPaths> m_labelPath;

        private SoSFEnum<Justifications> m_justification;

        private SoSFString m_addString;

        private SoSFBool m_isLabelLineVisible;

        /// <summary>
        /// Set first in the static constructor. Every constructor throws while it is false.
        /// </summary>
        private static bool classInitialized;

        #region Fields

        public SoSFEnum<LabelPaths> labelPath
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_labelPath;
            }
        }

        public SoSFEnum<Justifications> justification
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_justification;
            }
        }

        public SoSFString addString
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_addString;
            }
        }

        public SoSFBool isLabelLineVisible
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_isLabelLineVisible;
            }
        }

        #endregion

        #region Initialization
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.PoLabelHints__nativeInitClass();
        }

        /// <summary>
        /// Creates the native object by class name and passes its pointer on with CreateInstance.
        /// </summary>
        public unsafe PoLabelHints() : this(new IntPtr(global::Module1.NewNativeObject("PoLabelHints")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Passes MANAGED_FROM_UNMANAGED to the base regardless of c. The handle is set before the
        /// fields are added, because each addField call reads it. If any step throws, flag stays
        /// false and finally disposes the object.
        /// </summary>
        protected internal unsafe PoLabelHints(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.MANAGED_FROM_UNMANAGED)
        {
            bool flag = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                SetUnmanagedHandle(new IntPtr((void*)obj), true);
                InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Adds labelPath, justification, addString and isLabelLineVisible in that order on the
        /// native node. Then it lets the hidden base method add the inherited fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_labelPath = new SoSFEnum<LabelPaths>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "labelPath")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_justification = new SoSFEnum<Justifications>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "justification")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_addString = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "addString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_isLabelLineVisible = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isLabelLineVisible")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Checks the static flag only. None of the four field wrappers are created here.
        /// </summary>
        protected internal PoLabelHints(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool flag = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }
        #endregion

        /// <summary>
        /// The flag must be true before NativeDerivedClassInit checks it, and SoNetBase's static
        /// constructor is forced to run first.
        /// </summary>
        static PoLabelHints()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
