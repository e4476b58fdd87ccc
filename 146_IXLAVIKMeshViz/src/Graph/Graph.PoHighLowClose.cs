/* Описание: Класс демонстрирует график high-low-close. На графике отображаются линии, нарисованные между
 * максимальными и минимальными значениями (линии 'high-low'). Внутри графика также располагается черта, обозначающая
 * последнее значение ряда (линия 'close') (Линии 'open' - нет).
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
    public unsafe class PoHighLowClose : IXLAVIK.MeshViz.Graph.PoGraphMaster
	{
		#region Закрытые поля
		/// <summary>
		/// This class has no public constructor that builds a new node. It only wraps an existing
		/// node, or serves as a base through the ConstructorCommand constructor.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoMFFloat m_valuesClose;
		private IXLAVIK.Inventor.Fields.SoSFEnum<HorCloseBarPositions> m_horCloseBarPosition;
		private IXLAVIK.Inventor.Fields.SoMFFloat m_valuesLow;
		private IXLAVIK.Inventor.Fields.SoMFFloat m_valuesX;
		private IXLAVIK.Inventor.Fields.SoMFFloat m_valuesHigh;
		#endregion

		#region Открытые свойства
        /// <summary>
        /// Each accessor throws ObjectDisposedException after Dispose and otherwise returns the
        /// same field wrapper every time.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFFloat valuesX
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_valuesX; 
			}
		}
        /// <summary>
        /// valuesX, valuesHigh, valuesLow and valuesClose are separate float lists; how they are
        /// matched up is decided by the native node.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFFloat valuesHigh
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_valuesHigh; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoMFFloat valuesLow
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_valuesLow; 
			}
		}
        public IXLAVIK.Inventor.Fields.SoMFFloat valuesClose
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_valuesClose; 
			}
		}
        /// <summary>
        /// horCloseBarPosition chooses where the close bar is drawn relative to each high-low line:
        /// LEFT, MIDDLE or RIGHT.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<HorCloseBarPositions> horCloseBarPosition
        {
			get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
				return m_horCloseBarPosition; 
			}
		}
		#endregion


        /// <summary>
		/// Симол используется для выполнения инициализаций, которые не должны выполняться в коде распространения c#, но должен выполняться в случае
		/// вызова конструктора IXLAVIK
		/// </summary>
        protected internal PoHighLowClose(ConstructorCommand c) : base(c)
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
		protected internal PoHighLowClose(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Init)
		{
			bool isDisposable = false;
			try
			{
				// The pointer conversion keeps the given address, and the node is adopted rather
				// than created.
				void *ixlavikObj = obj.ToPointer();
				ixlavikObj = (void* ) obj;
				SetUnmanagedHandle((IntPtr)ixlavikObj, true);

				// The flag is set before InitializeManagedFields, in the same order as in the
				// other wrappers.
				CandidateForStrongReference = true;
				InitializeManagedFields();

				isDisposable = true;
			}
			finally
			{
				// If wrapping fails, the partly built wrapper is disposed before the exception
				// leaves the constructor.
				if (!isDisposable) Dispose(true);

			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_valuesClose = new IXLAVIK.Inventor.Fields.SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valuesClose")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_horCloseBarPosition = new IXLAVIK.Inventor.Fields.SoSFEnum<HorCloseBarPositions>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "horCloseBarPosition")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_valuesLow = new IXLAVIK.Inventor.Fields.SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valuesLow")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_valuesX = new IXLAVIK.Inventor.Fields.SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valuesX")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_valuesHigh = new IXLAVIK.Inventor.Fields.SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valuesHigh")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

        public static SoNodekitCatalog GetClassNodekitCatalog()
        {
			// This static method first forces SoNetBase's static constructor to run, because
			// GetInstance is needed before any instance exists.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoNodekitCatalog* catalog = SbAccess.rol();
            return (catalog == null) ? null : SoNetBase.GetInstance<SoNodekitCatalog>((IntPtr)catalog);
        }
		#region Перечисления
		/// <summary>
		/// описание в документации Unified на нативном языке
		/// </summary>
		public enum HorCloseBarPositions
		{
			/// <summary>
			/// These values match the native enum, so do not renumber them.
			/// </summary>
			LEFT = 0,
			MIDDLE = 1,
			RIGHT = 2,
		}

		#endregion
	}
}
