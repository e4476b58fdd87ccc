/*
 * Wraps a native PoTimeAxis node, exposing fields for start and end date strings, a coordinate, an
 * axis type, a language, a fit mode, graduation strings and a times period. The public constructor
 * creates the node, writes the dates when they are non-null, sets the coordinate, and always makes
 * an X axis. SetDateFormatMapping passes a PbDateFormatMapping to native code and pins it with a
 * GCHandle so it stays alive while the node refers to it. DisposeInternal frees that pin, and
 * GetDateFormatMapping reads the mapping back. Getters throw once the object is disposed.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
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

    public partial class PoTimeAxis : PoAxis
    {
        /// <summary>
        /// Each wrapper is bound by field name in InitializeManagedFields; gradRep is the only
        /// field here that holds several strings.
        /// </summary>
        private SoMFString m_gradRep;
        private SoSFEnum<GradFits> m_gradFit;
        /// <summary>
        /// Holds the pin on the last non-null mapping passed to SetDateFormatMapping. It stays
        /// unallocated if none has been set, or after a null was passed.
        /// </summary>
        private GCHandle m_setDateFormatMapping_formatMapping_StrongReference;

        private SoSFString m_timesPeriod;
        private SoSFEnum<Languages> m_language;
        private SoSFString m_endDate;
        private SoSFString m_startDate;
        private SoSFEnum<Types> m_type;
        private SoSFFloat m_coord;
        /// IXLAVIK type SoSFString.
        public SoSFString startDate
        {
            get
            {
                // Throws after disposal, because the wrapper would refer to a native field that
                // may already have been released.
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_startDate;
            }
        }
        /// IXLAVIK type SoSFString.
        public SoSFString endDate
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_endDate;
            }
        }
        /// IXLAVIK type SoSFFloat.
        public SoSFFloat coord
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_coord;
            }
        }
        /// IXLAVIK type SoSFEnum.
        public SoSFEnum<Types> type
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_type;
            }
        }
        /// IXLAVIK type SoSFEnum.
        public SoSFEnum<Languages> language
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_language;
            }
        }
        /// IXLAVIK type SoSFEnum.
        public SoSFEnum<GradFits> gradFit
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_gradFit;
            }
        }
        /// IXLAVIK type SoMFString.
        public SoMFString gradRep
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_gradRep;
            }
        }
        /// IXLAVIK type SoSFString.
        public SoSFString timesPeriod
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_timesPeriod;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // A managed dispose throws while IsDisposable is false, so nothing is released while
            // the object is still in use.
            if (disposingManaged == true && this.IsDisposable == false)
                throw new IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");

            // The HasDispose check makes sure the mapping pin is freed only once, even if disposal
            // runs twice.
            if (this.HasDispose == false)
            {
                if (m_setDateFormatMapping_formatMapping_StrongReference.IsAllocated == true)
                    m_setDateFormatMapping_formatMapping_StrongReference.Free();
            }

            // The base releases its own state after the pin has been dealt with.
            base.DisposeInternal(disposingManaged);
        }

        public PoTimeAxis(
            string _startDate, 
            string _endDate, 
            float _coord) :
            base(ConstructorCommand.BaseClass)
        {
            bool __constructionSucceded = false;
            try
            {
                // The axis type is fixed at Types.X here; to get a Y axis, assign type after
                // construction.
                this.CommonConstructor(_startDate, _endDate, _coord, Types.X);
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
        /// Forwards the command to the base without creating a native node, so all m_ fields stay
        /// null.
        /// </summary>
        protected internal PoTimeAxis(ConstructorCommand c)
            : base(c) { }
        /// Initializes a new managed instance for an existing unmanaged object.        
        protected internal unsafe PoTimeAxis(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.BaseClass)
        {
            bool __constructionSucceded = false;
            try
            {
                // Adopts the existing native object at obj; the c argument is ignored and the base
                // receives BaseClass.
                var __unmanaged = (global::PoTimeAxis*)obj.ToPointer();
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
        private unsafe void CommonConstructor(string _startDate, string _endDate, float _coord, Types _type)
        {
            // The handle first, then the wrappers, then the values: the startDate, endDate, coord
            // and type getters would return null if InitializeManagedFields had not run yet.
            SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoTimeAxis")), true);
            InitializeManagedFields();
            // A null date skips the assignment, leaving the native date string as the node creates
            // it.
            if (_startDate != null) startDate.Value = _startDate;
            if (_endDate != null) endDate.Value = _endDate;
            coord.Value = _coord;
            type.Value = _type;
        }

        protected new unsafe void InitializeManagedFields()
        {
            // The names must match the native field names exactly, because each wrapper is found
            // only by its name on the node at UnmanagedHandle.
            m_gradRep = new SoMFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradRep")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gradFit = new SoSFEnum<GradFits>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradFit")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_timesPeriod = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "timesPeriod")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_language = new SoSFEnum<Languages>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "language")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_endDate = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endDate")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_startDate = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startDate")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_type = new SoSFEnum<Types>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "type")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_coord = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "coord")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Lets the base class build the wrappers for the fields it exposes after this class's
            // eight.
            base.InitializeManagedFields();
        }

        public unsafe void SetDateFormatMapping(PbDateFormatMapping formatMapping)
        {
            // Frees any earlier pin first, so at most one mapping is held at a time. Passing null
            // therefore unpins the old mapping and leaves CandidateForStrongReference false.
            if (m_setDateFormatMapping_formatMapping_StrongReference.IsAllocated == true)
            {
                m_setDateFormatMapping_formatMapping_StrongReference.Free();
                this.CandidateForStrongReference = false;
            }

            // The mapping's native pointer is read from the managed object and passed together
            // with this node's pointer.
            var __formatMapping = SoNetBase.GetUnmanagedHandle(formatMapping);
            var __this = (global::PoTimeAxis*)this.UnmanagedHandle.ToPointer();
            Module1.sie(__this, (global::PbDateFormatMapping*)__formatMapping.ToPointer());

            // Only a non-null mapping is pinned. The pin lasts until the next call or
            // DisposeInternal, so the managed mapping outlives the native node's use of it.
            if (formatMapping != null)
            {
                m_setDateFormatMapping_formatMapping_StrongReference = GCHandle.Alloc(formatMapping, GCHandleType.Normal);
                this.CandidateForStrongReference = true;
            }
        }

        public unsafe PbDateFormatMapping GetDateFormatMapping()
        {
            PbDateFormatMapping __result0;

            var __this = (global::PoTimeAxis*)this.UnmanagedHandle.ToPointer();
            var __managedResult0 = Module1.sif(__this);
            // A null native result returns null, but this object is still kept alive until the
            // native call has finished.
            if (__managedResult0 == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }

            // Module1.vuh receives the native pointer and the target type, and its result is cast
            // to PbDateFormatMapping; unlike the setter, no pin is taken here.
            __result0 = (PbDateFormatMapping)Module1.vuh(__managedResult0, typeof(PbDateFormatMapping));
            System.GC.KeepAlive(this);
            this.CandidateForStrongReference = true;

            return __result0;
        }

        public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Runs the SoNetBase static constructor before the native call, because this static
            // method may run before any SoNetBase object exists.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);

            var __managed = Module1.sid();

            // A null native pointer gives null; anything else is wrapped by GetInstance as a
            // catalog.
            return __managed == null ? null : SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>((IntPtr)__managed);
        }
        /// <summary>
        /// Same member names and numbers as PoPolarLinAxis.GradFits, but it is a separate type.
        /// </summary>
        public enum GradFits
        {
            GRAD_FIT = 0,
            GRAD_UNFIT = 1
        }
        /// <summary>
        /// Values for the language field, numbered 0 to 3.
        /// </summary>
        public enum Languages
        {
            /// IXLAVIK name ENGLISH                                
            ENGLISH = 0,
            /// IXLAVIK name FRANCAIS                                
            FRANCAIS = 1,
            /// IXLAVIK name DEUTSCH                                
            DEUTSCH = 2,
            /// IXLAVIK name ESPANOL                
            ESPANOL = 3
        }
        /// <summary>
        /// The public constructor always starts with X, which is 0; Y is 1.
        /// </summary>
        public enum Types
        {
            /// IXLAVIK name X                                
            X = 0,
            /// IXLAVIK name Y                
            Y = 1
        }
    }
}
