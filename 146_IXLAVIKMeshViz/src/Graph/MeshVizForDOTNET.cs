/*
 * Wraps native MeshViz data mappings, date-format mappings, domains, isovalue lists and 1D and 2D
 * meshes in managed classes that keep their native pointer in the base class's unmanaged handle.
 * Most methods read that handle, convert the managed arguments into what the native entry on
 * Module1 takes, make the call and then call GC.KeepAlive(this), so the wrapper stays reachable
 * while native code uses its pointer. The conversions are bools to 0 or 1, colours to three
 * floats, strings to ANSI buffers and vector arrays to flat float arrays. Objects are either
 * created, with a new native object adopted through SetUnmanagedHandle(..., true) and set up
 * through the class's own setters, or built around an existing native pointer by the (IntPtr,
 * ConstructorCommand) constructors. CopyFrom methods reject null and hand both pointers to native
 * code, and equality on PbDomain and PbIsovaluesList is decided by a native comparison.
 */
namespace IXLAVIK.MeshViz.Graph
{
    public partial class PbDataMapping : PbBase
    {
        /// <summary>
        /// Passes command 1 to the base and sets up managed fields, but sets no native handle here.
        /// </summary>
        protected PbDataMapping() : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Forwards the command and does nothing else, so a subclass can pass its own command up
        /// the chain without creating or wrapping a native object at this level.
        /// </summary>
        protected internal PbDataMapping(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Wraps a native object that already exists. The c argument is ignored and the base always
        /// receives command 1. Unlike the creating constructors in this document, the handle is
        /// stored with the one-argument SetUnmanagedHandle, with no true flag.
        /// </summary>
        protected internal unsafe PbDataMapping(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            System.IntPtr new_h;
            // The cast to a typed pointer and back does not change the address, so new_h holds the
            // same value as obj.
            global::PbDataMapping* h = (global::PbDataMapping*)obj.ToPointer();
            new_h = new System.IntPtr((void*)h);
            base.SetUnmanagedHandle(new_h);
            base.InitializeManagedFields();
        }
        /// <summary>
        /// The native entry takes an int, so the flag is first turned into 0 for false or 1 for
        /// true.
        /// </summary>
        public unsafe void EnableTransparency([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool flag)
        {
            int tmp0;
            if (!flag)
            {
                tmp0 = 0;
            }
            else
            {
                tmp0 = 1;
            }
            var flag__tmp = tmp0;
            // The handle is read only after the argument is converted. KeepAlive keeps this
            // reachable until the native call returns, because after this read only the raw
            // pointer would be in use.
            System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.qyw((global::PbDataMapping*)this__handle.ToPointer(), flag__tmp);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Any nonzero native result counts as enabled. For example, 2 gives tmp0 = 1 and so true,
        /// while 0 gives false.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsTransparencyEnabled()
        {
            bool functionReturnValue;
            System.IntPtr this__handle = base.UnmanagedHandle;
            int tmp0;
            if (Module1.qyl((global::PbDataMapping*)this__handle.ToPointer()) == 0)
            {
                tmp0 = 0;
            }
            else
            {
                tmp0 = 1;
            }
            functionReturnValue = tmp0 != 0;
            System.GC.KeepAlive(this);
            return functionReturnValue;
        }
        /// <summary>
        /// Each flag is converted to 0 or 1 on its own and passed as min then max. For example,
        /// (true, false) reaches native code as (1, 0).
        /// </summary>
        public unsafe void EnableThresholds([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool min, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool max)
        {
            int tmp1;
            if (!min)
            {
                tmp1 = 0;
            }
            else
            {
                tmp1 = 1;
            }
            int min1__tmp = tmp1;
            int tmp0;
            if (!max)
            {
                tmp0 = 0;
            }
            else
            {
                tmp0 = 1;
            }
            var max__tmp = tmp0;
            System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.qyv((global::PbDataMapping*)this__handle.ToPointer(), min1__tmp, max__tmp);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// The value is passed unchanged, with no range check here.
        /// GetTransparencyValueDeletedParts reads it back through a separate native entry.
        /// </summary>
        public unsafe void SetTransparencyValueDeletedParts(float value)
        {
            System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.qyx((global::PbDataMapping*)this__handle.ToPointer(), value);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// This overload passes only the threshold, through its own native entry. The colour-taking
        /// overloads go through PbDataMapping_setMinThreshold instead.
        /// </summary>
        public unsafe void SetMinThreshold(float threshold_min)
        {
            System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.qyp((global::PbDataMapping*)this__handle.ToPointer(), threshold_min);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Delegates with a transparency of 0.
        /// </summary>
        public void SetMinThreshold(float threshold_min, IXLAVIK.Inventor.SbColor cmin)
        {
            this.SetMinThreshold(threshold_min, cmin, 0.000000f);
        }
        /// <summary>
        /// Delegates with a transparency of 0, through the float-array overload, which builds an
        /// SbColor first.
        /// </summary>
        public void SetMinThreshold(float threshold_min, float[] cmin)
        {
            this.SetMinThreshold(threshold_min, cmin, 0.000000f);
        }
        /// <summary>
        /// Sets only the maximum threshold value.
        /// </summary>
        /// <summary>
        /// Sets the minimum threshold with the colour and transparency given to values below it.
        /// </summary>
        public unsafe void SetMinThreshold(float threshold_min, IXLAVIK.Inventor.SbColor cmin, float transparency)
        {
            System.IntPtr this__handle = base.UnmanagedHandle;
            global::Module1.PbDataMapping_setMinThreshold((global::PbDataMapping*)this__handle.ToPointer(), threshold_min, cmin[0], cmin[1], cmin[2], transparency);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Only the first three items of cmin are read, and extra items are ignored. An array that
        /// is too short throws IndexOutOfRangeException and a null array throws
        /// NullReferenceException, both before any native call.
        /// </summary>
        public void SetMinThreshold(float threshold_min, float[] cmin, float transparency)
        {
            this.SetMinThreshold(threshold_min, new IXLAVIK.Inventor.SbColor(cmin[0], cmin[1], cmin[2]), transparency);
        }
        /// <summary>
        /// Sets the maximum threshold with the colour and transparency given to values above it.
        /// </summary>
        public unsafe void SetMaxThreshold(float threshold_max, IXLAVIK.Inventor.SbColor cmax, float transparency)
        {
            System.IntPtr this__handle = base.UnmanagedHandle;
            global::Module1.PbDataMapping_setMaxThreshold((global::PbDataMapping*)this__handle.ToPointer(), threshold_max, cmax[0], cmax[1], cmax[2], transparency);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Reads only cmax[0..2]. A short or null array fails before the native call.
        /// </summary>
        public void SetMaxThreshold(float threshold_max, float[] cmax, float transparency)
        {
            this.SetMaxThreshold(threshold_max, new IXLAVIK.Inventor.SbColor(cmax[0], cmax[1], cmax[2]), transparency);
        }
        /// <summary>
        /// Passes only the threshold value, through a native entry separate from the colour
        /// overloads.
        /// </summary>
        public unsafe void SetMaxThreshold(float threshold_max)
        {
            System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.qyq((global::PbDataMapping*)this__handle.ToPointer(), threshold_max);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Delegates with a transparency of 0.
        /// </summary>
        public void SetMaxThreshold(float threshold_max, float[] cmax)
        {
            this.SetMaxThreshold(threshold_max, cmax, 0.000000f);
        }
        /// <summary>
        /// Delegates with a transparency of 0.
        /// </summary>
        public void SetMaxThreshold(float threshold_max, IXLAVIK.Inventor.SbColor cmax)
        {
            this.SetMaxThreshold(threshold_max, cmax, 0.000000f);
        }
        /// <summary>
        /// Returns the native float unchanged.
        /// </summary>
        public unsafe float GetTransparencyValueDeletedParts()
        {
            float functionReturnValue;
            System.IntPtr this__handle = base.UnmanagedHandle;
            functionReturnValue = Module1.qyy((global::PbDataMapping*)this__handle.ToPointer());
            System.GC.KeepAlive(this);
            return functionReturnValue;
        }
        /// <summary>
        /// The native entry returns a pointer for the given value. SbUtils.NullableMarshall
        /// receives that pointer with the byte count 12 and builds the nullable SbColor that is
        /// returned.
        /// </summary>
        public unsafe System.Nullable<IXLAVIK.Inventor.SbColor> GetRGBColor(float value)
        {
            System.Nullable<IXLAVIK.Inventor.SbColor> functionReturnValue;
            System.IntPtr this__handle = base.UnmanagedHandle;
            functionReturnValue = IXLAVIK.Inventor.SbUtils.NullableMarshall<IXLAVIK.Inventor.SbColor>((System.IntPtr)(void*)Module1.qyn((global::PbDataMapping*)this__handle.ToPointer(), value), 12);
            System.GC.KeepAlive(this);
            return functionReturnValue;
        }
        /// <summary>
        /// A null argument throws ArgumentNullException with no parameter name. The source's
        /// pointer comes from the static SoNetBase.GetUnmanagedHandle, and native code copies from
        /// it into this object.
        /// </summary>
        public unsafe void CopyFrom(PbDataMapping dataMapping)
        {
            if (dataMapping == null)
            {
                throw new System.ArgumentNullException();
            }
            System.IntPtr given_dataMapping__uh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(dataMapping); System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.qym((global::PbDataMapping*)this__handle.ToPointer(), (global::PbDataMapping*)given_dataMapping__uh.ToPointer());
            System.GC.KeepAlive(this);
        }
    }
    /// <summary>
    /// This class is not partial and declares only protected internal constructors, so instances
    /// come from subclasses or from wrapping an existing native pointer.
    /// </summary>
    public class PbLinearDataMapping : PbDataMapping
    {
        protected internal PbLinearDataMapping(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        protected internal unsafe PbLinearDataMapping(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            System.IntPtr new_h;
            global::PbLinearDataMapping* h = (global::PbLinearDataMapping*)obj.ToPointer();
            new_h = new System.IntPtr((void*)h);
            base.SetUnmanagedHandle(new_h);
            base.InitializeManagedFields();
        }
        /// <summary>
        /// This is an overload, not an override. A call with an argument typed PbLinearDataMapping
        /// picks this native copy, while one typed as plain PbDataMapping uses the base version.
        /// </summary>
        public unsafe void CopyFrom(PbLinearDataMapping linearDataMap)
        {
            if (linearDataMap == null)
            {
                throw new System.ArgumentNullException();
            }
            System.IntPtr given_linearDataMap__uh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(linearDataMap); System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.rbh((global::PbLinearDataMapping*)this__handle.ToPointer(), (global::PbLinearDataMapping*)given_linearDataMap__uh.ToPointer());
            System.GC.KeepAlive(this);
        }
    }
    /// <summary>
    /// Adds three delegate slots to the mapping. Within this class they are only ever set to null,
    /// by InitializeManagedFields and DisposeInternal.
    /// </summary>
    public class PbNonLinearDataMapping : PbDataMapping
    {
        /// <summary>
        /// Each delegate takes one float value. The transparency one returns a float, the RGB one a
        /// nullable colour and the HLS one a float array.
        /// </summary>
        public delegate float TransparencyFunction(float name_0);
        public delegate System.Nullable<IXLAVIK.Inventor.SbColor> RGBFunction(float name_0);
        public delegate float[] HLSFunction(float name_0);
        /// <summary>
        /// The fields are internal, so code elsewhere in the assembly can assign them, while the
        /// public properties only read them.
        /// </summary>
        internal PbNonLinearDataMapping.TransparencyFunction m_transparencyMapping;
        internal PbNonLinearDataMapping.HLSFunction m_hLSMapping;
        internal PbNonLinearDataMapping.RGBFunction m_rGBMapping;
        public PbNonLinearDataMapping.RGBFunction RGBMapping
        {
            get
            {
                return m_rGBMapping;
            }
        }
        public PbNonLinearDataMapping.HLSFunction HLSMapping
        {
            get
            {
                return m_hLSMapping;
            }
        }
        public PbNonLinearDataMapping.TransparencyFunction TransparencyMapping
        {
            get
            {
                return m_transparencyMapping;
            }
        }
        /// <summary>
        /// While HasDispose is false, the delegate fields are cleared so the wrapper drops its
        /// references to them. base.DisposeInternal runs in every case, whatever HasDispose is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
        {
            if (!base.HasDispose)
            {
                if (this.RGBMapping != (PbNonLinearDataMapping.RGBFunction)null)
                {
                    this.m_rGBMapping = null;
                }
                if (this.HLSMapping != (PbNonLinearDataMapping.HLSFunction)null)
                {
                    this.m_hLSMapping = null;
                }
                if (this.TransparencyMapping != (PbNonLinearDataMapping.TransparencyFunction)null)
                {
                    this.m_transparencyMapping = null;
                }
            }
            base.DisposeInternal(disposingManaged);
        }
        /// <summary>
        /// This declares a new protected method that hides the base one of the same name rather
        /// than overriding it. The wrapping constructor below calls this version, and the base
        /// version is not called from there.
        /// </summary>
        protected void InitializeManagedFields()
        {
            m_rGBMapping = null;
            m_hLSMapping = null;
            m_transparencyMapping = null;
        }
        protected internal PbNonLinearDataMapping(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Same pattern as the other wrapping constructors, except that it resets the three
        /// delegate fields through the hiding InitializeManagedFields.
        /// </summary>
        protected internal unsafe PbNonLinearDataMapping(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            System.IntPtr new_h;
            global::PbNonLinearDataMapping* h = (global::PbNonLinearDataMapping*)obj.ToPointer();
            new_h = new System.IntPtr((void*)h);
            base.SetUnmanagedHandle(new_h);
            InitializeManagedFields();
        }
    }
    public class PbNonLinearDataMapping2 : PbDataMapping
    {
        /// <summary>
        /// The members are cast to int when passed to native code: NON_LINEAR_PER_LEVEL is 0 and
        /// LINEAR_PER_LEVEL is 1. Reordering them changes what native code receives.
        /// </summary>
        public enum Types
        {
            NON_LINEAR_PER_LEVEL,
            LINEAR_PER_LEVEL
        }
        protected internal unsafe PbNonLinearDataMapping2(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            System.IntPtr new_h;
            global::PbNonLinearDataMapping2* h = (global::PbNonLinearDataMapping2*)obj.ToPointer();
            new_h = new System.IntPtr((void*)h);
            base.SetUnmanagedHandle(new_h);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object by class name, then chains into the wrapping constructor. The
        /// new handle is therefore stored with the one-argument SetUnmanagedHandle, the same way as
        /// a wrapped pointer.
        /// </summary>
        public unsafe PbNonLinearDataMapping2() : this(new System.IntPtr(global::Module1.NewNativeObject("PbNonLinearDataMapping2")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        protected internal PbNonLinearDataMapping2(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// The same signature as object.GetType hides it, because this is a non-virtual method with
        /// no new modifier. Through a PbNonLinearDataMapping2 reference this returns Types, and
        /// through an object reference it returns System.Type. The native int is cast unchecked, so
        /// values other than 0 or 1 come back as unnamed enum values.
        /// </summary>
        public unsafe PbNonLinearDataMapping2.Types GetType()
        {
            PbNonLinearDataMapping2.Types functionReturnValue;
            System.IntPtr this__handle = base.UnmanagedHandle;
            functionReturnValue = (PbNonLinearDataMapping2.Types)Module1.rcq((global::PbNonLinearDataMapping2*)this__handle.ToPointer());
            System.GC.KeepAlive(this);
            return functionReturnValue;
        }
        /// <summary>
        /// Sets the levels: values[i] is the start of level i and colors[i] its colour, constant over the
        /// level or linear up to the next one, as type tells.
        /// </summary>
        public unsafe void SetValues(PbNonLinearDataMapping2.Types type, float[] values, IXLAVIK.Inventor.SbColor[] colors)
        {
            // The colours are flattened into RGB triplets. For example, two colours give an rgb
            // array of 6: r0, g0, b0, r1, g1, b1. A null colors array throws
            // NullReferenceException here. The lengths of values and colors are not compared.
            float[] rgb = new float[colors.Length * 3];
            for (int i = 0; i < colors.Length; i++)
            {
                rgb[3 * i] = colors[i][0];
                rgb[3 * i + 1] = colors[i][1];
                rgb[3 * i + 2] = colors[i][2];
            }
            System.IntPtr this__handle = base.UnmanagedHandle;
            // The values array is passed as given, and type goes in as its int value.
            global::Module1.PbNonLinearDataMapping2_setValues((global::PbNonLinearDataMapping2*)this__handle.ToPointer(), (int)type, values, rgb);
            System.GC.KeepAlive(this);
        }
        public unsafe void CopyFrom(PbNonLinearDataMapping2 nonLinearDataMap2)
        {
            if (nonLinearDataMap2 == null)
            {
                throw new System.ArgumentNullException();
            }
            // The null check above throws before this line, so the source handle is only fetched
            // for a real object.
            System.IntPtr given_nonLinearDataMap2__uh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(nonLinearDataMap2); System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.rcs((global::PbNonLinearDataMapping2*)this__handle.ToPointer(), (global::PbNonLinearDataMapping2*)given_nonLinearDataMap2__uh.ToPointer());
            System.GC.KeepAlive(this);
        }
    }
    public partial class PbDateFormatMapping : PbBase
    {
        /// <summary>
        /// Passes an empty format, so CommonConstructor skips SetFormat. To use another format,
        /// call SetFormat after construction.
        /// </summary>
        public PbDateFormatMapping(string date1, string date2, float coord1, float coord2) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            CommonConstructor(date1, date2, coord1, coord2, "");
            base.InitializeManagedFields();
        }
        protected internal unsafe PbDateFormatMapping(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            System.IntPtr new_h;
            global::PbDateFormatMapping* h = (global::PbDateFormatMapping*)obj.ToPointer();
            new_h = new System.IntPtr((void*)h);
            base.SetUnmanagedHandle(new_h);
            base.InitializeManagedFields();
        }
        protected internal PbDateFormatMapping(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Makes the native mapping of the dates date1 and date2 to the coordinates coord1 and coord2, read
        /// with format (an empty format leaves the default one).
        /// </summary>
        private unsafe void CommonConstructor(string date1, string date2, float coord1, float coord2, string format)
        {
            // The two date strings go straight to the native constructor, and the handle is
            // adopted with true, unlike in the wrapping constructor. SetFormat runs after this
            // line because it reads UnmanagedHandle.
            base.SetUnmanagedHandle(new System.IntPtr(global::Module1.PbDateFormatMapping_new(date1, date2, coord1, coord2)), true);
            if (!string.IsNullOrEmpty(format))
            {
                this.SetFormat(format);
            }
        }
        /// <summary>
        /// Copies format into a newly allocated unmanaged ANSI buffer. A null format passes
        /// IntPtr.Zero, that is a null char pointer. The native int result is returned unchanged.
        /// </summary>
        public unsafe int SetFormat(string format)
        {
            System.IntPtr tmp0;
            if (format != (string)null)
            {
                tmp0 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(format);
            }
            else
            {
                tmp0 = System.IntPtr.Zero;
            }
            var format__ptr = tmp0;
            System.IntPtr this__handle = base.UnmanagedHandle;
            var functionReturnValue = Module1.qzf((global::PbDateFormatMapping*)this__handle.ToPointer(), (sbyte*)format__ptr.ToPointer());
            // The buffer is freed as soon as the call returns, so native code must not keep the
            // pointer. FreeHGlobal with IntPtr.Zero does nothing, so the null-format path is fine
            // here.
            System.Runtime.InteropServices.Marshal.FreeHGlobal(format__ptr);
            System.GC.KeepAlive(this);
            return functionReturnValue;
        }
        public unsafe void CopyFrom(PbDateFormatMapping dateFormatMap)
        {
            if (dateFormatMap == null)
            {
                throw new System.ArgumentNullException();
            }
            // A null argument has already thrown above, so both pointers exist when the native
            // copy runs.
            System.IntPtr given_dateFormatMap__uh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(dateFormatMap); System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.qze((global::PbDateFormatMapping*)this__handle.ToPointer(), (global::PbDateFormatMapping*)given_dateFormatMap__uh.ToPointer());
            System.GC.KeepAlive(this);
        }
    }
    public partial class PbDomain : PbBase
    {
        /// <summary>
        /// Cast by value to the native PbDomain.BoundingBoxType, so the order of the members must
        /// match the native one: AS_IS 0, MIN_BOUNDING_CUBE 1, MAX_BOUNDED_CUBE 2.
        /// </summary>
        public enum BoundingBoxTypes
        {
            AS_IS,
            MIN_BOUNDING_CUBE,
            MAX_BOUNDED_CUBE
        }
        /// <summary>
        /// Cast by value to the native PbDomain.TransformType in SetTransformType and back in
        /// GetTransformType, so the member order carries meaning.
        /// </summary>
        public enum TransformTypes
        {
            TRANSFORM_01,
            SCALE_X_FIXED,
            SCALE_Y_FIXED,
            SCALE_Z_FIXED,
            SCALE_MAX_XYZ_FIXED
        }
        /// <summary>
        /// Apart from the overload that takes a type, each public constructor uses AS_IS. Each
        /// creates the domain through a CommonConstructor that makes the native object and then
        /// applies the matching SetDomain.
        /// </summary>
        public PbDomain(float xmin, float ymin, float xmax, float ymax) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            CommonConstructor(xmin, ymin, xmax, ymax, PbDomain.BoundingBoxTypes.AS_IS);
            base.InitializeManagedFields();
        }
        public PbDomain(float xmin, float ymin, float zmin, float xmax, float ymax, float zmax) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            CommonConstructor(xmin, ymin, zmin, xmax, ymax, zmax, PbDomain.BoundingBoxTypes.AS_IS);
            base.InitializeManagedFields();
        }
        /// <summary>
        /// The box is taken by ref because SetDomain(ref SbBox2f) pins it with fixed. The box is
        /// read but not written.
        /// </summary>
        public PbDomain(ref IXLAVIK.Inventor.SbBox2f box) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            CommonConstructor(ref box, PbDomain.BoundingBoxTypes.AS_IS);
            base.InitializeManagedFields();
        }
        public PbDomain(ref IXLAVIK.Inventor.SbBox3f box) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            CommonConstructor(ref box, PbDomain.BoundingBoxTypes.AS_IS);
            base.InitializeManagedFields();
        }
        /// <summary>
        /// 3D domain with the given bounding-box type.
        /// </summary>
        public PbDomain(float xmin, float ymin, float zmin, float xmax, float ymax, float zmax, PbDomain.BoundingBoxTypes type) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            CommonConstructor(xmin, ymin, zmin, xmax, ymax, zmax, type);
            base.InitializeManagedFields();
        }
        protected internal PbDomain(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Creates a native PbDomain by class name and adopts it with true before SetDomain, which
        /// needs the handle. All four CommonConstructor overloads follow this order.
        /// </summary>
        private unsafe void CommonConstructor(float xmin, float ymin, float xmax, float ymax, PbDomain.BoundingBoxTypes type)
        {
            base.SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PbDomain")), true);
            this.SetDomain(xmin, ymin, xmax, ymax, type);
        }
        private unsafe void CommonConstructor(float xmin, float ymin, float zmin, float xmax, float ymax, float zmax, PbDomain.BoundingBoxTypes type)
        {
            base.SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PbDomain")), true);
            this.SetDomain(xmin, ymin, zmin, xmax, ymax, zmax, type);
        }
        private unsafe void CommonConstructor(ref IXLAVIK.Inventor.SbBox2f box, PbDomain.BoundingBoxTypes type)
        {
            base.SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PbDomain")), true);
            this.SetDomain(ref box, type);
        }
        private unsafe void CommonConstructor(ref IXLAVIK.Inventor.SbBox3f box, PbDomain.BoundingBoxTypes type)
        {
            base.SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PbDomain")), true);
            this.SetDomain(ref box, type);
        }
        /// <summary>
        /// The box holds its two corners, min then max, as four floats (xmin, ymin, xmax, ymax).
        /// </summary>
        public unsafe void SetDomain(ref IXLAVIK.Inventor.SbBox2f box, PbDomain.BoundingBoxTypes type)
        {
            // fixed pins the box so the pointer stays valid while it is read. The first four
            // floats of the box are passed in order as xmin, ymin, xmax, ymax.
            fixed (IXLAVIK.Inventor.SbBox2f* corners = &box)
            {
                float* c = (float*)corners;
                this.SetDomain(c[0], c[1], c[2], c[3], type);
            }
        }
        public void SetDomain(ref IXLAVIK.Inventor.SbBox3f box, PbDomain.BoundingBoxTypes type)
        {
            // The 3D box is read through its Min and Max properties rather than raw memory, so no
            // pinning is needed.
            this.SetDomain(box.Min.X, box.Min.Y, box.Min.Z, box.Max.X, box.Max.Y, box.Max.Z, type);
        }
        protected internal unsafe PbDomain(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            System.IntPtr new_h;
            global::PbDomain* h = (global::PbDomain*)obj.ToPointer();
            new_h = new System.IntPtr((void*)h);
            base.SetUnmanagedHandle(new_h);
            base.InitializeManagedFields();
        }
        public unsafe void CopyFrom(PbDomain domain)
        {
            // This goes through the overloaded == operator. A null domain makes both sides null,
            // so the operator returns true and the method throws. A non-null domain ends in
            // Equals(null), which returns false.
            if (domain == (PbDomain)null)
            {
                throw new System.ArgumentNullException();
            }
            System.IntPtr given_domain__uh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(domain); System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.qzs((global::PbDomain*)this__handle.ToPointer(), (global::PbDomain*)given_domain__uh.ToPointer());
            System.GC.KeepAlive(this);
        }
        public unsafe void SetDomain(float xmin, float ymin, float xmax, float ymax, PbDomain.BoundingBoxTypes type)
        {
            System.IntPtr this__handle = base.UnmanagedHandle;
            // The same native name, qzl, is used by both the 2D and the 3D overload, and the
            // argument count selects which one is called.
            Module1.qzl((global::PbDomain*)this__handle.ToPointer(), xmin, ymin, xmax, ymax, (global::PbDomain.BoundingBoxType)type);
            System.GC.KeepAlive(this);
        }
        public unsafe void SetDomain(float xmin, float ymin, float zmin, float xmax, float ymax, float zmax, PbDomain.BoundingBoxTypes type)
        {
            System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.qzl((global::PbDomain*)this__handle.ToPointer(), xmin, ymin, zmin, xmax, ymax, zmax, (global::PbDomain.BoundingBoxType)type);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Delegates with AS_IS.
        /// </summary>
        public void SetDomain(ref IXLAVIK.Inventor.SbBox2f box)
        {
            this.SetDomain(ref box, PbDomain.BoundingBoxTypes.AS_IS);
        }
        public void SetDomain(ref IXLAVIK.Inventor.SbBox3f box)
        {
            this.SetDomain(ref box, PbDomain.BoundingBoxTypes.AS_IS);
        }
        /// <summary>
        /// Delegates with AS_IS.
        /// </summary>
        public void SetDomain(float xmin, float ymin, float xmax, float ymax)
        {
            this.SetDomain(xmin, ymin, xmax, ymax, PbDomain.BoundingBoxTypes.AS_IS);
        }
        public void SetDomain(float xmin, float ymin, float zmin, float xmax, float ymax, float zmax)
        {
            this.SetDomain(xmin, ymin, zmin, xmax, ymax, zmax, PbDomain.BoundingBoxTypes.AS_IS);
        }
        /// <summary>
        /// A null native pointer gives null, with KeepAlive called on both paths. Otherwise the
        /// pointer and the target type go to Module1.mlr and the result is cast to SoTransform.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Nodes.SoTransform GetTransform()
        {
            IXLAVIK.Inventor.Nodes.SoTransform functionReturnValue;
            SoTransform* refTmp0;
            System.IntPtr this__handle = base.UnmanagedHandle;
            refTmp0 = Module1.qzp((global::PbDomain*)this__handle.ToPointer());
            if (refTmp0 == null)
            {
                System.GC.KeepAlive(this);
                functionReturnValue = null;
                return functionReturnValue;
            }
            functionReturnValue = (IXLAVIK.Inventor.Nodes.SoTransform)Module1.mlr(refTmp0, typeof(IXLAVIK.Inventor.Nodes.SoTransform));
            System.GC.KeepAlive(this);
            return functionReturnValue;
        }
        /// <summary>
        /// RunClassConstructor makes sure SoNetBase's static constructor has run, which happens at
        /// most once. A null o1 equals only a null o2. Otherwise Equals decides, so a non-null o1
        /// and a null o2 give false.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator ==(PbDomain o1, PbDomain o2)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            if (System.Object.ReferenceEquals(o1, null))
            {
                return System.Object.ReferenceEquals(o2, null);
            }
            return o1.Equals(o2);
        }
        /// <summary>
        /// Equal only when the runtime types match exactly, so a subclass instance never equals a
        /// base PbDomain even if native state matches. When they match, any nonzero native
        /// comparison result means equal.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if ((obj != null) && obj.GetType().Equals(this.GetType()))
            {
                bool functionReturnValue;
                System.IntPtr given_o__uh = ((IXLAVIK.Inventor.SoNetBase)obj).UnmanagedHandle; System.IntPtr this__handle = base.UnmanagedHandle;
                int tmp0;
                if (Module1.qzr((global::PbDomain*)this__handle.ToPointer(), (global::PbDomain*)given_o__uh.ToPointer()) == 0)
                {
                    tmp0 = 0;
                }
                else
                {
                    tmp0 = 1;
                }
                functionReturnValue = tmp0 != 0;
                System.GC.KeepAlive(this);
                return functionReturnValue;
            }
            System.GC.KeepAlive(this);
            return false;
        }
        /// <summary>
        /// Just the negation of ==, so it has the same null rules.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator !=(PbDomain o1, PbDomain o2)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            return !(o1 == o2);
        }
        /// <summary>
        /// Same pattern as GetTransform: null for a null native pointer, otherwise Module1.mls
        /// builds the result, which is cast to SoMatrixTransform.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Nodes.SoMatrixTransform GetMatrixTransform()
        {
            IXLAVIK.Inventor.Nodes.SoMatrixTransform functionReturnValue;
            SoMatrixTransform* refTmp0;
            System.IntPtr this__handle = base.UnmanagedHandle;
            refTmp0 = Module1.qzo((global::PbDomain*)this__handle.ToPointer());
            if (refTmp0 == null)
            {
                System.GC.KeepAlive(this);
                functionReturnValue = null;
                return functionReturnValue;
            }
            functionReturnValue = (IXLAVIK.Inventor.Nodes.SoMatrixTransform)Module1.mls(refTmp0, typeof(IXLAVIK.Inventor.Nodes.SoMatrixTransform));
            System.GC.KeepAlive(this);
            return functionReturnValue;
        }
        /// <summary>
        /// The native value is cast unchecked to TransformTypes.
        /// </summary>
        public unsafe PbDomain.TransformTypes GetTransformType()
        {
            PbDomain.TransformTypes functionReturnValue;
            System.IntPtr this__handle = base.UnmanagedHandle;
            functionReturnValue = (PbDomain.TransformTypes)Module1.qzj((global::PbDomain*)this__handle.ToPointer());
            System.GC.KeepAlive(this);
            return functionReturnValue;
        }
        public unsafe void SetTransformType(PbDomain.TransformTypes type)
        {
            System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.qzn((global::PbDomain*)this__handle.ToPointer(), (global::PbDomain.TransformType)type);
            System.GC.KeepAlive(this);
        }
    }
    public class PbIsovaluesList : PbBase
    {
        /// <summary>
        /// A list of numValues isovalues spread regularly from min to max.
        /// </summary>
        public unsafe PbIsovaluesList(float min, float max, int numValues) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            // The handle is adopted before SetRegularIsoList, which reads it. Managed fields are
            // initialised last.
            base.SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PbIsovaluesList")), true);
            this.SetRegularIsoList(min, max, numValues);
            base.InitializeManagedFields();
        }
        protected internal PbIsovaluesList(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        protected internal unsafe PbIsovaluesList(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            System.IntPtr new_h;
            global::PbIsovaluesList* h = (global::PbIsovaluesList*)obj.ToPointer();
            new_h = new System.IntPtr((void*)h);
            base.SetUnmanagedHandle(new_h);
            base.InitializeManagedFields();
        }
        public unsafe void CopyFrom(PbIsovaluesList isovalList)
        {
            // A null argument makes both sides of the overloaded == null, which gives true, so the
            // method throws ArgumentNullException.
            if (isovalList == (PbIsovaluesList)null)
            {
                throw new System.ArgumentNullException();
            }
            System.IntPtr given_isovalList__uh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(isovalList); System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.rbb((global::PbIsovaluesList*)this__handle.ToPointer(), (global::PbIsovaluesList*)given_isovalList__uh.ToPointer());
            System.GC.KeepAlive(this);
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator ==(PbIsovaluesList o1, PbIsovaluesList o2)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            if (System.Object.ReferenceEquals(o1, null))
            {
                return System.Object.ReferenceEquals(o2, null);
            }
            return o1.Equals(o2);
        }
        /// <summary>
        /// Passes min, max and count to rbe. The three-argument overloads differ in parameter
        /// order, and a call with three int literals, such as (0, 10, 5), is ambiguous and does not
        /// compile. Write (0f, 10f, 5) to pick this overload, or (5, 0f, 2f) for count, first value
        /// and step.
        /// </summary>
        public unsafe void SetRegularIsoList(float min, float max, int numValues)
        {
            System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.rbe((global::PbIsovaluesList*)this__handle.ToPointer(), min, max, numValues);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Count first, then the first value and the step. The native rbe overload is chosen by
        /// this argument list.
        /// </summary>
        public unsafe void SetRegularIsoList(int numValues, float firstValue, float step)
        {
            System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.rbe((global::PbIsovaluesList*)this__handle.ToPointer(), numValues, firstValue, step);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Passes only the count. The rest is left to the native rbe overload.
        /// </summary>
        public unsafe void SetRegularIsoList(int numValues)
        {
            System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.rbe((global::PbIsovaluesList*)this__handle.ToPointer(), numValues);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Passes only the range. Two int arguments still bind here, because this is the only
        /// two-parameter overload.
        /// </summary>
        public unsafe void SetRegularIsoList(float min, float max)
        {
            System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.rbe((global::PbIsovaluesList*)this__handle.ToPointer(), min, max);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// As in PbDomain, the runtime types must match exactly, and any nonzero result from the
        /// native comparison means equal.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if ((obj != null) && obj.GetType().Equals(this.GetType()))
            {
                bool functionReturnValue;
                System.IntPtr given_o__uh = ((IXLAVIK.Inventor.SoNetBase)obj).UnmanagedHandle; System.IntPtr this__handle = base.UnmanagedHandle;
                int tmp0;
                if (Module1.rbc((global::PbIsovaluesList*)this__handle.ToPointer(), (global::PbIsovaluesList*)given_o__uh.ToPointer()) == 0)
                {
                    tmp0 = 0;
                }
                else
                {
                    tmp0 = 1;
                }
                functionReturnValue = tmp0 != 0;
                System.GC.KeepAlive(this);
                return functionReturnValue;
            }
            System.GC.KeepAlive(this);
            return false;
        }
        /// <summary>
        /// The negation of ==, so it has the same null handling.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator !=(PbIsovaluesList o1, PbIsovaluesList o2)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            return !(o1 == o2);
        }
    }
}
namespace IXLAVIK.MeshViz.Data
{
    public class PbMesh1D : PbMesh
    {
        protected internal PbMesh1D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        protected internal unsafe PbMesh1D(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            System.IntPtr new_h;
            global::PbMesh1D* h = (global::PbMesh1D*)obj.ToPointer();
            new_h = new System.IntPtr((void*)h);
            base.SetUnmanagedHandle(new_h);
            base.InitializeManagedFields();
        }
        public unsafe void CopyFrom(PbMesh1D mesh)
        {
            if (mesh == null)
            {
                throw new System.ArgumentNullException();
            }
            // The argument has already been checked for null above.
            System.IntPtr given_mesh__uh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh); System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.rbu((global::PbMesh1D*)this__handle.ToPointer(), (global::PbMesh1D*)given_mesh__uh.ToPointer());
            System.GC.KeepAlive(this);
        }
    }
    public class PbIrregularMesh1D : PbMesh1D
    {
        /// <summary>
        /// A mesh of numX nodes at the abscissas x (the mesh keeps its own copy of them).
        /// </summary>
        public PbIrregularMesh1D(int numX, float[] x) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
        {
            CreateNativeMesh("PbIrregularMesh1D", true);
            SetGeometryData(new int[] { numX }, x, null, null, 0, null);
            InitializeManagedFields();
        }
        /// <summary>
        /// Forwards the command only and creates no native mesh.
        /// </summary>
        protected internal PbIrregularMesh1D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        protected internal unsafe PbIrregularMesh1D(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            System.IntPtr new_h;
            global::PbIrregularMesh1D* h = (global::PbIrregularMesh1D*)obj.ToPointer();
            new_h = new System.IntPtr((void*)h);
            base.SetUnmanagedHandle(new_h);
            base.InitializeManagedFields();
        }
        public unsafe void CopyFrom(PbIrregularMesh1D mesh)
        {
            if (mesh == null)
            {
                throw new System.ArgumentNullException();
            }
            System.IntPtr given_mesh__uh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh); System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.rax((global::PbIrregularMesh1D*)this__handle.ToPointer(), (global::PbIrregularMesh1D*)given_mesh__uh.ToPointer());
            System.GC.KeepAlive(this);
        }
    }
    public class PbRegularMesh1D : PbMesh1D
    {
        protected internal PbRegularMesh1D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        protected internal unsafe PbRegularMesh1D(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            System.IntPtr new_h;
            global::PbRegularMesh1D* h = (global::PbRegularMesh1D*)obj.ToPointer();
            new_h = new System.IntPtr((void*)h);
            base.SetUnmanagedHandle(new_h);
            base.InitializeManagedFields();
        }
        public unsafe void CopyFrom(PbRegularMesh1D mesh)
        {
            if (mesh == null)
            {
                throw new System.ArgumentNullException();
            }
            System.IntPtr given_mesh__uh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh); System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.rdz((global::PbRegularMesh1D*)this__handle.ToPointer(), (global::PbRegularMesh1D*)given_mesh__uh.ToPointer());
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// The count and the range go to the native entry unchanged, with no checks here.
        /// </summary>
        public unsafe void SetGeometry(int numX, float xmin, float xmax)
        {
            System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.rea((global::PbRegularMesh1D*)this__handle.ToPointer(), numX, xmin, xmax);
            System.GC.KeepAlive(this);
        }
    }
    public partial class PbMesh2D : PbMesh
    {
        /// <summary>
        /// Nothing in this document passes this enum to native code.
        /// </summary>
        public enum ExtrapolationMethods
        {
            USE_ADJACENT_DERIVS,
            USE_ADJACENT_VALUES
        }
        protected internal unsafe PbMesh2D(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            System.IntPtr new_h;
            global::PbMesh2D* h = (global::PbMesh2D*)obj.ToPointer();
            new_h = new System.IntPtr((void*)h);
            base.SetUnmanagedHandle(new_h);
            base.InitializeManagedFields();
        }
        protected internal PbMesh2D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Delegates with an empty set name.
        /// </summary>
        public void AddVecsSet(int set_index, IXLAVIK.Inventor.SbVec2f[] val)
        {
            this.AddVecsSet(set_index, val, "");
        }
        /// <summary>
        /// Adds (or replaces) the 2D vectors set of that index, one vector per node.
        /// </summary>
        public unsafe void AddVecsSet(int set_index, IXLAVIK.Inventor.SbVec2f[] val, string set_name)
        {
            // A null val gives a zero-length components array, so the loop is skipped but the
            // native call still happens. For example, vectors (1,2) and (3,4) become 1, 2, 3, 4.
            float[] components = new float[val == null ? 0 : val.Length * 2];
            for (int i = 0; i < components.Length / 2; i++)
            {
                components[2 * i] = val[i].X;
                components[2 * i + 1] = val[i].Y;
            }
            // The untyped handle pointer is passed, with 2 matching the pair layout built above.
            global::Module1.PbMesh_addVecsSet(base.UnmanagedHandle.ToPointer(), set_index, components, 2, set_name);
            System.GC.KeepAlive(this);
        }
    }
    public class PbGrid2D : PbMesh2D
    {
        /// <summary>
        /// The body is empty, so calling it has no effect.
        /// </summary>
        private void CommonConstructor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool is_data_duplicate)
        {
        }
        /// <summary>
        /// The is_data_duplicate argument is not used, and this constructor behaves like
        /// PbGrid2D(): command 1 then managed-field initialisation, with no native mesh made at
        /// this level.
        /// </summary>
        protected PbGrid2D([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool is_data_duplicate) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            base.InitializeManagedFields();
        }
        protected PbGrid2D() : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            CommonConstructor(true);
            base.InitializeManagedFields();
        }
        protected internal PbGrid2D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        protected internal unsafe PbGrid2D(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            System.IntPtr new_h;
            global::PbGrid2D* h = (global::PbGrid2D*)obj.ToPointer();
            new_h = new System.IntPtr((void*)h);
            base.SetUnmanagedHandle(new_h);
            base.InitializeManagedFields();
        }
        public unsafe void CopyFrom(PbGrid2D mesh)
        {
            if (mesh == null)
            {
                throw new System.ArgumentNullException();
            }
            System.IntPtr given_mesh__uh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh); System.IntPtr this__handle = base.UnmanagedHandle;
            Module1.qzw((global::PbGrid2D*)this__handle.ToPointer(), (global::PbGrid2D*)given_mesh__uh.ToPointer());
            System.GC.KeepAlive(this);
        }
    }
    public partial class PbCartesianGrid2D : PbGrid2D
    {
        /// <summary>
        /// Passes no z array, delegating with null.
        /// </summary>
        public PbCartesianGrid2D(int num_x, int num_y, float[] x, float[] y) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            CommonConstructor(num_x, num_y, x, y, true);
            base.InitializeManagedFields();
        }
        public PbCartesianGrid2D(int num_x, int num_y, float[] x, float[] y, float[] z) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            CommonConstructor(num_x, num_y, x, y, z, true);
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Creates an empty native grid whose data is duplicated; geometry can be set later with
        /// SetGeometry.
        /// </summary>
        public PbCartesianGrid2D() : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            CommonConstructor(true);
            base.InitializeManagedFields();
        }
        protected internal unsafe PbCartesianGrid2D(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            System.IntPtr new_h;
            global::PbCartesianGrid2D* h = (global::PbCartesianGrid2D*)obj.ToPointer();
            new_h = new System.IntPtr((void*)h);
            base.SetUnmanagedHandle(new_h);
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Empty grid; with is_data_duplicate false it will use the caller's arrays as they are.
        /// </summary>
        public PbCartesianGrid2D(bool is_data_duplicate) : base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
        {
            CommonConstructor(is_data_duplicate);
            base.InitializeManagedFields();
        }
        protected internal PbCartesianGrid2D(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        private void CommonConstructor(bool is_data_duplicate)
        {
            // Only creates the native mesh. This private method is the class's own and is separate
            // from PbGrid2D's empty one.
            CreateNativeMesh("PbCartesianGrid2D", is_data_duplicate);
        }
        private void CommonConstructor(int num_x, int num_y, float[] x, float[] y, bool is_data_duplicate)
        {
            CommonConstructor(num_x, num_y, x, y, null, is_data_duplicate);
        }
        private void CommonConstructor(int num_x, int num_y, float[] x, float[] y, float[] z, bool is_data_duplicate)
        {
            // The native mesh is created first, then the geometry is set on it.
            CreateNativeMesh("PbCartesianGrid2D", is_data_duplicate);
            this.SetGeometry(num_x, num_y, x, y, z);
        }
        public void SetGeometry(int num_x, int num_y, float[] x, float[] y)
        {
            this.SetGeometry(num_x, num_y, x, y, null);
        }
        /// <summary>
        /// Sets a grid of num_x by num_y nodes with one x and y coordinate per node; z (or null) holds one
        /// height per node.
        /// </summary>
        public void SetGeometry(int num_x, int num_y, float[] x, float[] y, float[] z)
        {
            // The dimensions array is {num_x, num_y}, so a 3 by 2 grid passes {3, 2}. The counts
            // are not checked against the array lengths here.
            SetGeometryData(new int[] { num_x, num_y }, x, y, z, 0, null);
        }
        public unsafe void CopyFrom(PbCartesianGrid2D mesh)
        {
            if (mesh == null)
            {
                throw new System.ArgumentNullException();
            }
            System.IntPtr given_mesh__uh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh); System.IntPtr this__handle = base.UnmanagedHandle;
            // The argument has already been checked for null above.
            Module1.qxy((global::PbCartesianGrid2D*)this__handle.ToPointer(), (global::PbCartesianGrid2D*)given_mesh__uh.ToPointer());
            System.GC.KeepAlive(this);
        }
    }
}
