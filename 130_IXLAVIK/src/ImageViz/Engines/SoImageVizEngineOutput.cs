namespace IXLAVIK.ImageViz.Engines
{
    using System;
    using System.Runtime.InteropServices;

    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Engines;
    using IXLAVIK.Inventor.Fields;

    /// <summary>
    /// Output of an ImageViz engine holding one object (an image, a result, a mesh...) that fields of type
    /// FieldType connect to. Reading Value makes the engine evaluate and gives what it produced.
    /// </summary>
    public class SoImageVizEngineOutput<FieldType, ValueType> : SoEngineOutput
        where ValueType : SoNetBase
    {
        /// <summary>
        /// Binds the output named name of the engine; an engine creates one per output in its
        /// InitializeManagedFields.
        /// </summary>
        public unsafe SoImageVizEngineOutput(SoEngine engine, string name)
            : base(new IntPtr(global::Module1.SoImageVizEngine_getOutput((void*)SoNetBase.GetUnmanagedHandle(engine), name)), ConstructorCommand.CreateFromInstance)
        {
            GC.KeepAlive(engine);
        }

        /// <summary>
        /// The output value: the engine's result on read (null when it gave none); an engine written
        /// in .NET sets it from its Evaluate.
        /// </summary>
        public unsafe ValueType Value
        {
            get
            {
                void* result = global::Module1.SoImageVizEngineOutput_getValue((void*)this.UnmanagedHandle);
                ValueType retValue = result == null ? null : (ValueType)PanObjectManager.GetManagedObjectFor(new IntPtr(result), typeof(ValueType), true);
                GC.KeepAlive(this);
                return retValue;
            }
            set
            {
                global::Module1.SoImageVizEngineOutput_setValue((void*)this.UnmanagedHandle, (void*)SoNetBase.GetUnmanagedHandle(value));
                GC.KeepAlive(value);
                GC.KeepAlive(this);
            }
        }
    }

    /// <summary>
    /// Output of an ImageViz engine holding a field container (a registration result, a line set...).
    /// </summary>
    public class SoImageVizEngineFieldContainerOutput<ValueType> : SoImageVizEngineOutput<SoSFFieldContainer, ValueType>
        where ValueType : SoNetBase
    {
        public SoImageVizEngineFieldContainerOutput(SoEngine engine, string name)
            : base(engine, name)
        {
        }
    }

    /// <summary>
    /// Output of an ImageViz engine holding several values (points, directions) of type ValueType.
    /// </summary>
    public class SoImageVizEngineMFieldOutput<FieldType, ValueType> : SoEngineOutput
    {
        public unsafe SoImageVizEngineMFieldOutput(SoEngine engine, string name)
            : base(new IntPtr(global::Module1.SoImageVizEngine_getOutput((void*)SoNetBase.GetUnmanagedHandle(engine), name)), ConstructorCommand.CreateFromInstance)
        {
            GC.KeepAlive(engine);
        }
    }

    /// <summary>
    /// Output of an ImageViz quantification: a list of details of type DetailType (a measure record, or a
    /// wrapper over one), read after the engine has evaluated.
    /// </summary>
    public class SoImageVizEngineAnalysisOutput<DetailType> : SoEngineOutput
    {
        public unsafe SoImageVizEngineAnalysisOutput(SoEngine engine, string name)
            : base(new IntPtr(global::Module1.SoImageVizEngine_getOutput((void*)SoNetBase.GetUnmanagedHandle(engine), name)), ConstructorCommand.CreateFromInstance)
        {
            GC.KeepAlive(engine);
        }

        /// <summary>
        /// Number of details the engine produced.
        /// </summary>
        public unsafe ulong GetNumDetails()
        {
            ulong retValue = global::Module1.SoImageVizEngineAnalysisOutput_getNumDetails((void*)this.UnmanagedHandle);
            GC.KeepAlive(this);
            return retValue;
        }

        /// <summary>
        /// The first detail (the only one of a global measure).
        /// </summary>
        public DetailType GetDetail()
        {
            return GetDetail(0);
        }

        /// <summary>
        /// The detail of that index: a record copied from the native detail, or the wrapper of the native
        /// detail when DetailType is one.
        /// </summary>
        public unsafe DetailType GetDetail(ulong index)
        {
            DetailType retValue;
            void* detail = global::Module1.SoImageVizEngineAnalysisOutput_getDetail((void*)this.UnmanagedHandle, index);
            if (detail == null)
                retValue = default(DetailType);
            else if (typeof(SoNetBase).IsAssignableFrom(typeof(DetailType)))
                retValue = (DetailType)(object)PanObjectManager.GetManagedObjectFor(new IntPtr(detail), typeof(DetailType), true);
            else
                retValue = (DetailType)Marshal.PtrToStructure(new IntPtr(detail), typeof(DetailType));
            GC.KeepAlive(this);
            return retValue;
        }
    }
}
