/* Описание: Кривая
 * Класс является оболочкой для нативной библиотеки MeshViz. Класс позволяет работать с типами для Inventor.NET
 */

namespace IXLAVIK.MeshViz.Graph
{
using System;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;

    /// <summary>
    /// описание в документации Unified на нативном языке
    /// </summary>
    public unsafe class PoCurve : IXLAVIK.MeshViz.Graph.PoGraphMaster
	{
		#region Закрытые поля
		/// <summary>
		/// Each of the sixteen m_ fields wraps one field of the native node and is bound by name in
		/// InitializeManagedFields. All of them stay null until that method has run against a valid
		/// UnmanagedHandle.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFEnum<FilterTypes> m_raiseFilterType;
		private IXLAVIK.Inventor.Fields.SoSFInt32 m_raiseIndexPeriod;
		private IXLAVIK.Inventor.Fields.SoMFFloat m_markerXList;
		private IXLAVIK.Inventor.Fields.SoSFString m_markerString;
		private IXLAVIK.Inventor.Fields.SoMFFloat m_raiseXList;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_raiseThreshold;
		private IXLAVIK.Inventor.Fields.SoMFInt32 m_raiseIndexList;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_raiseXPeriod;
		private IXLAVIK.Inventor.Fields.SoSFBool m_isCurveFilled;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_fillingThreshold;
		private IXLAVIK.Inventor.Fields.SoMFVec2f m_point;
		private IXLAVIK.Inventor.Fields.SoSFEnum<CurveReps> m_curveRep;
		private IXLAVIK.Inventor.Fields.SoMFInt32 m_markerIndexList;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_markerXPeriod;
		/// <summary>
		/// markerFilterType and raiseFilterType both use the FilterTypes enum, so a change to
		/// FilterTypes affects both of them.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFEnum<FilterTypes> m_markerFilterType;
		private IXLAVIK.Inventor.Fields.SoSFInt32 m_markerIndexPeriod;
		#endregion

		#region Открытые свойства
        /// <summary>
        /// Every property getter below first checks HasDispose and throws ObjectDisposedException
        /// once the object is disposed. Otherwise it returns the stored wrapper, and callers read
        /// or write values through it, as CommonConstructor does with point.SetValues and
        /// curveRep.Value.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFVec2f point
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_point; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoSFEnum<CurveReps> curveRep
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_curveRep; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoSFBool isCurveFilled
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_isCurveFilled; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoSFFloat fillingThreshold
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_fillingThreshold; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoSFEnum<FilterTypes> markerFilterType
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_markerFilterType; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoSFInt32 markerIndexPeriod
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_markerIndexPeriod    ; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoMFInt32 markerIndexList
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_markerIndexList; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoSFFloat markerXPeriod
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_markerXPeriod; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoMFFloat markerXList
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_markerXList; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoSFString markerString
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_markerString; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoSFEnum<FilterTypes> raiseFilterType
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_raiseFilterType; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoSFInt32 raiseIndexPeriod
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_raiseIndexPeriod    ; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoMFInt32 raiseIndexList
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_raiseIndexList; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoSFFloat raiseXPeriod
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_raiseXPeriod; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoMFFloat raiseXList
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_raiseXList; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoSFFloat raiseThreshold
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_raiseThreshold; 
			}
		}
		#endregion


        /// <summary>
        /// Builds a new native node holding the given points, with CURVE_POLYLINE as the curve
        /// representation. A null array leaves point at whatever the native node starts with.
        /// </summary>
        public PoCurve (SbVec2f[] _point) : base(ConstructorCommand.Init)
        {
            // Stays false until every step below has finished. If any step throws, the finally
            // block sees false and disposes the half-built object before the exception leaves the
            // constructor.
            bool isDisposable = false;
            try
            {
                // Creates the native node, binds the fields, and writes the initial point and
                // curveRep values.
                CommonConstructor(_point, CurveReps.CURVE_POLYLINE);
                // Runs a second time, because CommonConstructor already called it; this rebuilds
                // every wrapper over the same native handle.
                InitializeManagedFields();
                // Reached only when both calls above returned without throwing.
                isDisposable = true;
            }
            finally
            {
                // Runs only on the failure path; on success the object is kept as built.
                if (!isDisposable) Dispose(true);

            }
        }
		/// <summary>
		/// Магия, которая позволяет использовать объекты созданные движком IXLAVIK внутри C# классов в качестве базового класса.
		/// Для создания собственных объектов используйте конструктор без параметров! (если таковой имеется)
		/// Если конструктора без параметров нет, то используйте этот конструктор для создания объекта и используйте
		/// CommonConstructor для инициализации полей!
		/// </summary>
		/// <param name="obj">
		/// Указатель на объект созданный средствами IXLAVIK
		/// </param>
		/// <param name="c">
		/// Команда конструктора
		/// </param>
		protected internal PoCurve(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Init)
		{
			// Uses the same success-flag pattern as the public constructor: a failure in
			// SetUnmanagedHandle or InitializeManagedFields disposes the object in the finally
			// block.
			bool isDisposable = false;
			try
			{
				// Both this line and the next yield the address held by obj, and the second
				// assignment overwrites the first with the same value. The handle passed in is
				// adopted; no new node is created here.
				void *ixlavikObj = obj.ToPointer();
				ixlavikObj = (void* ) obj;
				SetUnmanagedHandle((IntPtr)ixlavikObj, true);

				// Only this constructor sets CandidateForStrongReference. The parameterless
				// constructor routes through here, but the array constructor, which goes through
				// CommonConstructor, does not.
				CandidateForStrongReference = true;
				// Must come after SetUnmanagedHandle, because every field binding reads
				// UnmanagedHandle.
				InitializeManagedFields();

				isDisposable = true;
			}
			finally
			{
				if (!isDisposable) Dispose(true);

			}
		}

		/// <summary>
		/// Makes the native node and gives its fields the values the constructor received.
		/// </summary>
		private unsafe void CommonConstructor(SbVec2f[] _point, CurveReps _curveRep)
		{
			// Creates the native node by its class name, "PoCurve", and makes it this wrapper's
			// handle before any field is bound.
			SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoCurve")), true);
			// Fields must be bound before the next two lines, which write through the point and
			// curveRep properties.
			InitializeManagedFields();
			// SetValues starts at index 0, so for example three points land in slots 0, 1 and 2.
			if (_point != null) point.SetValues(0, _point);
			// Assigned unconditionally, so the value passed in always replaces the native starting
			// value.
			curveRep.Value = _curveRep;
		}

		/// <summary>
		/// Declared with new, so it hides the base method rather than overriding it. A call made
		/// through a base-typed reference reaches only the base version, which is why each
		/// constructor here calls this one directly.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			// Each line asks the native container for the field with the given name and wraps the
			// returned pointer with CreateFromInstance. The string must match the native field
			// name exactly.
			m_raiseFilterType = new IXLAVIK.Inventor.Fields.SoSFEnum<FilterTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "raiseFilterType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_raiseIndexPeriod = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "raiseIndexPeriod")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_markerXList = new IXLAVIK.Inventor.Fields.SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "markerXList")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_markerString = new IXLAVIK.Inventor.Fields.SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "markerString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_raiseXList = new IXLAVIK.Inventor.Fields.SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "raiseXList")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_raiseThreshold = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "raiseThreshold")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_raiseIndexList = new IXLAVIK.Inventor.Fields.SoMFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "raiseIndexList")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_raiseXPeriod = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "raiseXPeriod")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_isCurveFilled = new IXLAVIK.Inventor.Fields.SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isCurveFilled")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_fillingThreshold = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "fillingThreshold")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_point = new IXLAVIK.Inventor.Fields.SoMFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "point")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_curveRep = new IXLAVIK.Inventor.Fields.SoSFEnum<CurveReps>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "curveRep")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_markerIndexList = new IXLAVIK.Inventor.Fields.SoMFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "markerIndexList")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_markerXPeriod = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "markerXPeriod")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_markerFilterType = new IXLAVIK.Inventor.Fields.SoSFEnum<FilterTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "markerFilterType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_markerIndexPeriod = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "markerIndexPeriod")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			// Called last, after this class's own fields are bound, so the inherited PoGraphMaster
			// fields are bound to the same handle too.
			base.InitializeManagedFields();
		}

		/// <summary>
		/// The native node is created while the arguments to this(...) are evaluated, before any
		/// constructor body runs, and is then adopted by the IntPtr constructor. point and curveRep
		/// keep whatever the native node starts with.
		/// </summary>
		public unsafe PoCurve() : this(new System.IntPtr(global::Module1.NewNativeObject("PoCurve")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
		
        /// <summary>
        /// Конструктор вызывается из C# классов. В случае необходимости наследования от IXLAVIK классов добавьте для своих классов конструкторы с этим символом
        /// символ используется для выполнения инициализаций, которые не должны выполняться в коде распространения c#, но должен выполняться в случае
        /// отнаследованных классов. подробности: http://habrahabr.ru/post/113036/
        /// </summary>
        protected internal PoCurve(ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Returns the native nodekit catalog for this class wrapped as an SoNodekitCatalog, or
        /// null when the native side returns none.
        /// </summary>
        public static SoNodekitCatalog GetClassNodekitCatalog()
        {
			// Forces the static constructor of SoNetBase to run before the native call. The
			// runtime runs a static constructor at most once, so repeated calls do not rerun it.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// The pointer comes straight from SbAccess.rli; each graph class in this namespace
			// calls a different SbAccess member at this point.
			SoNodekitCatalog* catalog = SbAccess.rli();
            // A null pointer maps to null rather than to a wrapper around address zero.
            return (catalog == null) ? null : SoNetBase.GetInstance<SoNodekitCatalog>((IntPtr)catalog);
        }
		#region Перечисления
		/// <summary>
		/// описание в документации Unified на нативном языке
		/// </summary>
		public enum CurveReps
		{
			/// <summary>
			/// The explicit numbers fix the integer each name stands for in the curveRep field, so
			/// renumbering an existing member changes which representation a stored value selects.
			/// CURVE_POLYLINE is the value the array constructor writes.
			/// </summary>
			CURVE_NONE = 0,
			CURVE_POLYLINE = 1,
			CURVE_SMOOTH = 2,
			CURVE_STAIRS_X = 3,
			CURVE_STAIRS_Y = 4,
			CURVE_HISTO_X = 5,
			CURVE_HISTO_Y = 6,
			CURVE_STAIRS_2X = 7,
			CURVE_STAIRS_2Y = 8,
		}

		/// <summary>
		/// описание в документации Unified на нативном языке
		/// </summary>
		public enum FilterTypes
		{
			/// <summary>
			/// The numbers are explicit here too, and the same values serve both markerFilterType
			/// and raiseFilterType.
			/// </summary>
			INACTIVE = 0,
			ALL_POINTS = 1,
			INDEX_PERIOD = 2,
			INDEX_LIST = 3,
			X_PERIOD = 4,
			X_LIST = 5,
		}

		#endregion
	}
}
