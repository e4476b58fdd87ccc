/*
 * Wraps a native PoLogAxis node, adding fields for decade lists, decade and ten-power
 * representation, decade fonts, a multiplying factor and a maximum graduation count. Each public
 * constructor passes its arguments to one of two CommonConstructor overloads. These create the
 * native node, build the wrappers through InitializeManagedFields, and then write start, end,
 * type, the graduation bounds where given, and the decade list mode. The nine m_ fields are filled
 * only by InitializeManagedFields and read back through getters that throw after disposal. A
 * failure at any construction step disposes the partly built object before the exception reaches
 * the caller.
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

    public partial class PoLogAxis : PoCartesianAxis
    {
        /// <summary>
        /// The nine wrappers each mirror one native field located by name; the enum-typed ones take
        /// their values from the nested enums at the end of this class.
        /// </summary>
        private SoSFEnum<MultFactorPositions> m_multFactorPosition;
        private SoSFFloat m_decadeFontSize;
        private SoSFUShort m_maxGradNum;
        private SoSFFloat m_multFactorDistAxis;
        private SoSFString m_decadeFontName;
        private SoSFEnum<DecadeListDefs> m_decadeListDef;
        /// <summary>
        /// decadeList holds several values, unlike the single-value fields around it;
        /// CommonConstructor writes it only for a non-null array, and every public constructor here
        /// passes null.
        /// </summary>
        private SoMFUShort m_decadeList;
        private SoSFEnum<DecadeReps> m_decadeRep;
        private SoSFEnum<TenPowGradReps> m_tenPowerRep;
        /// IXLAVIK type SoMFUShort.
        public SoMFUShort decadeList
        {
            get
            {
                // Throws ObjectDisposedException after disposal rather than returning a wrapper
                // whose native field may be gone.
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
        /// IXLAVIK type SoSFEnum.
        public SoSFEnum<MultFactorPositions> multFactorPosition
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_multFactorPosition;
            }
        }
        /// IXLAVIK type SoSFFloat.
        public SoSFFloat multFactorDistAxis
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_multFactorDistAxis;
            }
        }
        /// IXLAVIK type SoSFUShort.
        public SoSFUShort maxGradNum
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_maxGradNum;
            }
        }

        /// <summary>
        /// Five-argument form: it sets both graduation bounds and falls back to DECADE_LIST_AUTO.
        /// </summary>
        public PoLogAxis(
            SbVec3f _start, 
            float _end, 
            PoCartesianAxis.Types _type, 
            float _gradStart, 
            float _gradEnd) :
            base(ConstructorCommand.BaseClass)
        {
            // The flag is set only after every step has succeeded; otherwise the finally runs
            // Dispose(true) and the original exception carries on to the caller.
            bool __constructionSucceded = false;
            try
            {
                // Example: new PoLogAxis(origin, 100f, type, 1f, 1000f) writes gradStart 1,
                // gradEnd 1000 and decadeListDef DECADE_LIST_AUTO. The null list leaves decadeList
                // as the native node creates it.
                this.CommonConstructor(_start, _end, _type, _gradStart, _gradEnd, DecadeListDefs.DECADE_LIST_AUTO, null);
                this.InitializeManagedFields();
                __constructionSucceded = true;
            }
            finally
            {
                if (__constructionSucceded == false)
                    this.Dispose(true);
            }
        }

        public PoLogAxis(
            SbVec3f _start, 
            float _end, 
            PoCartesianAxis.Types _type, 
            float _gradStart, 
            float _gradEnd, 
            DecadeListDefs _decadeListDef) :
            base(ConstructorCommand.BaseClass)
        {
            bool __constructionSucceded = false;
            try
            {
                // Same as the constructor above, except the caller picks the decade list mode.
                // Even with DECADE_LIST_NON_AUTO the list argument is null, so decadeList is not
                // filled here.
                this.CommonConstructor(_start, _end, _type, _gradStart, _gradEnd, _decadeListDef, null);
                this.InitializeManagedFields();
                __constructionSucceded = true;
            }
            finally
            {
                if (__constructionSucceded == false)
                    this.Dispose(true);
            }
        }

        public PoLogAxis(
            SbVec3f _start, 
            float _end, 
            PoCartesianAxis.Types _type, 
            DecadeListDefs _decadeListDef) :
            base(ConstructorCommand.BaseClass)
        {
            bool __constructionSucceded = false;
            try
            {
                // Goes through the five-parameter overload, which never writes gradStart or
                // gradEnd, so both keep the values the native node starts with.
                this.CommonConstructor(_start, _end, _type, _decadeListDef, null);
                this.InitializeManagedFields();
                __constructionSucceded = true;
            }
            finally
            {
                if (__constructionSucceded == false)
                    this.Dispose(true);
            }
        }

        public PoLogAxis(
            SbVec3f _start, 
            float _end, 
            PoCartesianAxis.Types _type) :
            base(ConstructorCommand.BaseClass)
        {
            bool __constructionSucceded = false;
            try
            {
                // Shortest form: start, end and type only, with DECADE_LIST_AUTO and no graduation
                // bounds.
                this.CommonConstructor(_start, _end, _type, DecadeListDefs.DECADE_LIST_AUTO, null);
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
        /// Passes the command straight to the base and creates neither a native object nor wrappers
        /// here, so the m_ fields stay null until something else sets them up.
        /// </summary>
        protected internal PoLogAxis(ConstructorCommand c)
            : base(c) { }
        /// Initializes a new managed instance for an existing unmanaged object.        
        protected internal unsafe PoLogAxis(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.BaseClass)
        {
            bool __constructionSucceded = false;
            try
            {
                // Adopts the native object at obj instead of creating one; the c argument is not
                // read and the base always receives BaseClass.
                var __unmanaged = (global::PoLogAxis*)obj.ToPointer();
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
        private unsafe void CommonConstructor(SbVec3f _start, float _end, PoCartesianAxis.Types _type, float _gradStart, float _gradEnd, DecadeListDefs _decadeListDef, ushort[] _decadeList)
        {
            // Order matters: the handle first, so the field lookups have a node to search, then
            // the wrappers, then the values. start, end, type, gradStart and gradEnd are not m_
            // fields of this class, so their wrappers must come from the base call inside
            // InitializeManagedFields.
            SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoLogAxis")), true);
            InitializeManagedFields();
            start.Value = _start;
            end.Value = _end;
            type.Value = _type;
            gradStart.Value = _gradStart;
            gradEnd.Value = _gradEnd;
            decadeListDef.Value = _decadeListDef;
            // SetValues(0, …) writes the array starting at index 0, so a three-element array fills
            // entries 0 to 2.
            if (_decadeList != null) decadeList.SetValues(0, _decadeList);
        }

        /// <summary>
        /// Identical to the overload above except that gradStart and gradEnd are never assigned.
        /// </summary>
        private unsafe void CommonConstructor(SbVec3f _start, float _end, PoCartesianAxis.Types _type, DecadeListDefs _decadeListDef, ushort[] _decadeList)
        {
            SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoLogAxis")), true);
            InitializeManagedFields();
            start.Value = _start;
            end.Value = _end;
            type.Value = _type;
            decadeListDef.Value = _decadeListDef;
            if (_decadeList != null) decadeList.SetValues(0, _decadeList);
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Each field is looked up on the native node by its exact name and wrapped with
            // CreateFromInstance around the returned pointer.
            m_multFactorPosition = new SoSFEnum<MultFactorPositions>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "multFactorPosition")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_decadeFontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "decadeFontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_maxGradNum = new SoSFUShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxGradNum")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_multFactorDistAxis = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "multFactorDistAxis")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_decadeFontName = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "decadeFontName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_decadeListDef = new SoSFEnum<DecadeListDefs>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "decadeListDef")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_decadeList = new SoMFUShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "decadeList")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_decadeRep = new SoSFEnum<DecadeReps>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "decadeRep")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_tenPowerRep = new SoSFEnum<TenPowGradReps>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tenPowerRep")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Runs after this class's own wrappers, so the base class also builds the wrappers for
            // the fields it exposes.
            base.InitializeManagedFields();
        }
        public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Makes sure SoNetBase static initialisation has happened before any native call is
            // made from this static method.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);

            var __managed = Module1.rse();

            // Returns null for a null native pointer; otherwise GetInstance supplies the managed
            // catalog object for it.
            return __managed == null ? null : SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>((IntPtr)__managed);
        }
        /// <summary>
        /// Two of the public constructors default to DECADE_LIST_AUTO; the other two take the mode
        /// from the caller.
        /// </summary>
        public enum DecadeListDefs
        {
            /// IXLAVIK name DECADE_LIST_AUTO                
            DECADE_LIST_AUTO = 0,
            /// IXLAVIK name DECADE_LIST_NON_AUTO                
            DECADE_LIST_NON_AUTO = 1
        }
        /// <summary>
        /// Same names and numbers as PoPolarLogAxis.DecadeReps, but a separate type, so a value
        /// moves between the two only through a cast.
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
        /// Matches PoPolarAxis.MultFactorPositions member for member, 0 to 3, yet is a distinct
        /// nested type.
        /// </summary>
        public enum MultFactorPositions
        {
            /// IXLAVIK name MULT_FACTOR_START                                
            MULT_FACTOR_START = 0,
            /// IXLAVIK name MULT_FACTOR_END                                
            MULT_FACTOR_END = 1,
            /// IXLAVIK name MULT_FACTOR_EXTR                                
            MULT_FACTOR_EXTR = 2,
            /// IXLAVIK name MULT_FACTOR_GRAD                
            MULT_FACTOR_GRAD = 3
        }
        /// <summary>
        /// Mirrors PoPolarLogAxis.TenPowGradReps, with TEN_POWER_AUTO as the highest value, 2.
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
