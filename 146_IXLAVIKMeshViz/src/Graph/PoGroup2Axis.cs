/*
 * Wraps a native PoGroup2Axis node so managed code can set and read a pair of axes through field
 * wrappers. A public constructor creates the native object in CommonConstructor. It then builds
 * one managed wrapper per named native field in InitializeManagedFields, writes start, end and any
 * titles, and passes both axis scales to the native side. The protected pointer constructor
 * instead adopts a native object that already exists. The m_ fields are the shared state: they
 * stay null until InitializeManagedFields runs, and the getters hand them out only while the
 * object is not disposed.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Lists;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Details.Factories;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Paths;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.MeshViz;
using IXLAVIK.MeshViz.Graph;

    public partial class PoGroup2Axis : PoBaseAxis
    {
        /// <summary>
        /// Each m_ wrapper refers to one field of the native node, found by its name string in
        /// InitializeManagedFields; every run of that method replaces all six with new wrappers.
        /// </summary>
        private SoSFVec2f m_gradEnd;
        private SoSFString m_xTitle;
        private SoSFString m_yTitle;
        private SoSFVec2f m_start;
        private SoSFVec2f m_end;
        private SoSFVec2f m_gradStart;
        /// IXLAVIK type SoSFVec2f.
        public SoSFVec2f start
        {
            get
            {
                // Fails fast once the object is disposed, since the wrapper would point into a
                // native field container that may already be released.
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_start;
            }
        }
        /// IXLAVIK type SoSFVec2f.
        public SoSFVec2f end
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_end;
            }
        }
        /// IXLAVIK type SoSFVec2f.
        public SoSFVec2f gradStart
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_gradStart;
            }
        }
        /// IXLAVIK type SoSFVec2f.
        public SoSFVec2f gradEnd
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_gradEnd;
            }
        }
        /// IXLAVIK type SoSFString.
        public SoSFString xTitle
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_xTitle;
            }
        }
        /// IXLAVIK type SoSFString.
        public SoSFString yTitle
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_yTitle;
            }
        }

        public PoGroup2Axis(
            SbVec2f _start, 
            SbVec2f _end, 
            AxisTypes _xAxisType, 
            AxisTypes _yAxisType) :
            base(ConstructorCommand.BaseClass)
        {
            // The flag turns true only as the last step of the try, so the finally disposes the
            // object whenever CommonConstructor or InitializeManagedFields throws; nothing is
            // caught, so the caller still receives the exception.
            bool __constructionSucceded = false;
            try
            {
                // Both titles are passed as null, so neither title field is written and the native
                // node keeps the titles it was created with.
                this.CommonConstructor(_start, _end, _xAxisType, _yAxisType, null, null);
                // InitializeManagedFields has already run inside CommonConstructor; this second
                // run swaps in fresh wrappers for the same native fields.
                this.InitializeManagedFields();
                __constructionSucceded = true;
            }
            finally
            {
                if (__constructionSucceded == false)
                    this.Dispose(true);
            }
        }

        public PoGroup2Axis(
            SbVec2f _start, 
            SbVec2f _end, 
            AxisTypes _xAxisType, 
            AxisTypes _yAxisType, 
            string xTtle) :
            base(ConstructorCommand.BaseClass)
        {
            bool __constructionSucceded = false;
            try
            {
                // xTtle is used only as the x title; the y title argument is fixed at null here,
                // so yTitle keeps its starting value.
                this.CommonConstructor(_start, _end, _xAxisType, _yAxisType, xTtle, null);
                this.InitializeManagedFields();
                __constructionSucceded = true;
            }
            finally
            {
                if (__constructionSucceded == false)
                    this.Dispose(true);
            }
        }
        /// Initializes a new managed instance for an existing unmanaged object.        
        protected internal unsafe PoGroup2Axis(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.BaseClass)
        {
            bool __constructionSucceded = false;
            try
            {
                // Casting to the native type and back yields the same address; SetUnmanagedHandle
                // then adopts this existing object rather than creating one. The c argument is not
                // read, because the base always receives BaseClass.
                var __unmanaged = (global::PoGroup2Axis*)obj.ToPointer();
                var __managed = (IntPtr)__unmanaged;
                this.SetUnmanagedHandle(__managed, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                __constructionSucceded = true;
            }
            finally
            {
                if (__constructionSucceded == false)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Makes the native node and gives its fields the values the constructor received.
        /// </summary>
        private unsafe void CommonConstructor(SbVec2f _start, SbVec2f _end, AxisTypes x, AxisTypes y, string xTtle, string yTtle)
        {
            // The handle must be set first, because InitializeManagedFields reads UnmanagedHandle
            // to find every field. The wrappers must exist before start, end and the titles are
            // assigned, or those getters would return null.
            SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoGroup2Axis")), true);
            InitializeManagedFields();
            start.Value = _start;
            end.Value = _end;
            // A null title skips the assignment instead of writing null into the native string
            // field.
            if (xTtle != null) xTitle.Value = xTtle;
            if (yTtle != null) yTitle.Value = yTtle;
            // Each AxisTypes value crosses to native code as its int number, for example
            // LOGARITHMIC as 1, so renumbering the enum changes what the native call receives.
            global::Module1.PoAxisGroup_setAxisTypes(UnmanagedHandle.ToPointer(), (int)x, (int)y, -1);
        }

        protected new unsafe void InitializeManagedFields()
        {
            // The quoted names are the only link between each m_ wrapper and its native field, so
            // each one must match the native field name exactly.
            m_gradEnd = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradEnd")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_xTitle = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "xTitle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_yTitle = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "yTitle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_start = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "start")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_end = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "end")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gradStart = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradStart")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Because the method is declared with new, it hides the base method rather than
            // overriding it; this explicit base call is what builds the wrappers the base class
            // exposes.
            base.InitializeManagedFields();
        }

        public unsafe PoGroup2Axis() : this(new System.IntPtr(global::Module1.NewNativeObject("PoGroup2Axis")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        protected internal PoGroup2Axis(ConstructorCommand c)
            : base(c) { }
        public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Forces the SoNetBase static constructor to run before the native call, so its static
            // setup is done even if no SoNetBase object has been created yet.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);

            var __managed = Module1.rnv();

            // A null native pointer maps to null; any other pointer is turned into a managed
            // catalog by GetInstance.
            return __managed == null ? null : SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>((IntPtr)__managed);
        }
        /// <summary>
        /// Cast to int in CommonConstructor, so the numbers 0 and 1, not the member names, are what
        /// reach the native node.
        /// </summary>
        public enum AxisTypes
        {
            /// IXLAVIK name LINEAR                                
            LINEAR = 0,
            /// IXLAVIK name LOGARITHMIC                
            LOGARITHMIC = 1
        }
    }
}
