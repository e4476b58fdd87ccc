/* Описание: помечены точки и ошибки по траекториям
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
    public unsafe class PoErrorPointField : IXLAVIK.MeshViz.Graph.PoGraphMaster
	{
		#region Закрытые поля
		/// <summary>
		/// These fields stay null until InitializeManagedFields is called in a constructor.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFEnum<ShapeTypes> m_shapeType;
		private IXLAVIK.Inventor.Fields.SoSFEnum<SkeletonTypes> m_skeletonType;
		private IXLAVIK.Inventor.Fields.SoMFFloat m_errorY;
		private IXLAVIK.Inventor.Fields.SoMFVec2f m_point;
		private IXLAVIK.Inventor.Fields.SoMFFloat m_errorX;
		#endregion

		#region Открытые свойства
        /// <summary>
        /// Each accessor throws ObjectDisposedException after Dispose and otherwise returns the
        /// same wrapper every time.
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
        /// errorX and errorY are kept in separate lists from point; what each value means is
        /// decided by the native node.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFFloat errorX
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_errorX; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoMFFloat errorY
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_errorY; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoSFEnum<ShapeTypes> shapeType
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_shapeType; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoSFEnum<SkeletonTypes> skeletonType
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_skeletonType; 
			}
		}
		#endregion


        /// <summary>
        /// The skeleton is always CROSS1_SKELETON at construction, while the shape comes from the
        /// caller; set skeletonType afterwards to change it.
        /// </summary>
        public PoErrorPointField (SbVec2f[] _point, float[] _errorX, float[] _errorY, ShapeTypes _shapeType) : base(ConstructorCommand.Init)
        {
            // The object is disposed in finally unless both construction steps finished, so a
            // failed native setup does not leave a live wrapper.
            bool isDisposable = false;
            try
            {
                CommonConstructor(_point, _errorX, _errorY, _shapeType, SkeletonTypes.CROSS1_SKELETON);
                InitializeManagedFields();
                isDisposable = true;
            }
            finally
            {
                if (!isDisposable) Dispose(true);

            }
        }
        /// <summary>
        /// This constructor uses RECTANGLE_SHAPE and CROSS1_SKELETON as defaults.
        /// </summary>
        public PoErrorPointField (SbVec2f[] _point, float[] _errorX, float[] _errorY) : base(ConstructorCommand.Init)
        {
            bool isDisposable = false;
            try
            {
                CommonConstructor(_point, _errorX, _errorY, ShapeTypes.RECTANGLE_SHAPE, SkeletonTypes.CROSS1_SKELETON);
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
        protected internal PoErrorPointField(ConstructorCommand c) : base(c)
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
		protected internal PoErrorPointField(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Init)
		{
			bool isDisposable = false;
			try
			{
				// The address is kept as given; the existing node is adopted without calling
				// CommonConstructor.
				void *ixlavikObj = obj.ToPointer();
				ixlavikObj = (void* ) obj;
				SetUnmanagedHandle((IntPtr)ixlavikObj, true);

				// The flag is set before the fields are wrapped, in the same order as the other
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
		private unsafe void CommonConstructor(SbVec2f[] _point, float[] _errorX, float[] _errorY, ShapeTypes _shapeType, SkeletonTypes _skeletonType)
		{
			SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoErrorPointField")), true);
			InitializeManagedFields();
			if (_point != null) point.SetValues(0, _point);
			if (_errorX != null) errorX.SetValues(0, _errorX);
			if (_errorY != null) errorY.SetValues(0, _errorY);
			shapeType.Value = _shapeType;
			skeletonType.Value = _skeletonType;
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_shapeType = new IXLAVIK.Inventor.Fields.SoSFEnum<ShapeTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "shapeType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_skeletonType = new IXLAVIK.Inventor.Fields.SoSFEnum<SkeletonTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "skeletonType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_errorY = new IXLAVIK.Inventor.Fields.SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "errorY")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_point = new IXLAVIK.Inventor.Fields.SoMFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "point")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_errorX = new IXLAVIK.Inventor.Fields.SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "errorX")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

        public static SoNodekitCatalog GetClassNodekitCatalog()
        {
			// SoNetBase's static constructor is forced to run before GetInstance is used, because
			// no instance may exist yet.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoNodekitCatalog* catalog = SbAccess.rnm();
            return (catalog == null) ? null : SoNetBase.GetInstance<SoNodekitCatalog>((IntPtr)catalog);
        }
		#region Перечисления
		/// <summary>
		/// описание в документации Unified на нативном языке
		/// </summary>
		public enum ShapeTypes
		{
			/// <summary>
			/// Both enums are numbered to match their native counterparts; the values are passed
			/// through unchanged.
			/// </summary>
			NO_SHAPE = 0,
			RECTANGLE_SHAPE = 1,
			QUADRANGLE_SHAPE = 2,
			ELLIPSE_SHAPE = 3,
		}

		/// <summary>
		/// описание в документации Unified на нативном языке
		/// </summary>
		public enum SkeletonTypes
		{
			NO_SKELETON = 0,
			CROSS1_SKELETON = 1,
			CROSS2_SKELETON = 2,
			CROSS3_SKELETON = 3,
			BAR_SKELETON = 4,
		}

		#endregion
	}
}
