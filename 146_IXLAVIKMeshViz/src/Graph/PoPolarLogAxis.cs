/*
 * Wraps a native PoPolarLogAxis node, adding decade list, decade representation, decade font and
 * ten-power fields on top of the polar axis fields. Every public constructor goes through a single
 * CommonConstructor. That method creates the native node, builds the field wrappers, and writes
 * offset, both radii, theta, the decade list mode and, when an array is given, the decade list.
 * The m_ fields are filled only by InitializeManagedFields, and the getters refuse to hand them
 * out after disposal. A failed construction step disposes the partly built object before the
 * exception propagates.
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

    public partial class PoPolarLogAxis : PoPolarAxis
    {
        /// <summary>
        /// Six wrappers, each bound by name to one native field; the enum ones use the nested enums
        /// declared at the end of this class.
        /// </summary>
        private SoSFEnum<DecadeReps> m_decadeRep;
        private SoSFString m_decadeFontName;
        private SoSFFloat m_decadeFontSize;
        /// <summary>
        /// The only multi-value field here; of the public constructors, only the one taking a
        /// ushort array writes to it.
        /// </summary>
        private SoMFUShort m_decadeList;
        private SoSFEnum<DecadeListDefs> m_decadeListDef;
        private SoSFEnum<TenPowGradReps> m_tenPowerRep;
        /// IXLAVIK type SoMFUShort.
        public SoMFUShort decadeList
        {
            get
            {
                // Throws ObjectDisposedException once disposed, since the native field behind the
                // wrapper may no longer exist.
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_decadeList;
            }
        }
        /// IXLAVIK type SoSFEnum.
        public SoSFEnum<DecadeListDefs> decadeListDef
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_decadeListDef;
            }
        }
        /// IXLAVIK type SoSFEnum.
        public SoSFEnum<TenPowGradReps> tenPowerRep
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_tenPowerRep;
            }
        }
        /// IXLAVIK type SoSFEnum.
        public SoSFEnum<DecadeReps> decadeRep
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_decadeRep;
            }
        }
        /// IXLAVIK type SoSFString.
        public SoSFString decadeFontName
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_decadeFontName;
            }
        }
        /// IXLAVIK type SoSFFloat.
        public SoSFFloat decadeFontSize
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_decadeFontSize;
            }
        }

        public PoPolarLogAxis(
            float offset, 
            float startRadius, 
            float endRadius, 
            float theta, 
            DecadeListDefs decadeListDef) :
            base(ConstructorCommand.BaseClass)
        {
            // The flag is set only at the end of the try, so any exception before that makes the
            // finally dispose the object and then continues to the caller.
            bool __constructionSucceded = false;
            try
            {
                // With a null list, decadeList keeps its starting contents, even if the caller
                // chose DECADE_LIST_NON_AUTO.
                this.CommonConstructor(offset, startRadius, endRadius, theta, decadeListDef, null, 0);
                this.InitializeManagedFields();
                __constructionSucceded = true;
            }
            finally
            {
                if (__constructionSucceded == false)
                    this.Dispose(true);
            }
        }

        public PoPolarLogAxis(
            float offset, 
            float startRadius, 
            float endRadius, 
            float theta, 
            DecadeListDefs decadeListDef, 
            ushort[] decadeList) :
            base(ConstructorCommand.BaseClass)
        {
            bool __constructionSucceded = false;
            try
            {
                // The only public constructor that fills decadeList. Example: new ushort[] {1, 2,
                // 5} is written to entries 0, 1 and 2; a null array behaves like the constructor
                // above.
                this.CommonConstructor(offset, startRadius, endRadius, theta, decadeListDef, decadeList, 0);
                this.InitializeManagedFields();
                __constructionSucceded = true;
            }
            finally
            {
                if (__constructionSucceded == false)
                    this.Dispose(true);
            }
        }

        public PoPolarLogAxis(
            float offset, 
            float startRadius, 
            float endRadius, 
            float theta) :
            base(ConstructorCommand.BaseClass)
        {
            bool __constructionSucceded = false;
            try
            {
                // Shortest form: decadeListDef falls back to DECADE_LIST_AUTO and no list is
                // written.
                this.CommonConstructor(offset, startRadius, endRadius, theta, DecadeListDefs.DECADE_LIST_AUTO, null, 0);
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
        protected internal unsafe PoPolarLogAxis(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.BaseClass)
        {
            bool __constructionSucceded = false;
            try
            {
                // Adopts the native object at obj as this wrapper's handle; the c argument is not
                // read and the base is always given BaseClass.
                var __unmanaged = (global::PoPolarLogAxis*)obj.ToPointer();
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
        private unsafe void CommonConstructor(float _offset, float _startRadius, float _endRadius, float _theta, DecadeListDefs _decadeListDef, ushort[] _decadeList, int _numDecades)
        {
            // The handle must exist before the wrappers are built, and the wrappers before any
            // value is written. offset, startRadius, endRadius and theta rely on the PoPolarAxis
            // wrappers built through the base call.
            SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoPolarLogAxis")), true);
            InitializeManagedFields();
            offset.Value = _offset;
            startRadius.Value = _startRadius;
            endRadius.Value = _endRadius;
            theta.Value = _theta;
            decadeListDef.Value = _decadeListDef;
            // SetValues starts at index 0, so the given array occupies the first entries of the
            // native list.
            if (_decadeList != null) decadeList.SetValues(0, _decadeList);
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Looks up each field by exact name on the node at UnmanagedHandle and wraps the
            // returned pointer.
            m_decadeRep = new SoSFEnum<DecadeReps>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "decadeRep")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_decadeFontName = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "decadeFontName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_decadeFontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "decadeFontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_decadeList = new SoMFUShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "decadeList")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_decadeListDef = new SoSFEnum<DecadeListDefs>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "decadeListDef")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_tenPowerRep = new SoSFEnum<TenPowGradReps>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tenPowerRep")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Hands over to PoPolarAxis so that offset, the radii and theta get their wrappers
            // too.
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Passes the command to the base only; no native node is created and the m_ fields stay
        /// null.
        /// </summary>
        protected internal PoPolarLogAxis(ConstructorCommand c)
            : base(c) { }
        public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Ensures SoNetBase static initialisation is complete before the native call from this
            // static method.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);

            var __managed = Module1.sax();

            // Returns null for a null pointer; otherwise GetInstance returns the managed catalog
            // for it.
            return __managed == null ? null : SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>((IntPtr)__managed);
        }
        /// <summary>
        /// DECADE_LIST_AUTO is the default used by the shortest public constructor.
        /// </summary>
        public enum DecadeListDefs
        {
            /// IXLAVIK name DECADE_LIST_AUTO                
            DECADE_LIST_AUTO = 0,
            /// IXLAVIK name DECADE_LIST_NON_AUTO                
            DECADE_LIST_NON_AUTO = 1
        }
        /// <summary>
        /// Same members and numbers as PoLogAxis.DecadeReps, but a distinct type, so the two need a
        /// cast to be exchanged.
        /// </summary>
        public enum DecadeReps
        {
            /// IXLAVIK name DECADE_NONE                                
            DECADE_NONE = 0,
            /// IXLAVIK name DECADE_AS_TEN_POWER                                
            DECADE_AS_TEN_POWER = 1,
            /// IXLAVIK name DECADE_DECIMAL                                
            DECADE_DECIMAL = 2,
            /// IXLAVIK name DECADE_DIGIT                                
            DECADE_DIGIT = 3,
            /// IXLAVIK name DECADE_AUTO                
            DECADE_AUTO = 4
        }
        /// <summary>
        /// Mirrors PoLogAxis.TenPowGradReps value for value, from 0 to 2, as a separate type.
        /// </summary>
        public enum TenPowGradReps
        {
            /// IXLAVIK name TEN_POWER_POW10                                
            TEN_POWER_POW10 = 0,
            /// IXLAVIK name TEN_POWER_DECIMAL                                
            TEN_POWER_DECIMAL = 1,
            /// IXLAVIK name TEN_POWER_AUTO                
            TEN_POWER_AUTO = 2
        }
    }
}
