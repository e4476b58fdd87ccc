/* Класс является оболочкой для нативной библиотеки MeshViz. Класс позволяет работать с типами для Inventor.NET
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
    public unsafe class PoErrorCurve : IXLAVIK.MeshViz.Graph.PoGraphMaster
	{
		#region Закрытые поля
		/// <summary>
		/// These fields stay null until InitializeManagedFields runs in a constructor.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFEnum<VariationTypes> m_variationType;
		private IXLAVIK.Inventor.Fields.SoSFEnum<ErrorCurveReps> m_errorCurveRep;
		private IXLAVIK.Inventor.Fields.SoMFFloat m_highY;
		private IXLAVIK.Inventor.Fields.SoMFVec2f m_point;
		private IXLAVIK.Inventor.Fields.SoMFFloat m_lowY;
		#endregion

		#region Открытые свойства
        /// <summary>
        /// The accessors throw ObjectDisposedException after Dispose. Otherwise they return the
        /// same field wrapper every time, so changes made through it reach the node.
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
        /// <summary>
        /// lowY and highY are separate float lists next to point; how they are paired with the
        /// points is decided by the native node together with variationType.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFFloat lowY
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_lowY; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoMFFloat highY
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_highY; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoSFEnum<VariationTypes> variationType
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_variationType; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoSFEnum<ErrorCurveReps> errorCurveRep
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_errorCurveRep; 
			}
		}
		#endregion


        /// <summary>
        /// The representation is fixed to HIGH_LOW_CLOSE here; only the variation type comes from
        /// the caller.
        /// </summary>
        public PoErrorCurve (SbVec2f[] _point, float[] _lowY, float[] _highY, VariationTypes type) : base(ConstructorCommand.Init)
        {
            // If CommonConstructor or InitializeManagedFields throws, the finally block disposes
            // the partly built object before the exception leaves the constructor.
            bool isDisposable = false;
            try
            {
                CommonConstructor(_point, _lowY, _highY, type, ErrorCurveReps.HIGH_LOW_CLOSE);
                InitializeManagedFields();
                isDisposable = true;
            }
            finally
            {
                if (!isDisposable) Dispose(true);

            }
        }
        /// <summary>
        /// This constructor is the same as the one above, but the variation type defaults to
        /// REL_VARIATION.
        /// </summary>
        public PoErrorCurve (SbVec2f[] _point, float[] _lowY, float[] _highY) : base(ConstructorCommand.Init)
        {
            bool isDisposable = false;
            try
            {
                CommonConstructor(_point, _lowY, _highY, VariationTypes.REL_VARIATION, ErrorCurveReps.HIGH_LOW_CLOSE);
                InitializeManagedFields();
                isDisposable = true;
            }
            finally
            {
                if (!isDisposable) Dispose(true);

            }
        }
		/// <summary>
		/// Симол используется для выполнения инициализаций, которые не должны выполняться в коде распространения c#, но должен выполняться в случае
		/// вызова конструктора IXLAVIK
		/// </summary>
        protected internal PoErrorCurve(ConstructorCommand c) : base(c)
        {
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
		protected internal PoErrorCurve(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Init)
		{
			bool isDisposable = false;
			try
			{
				// The pointer round trip keeps the same address; this constructor wraps an
				// existing node and never calls CommonConstructor.
				void *ixlavikObj = obj.ToPointer();
				ixlavikObj = (void* ) obj;
				SetUnmanagedHandle((IntPtr)ixlavikObj, true);

				// The flag is set before the fields are wrapped, in the same order as in the other
				// wrappers.
				CandidateForStrongReference = true;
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
		private unsafe void CommonConstructor(SbVec2f[] _point, float[] _lowY, float[] _highY, VariationTypes _variationType, ErrorCurveReps _errorCurveRep)
		{
			SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoErrorCurve")), true);
			InitializeManagedFields();
			if (_point != null) point.SetValues(0, _point);
			if (_lowY != null) lowY.SetValues(0, _lowY);
			if (_highY != null) highY.SetValues(0, _highY);
			variationType.Value = _variationType;
			errorCurveRep.Value = _errorCurveRep;
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_variationType = new IXLAVIK.Inventor.Fields.SoSFEnum<VariationTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "variationType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_errorCurveRep = new IXLAVIK.Inventor.Fields.SoSFEnum<ErrorCurveReps>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "errorCurveRep")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_highY = new IXLAVIK.Inventor.Fields.SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "highY")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_point = new IXLAVIK.Inventor.Fields.SoMFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "point")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_lowY = new IXLAVIK.Inventor.Fields.SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lowY")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

        public static SoNodekitCatalog GetClassNodekitCatalog()
        {
			// The static constructor of SoNetBase runs first because this static method can be
			// called before any instance exists.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoNodekitCatalog* catalog = SbAccess.rnk();
            return (catalog == null) ? null : SoNetBase.GetInstance<SoNodekitCatalog>((IntPtr)catalog);
        }
		#region Перечисления
		/// <summary>
		/// описание в документации Unified на нативном языке
		/// </summary>
		public enum ErrorCurveReps
		{
			/// <summary>
			/// The enum values match the native enum's numbering, so they must stay unchanged.
			/// </summary>
			HIGH_LOW_CLOSE = 0,
			LINE_BAR = 1,
			FILLED = 2,
		}

		/// <summary>
		/// описание в документации Unified на нативном языке
		/// </summary>
		public enum VariationTypes
		{
			FIXED_VARIATION = 0,
			REL_VARIATION = 1,
			PERCENT_FIXED_VARIATION = 2,
			PERCENT_REL_VARIATION = 3,
		}

		#endregion
	}
}
