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
    public unsafe class PoCurve3 : IXLAVIK.MeshViz.Graph.PoGraphMaster
	{
		#region Закрытые поля
		/// <summary>
		/// Each field stays null until InitializeManagedFields runs in one of the constructors.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFBool m_isMarkerVisible;
		private IXLAVIK.Inventor.Fields.SoSFString m_markerString;
		private IXLAVIK.Inventor.Fields.SoMFVec3f m_point;
		private IXLAVIK.Inventor.Fields.SoSFEnum<CurveReps> m_curveRep;
		#endregion

		#region Открытые свойства
        /// <summary>
        /// Every property throws ObjectDisposedException after Dispose and otherwise returns the
        /// same wrapper object on every call.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFVec3f point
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
        public IXLAVIK.Inventor.Fields.SoSFBool isMarkerVisible
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_isMarkerVisible; 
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
		#endregion


        /// <summary>
        /// The 3D curve is always created as CURVE_POLYLINE; set curveRep afterwards to change it.
        /// </summary>
        public PoCurve3 (SbVec3f[] _point) : base(ConstructorCommand.Init)
        {
            // The finally block disposes the object unless both construction steps finished, so a
            // failed native setup leaves no live wrapper behind.
            bool isDisposable = false;
            try
            {
                // CommonConstructor builds the native node and must run before
                // InitializeManagedFields wraps its fields.
                CommonConstructor(_point, CurveReps.CURVE_POLYLINE);
                InitializeManagedFields();
                isDisposable = true;
            }
            finally
            {
                if (!isDisposable) Dispose(true);

            }
        }

        /// <summary>
        /// Конструктор вызывается из C# классов. В случае необходимости наследования от IXLAVIK классов добавьте для своих классов конструкторы с этим символом
        /// символ используется для выполнения инициализаций, которые не должны выполняться в коде распространения c#, но должен выполняться в случае
        /// отнаследованных классов. подробности: http://habrahabr.ru/post/113036/
        /// </summary>
        protected internal PoCurve3(ConstructorCommand c) : base(c)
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
		protected internal PoCurve3(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Init)
		{
			bool isDisposable = false;
			try
			{
				// Both lines leave ixlavikObj at the address passed in; the handle is adopted, not
				// created.
				void *ixlavikObj = obj.ToPointer();
				ixlavikObj = (void* ) obj;
				SetUnmanagedHandle((IntPtr)ixlavikObj, true);

				// This flag is set before the fields are wrapped, just as in the other wrappers.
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
		private unsafe void CommonConstructor(SbVec3f[] _point, CurveReps _curveRep)
		{
			SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoCurve3")), true);
			InitializeManagedFields();
			if (_point != null) point.SetValues(0, _point);
			curveRep.Value = _curveRep;
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_isMarkerVisible = new IXLAVIK.Inventor.Fields.SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isMarkerVisible")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_markerString = new IXLAVIK.Inventor.Fields.SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "markerString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_point = new IXLAVIK.Inventor.Fields.SoMFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "point")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_curveRep = new IXLAVIK.Inventor.Fields.SoSFEnum<CurveReps>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "curveRep")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		public unsafe PoCurve3() : this(new System.IntPtr(global::Module1.NewNativeObject("PoCurve3")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// This catalog is read from a different native accessor than the 2D curve's, so each class
        /// returns its own catalog.
        /// </summary>
        public static SoNodekitCatalog GetClassNodekitCatalog()
        {
			// SoNetBase's static constructor is forced to run so that GetInstance can be used
			// before any wrapper object exists.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoNodekitCatalog* catalog = SbAccess.rlk();
            return (catalog == null) ? null : SoNetBase.GetInstance<SoNodekitCatalog>((IntPtr)catalog);
        }
		#region Перечисления
		/// <summary>
		/// описание в документации Unified на нативном языке
		/// </summary>
		public enum CurveReps
		{
			/// <summary>
			/// This 3D curve has only three representations. Their values match the native enum and
			/// must keep their numbers.
			/// </summary>
			CURVE_NONE = 0,
			CURVE_POLYLINE = 1,
			CURVE_SMOOTH = 2,
		}

		#endregion
	}
}
