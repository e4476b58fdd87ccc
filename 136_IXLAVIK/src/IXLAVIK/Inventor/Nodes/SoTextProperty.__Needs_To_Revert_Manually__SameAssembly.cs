/*
 * Wraps a native text-property node. It defines the enumerations for alignment, style flags, style
 * color slots and orientation, and exposes twelve field wrappers typed with those enumerations.
 * Construction creates or adopts the native object, records it as the handle, and then binds each
 * of the twelve fields by name before the base class binds its own. Each property throws
 * ObjectDisposedException after disposal and otherwise returns its bound wrapper. The static
 * constructor sets the class flag, runs SoNetBase's class constructor and then the native hook.
 */
namespace IXLAVIK.Inventor.Nodes
{
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using System;
using System.Runtime.CompilerServices;

    using SoTextPropertySystem = global::SoTextProperty;

    public partial class SoTextProperty : SoNode
    {
        /// <summary>
        /// Every field below is null until InitializeManagedFields binds it, so a node built
        /// through the ConstructorCommand-only constructor has no bound fields.
        /// </summary>
        private SoSFFloat m_margin;
        private SoMFColorRGBA m_styleColors;
        /// <summary>
        /// This bit-mask wrapper is typed with Styles, so its value is a combination of the flag
        /// bits.
        /// </summary>
        private SoSFBitMask<Styles> m_style;
        /// <summary>
        /// Set first in the static constructor. The constructors and NativeDerivedClassInit throw
        /// while it is false.
        /// </summary>
        private static bool classInitialized;
        private SoSFFloat m_characterSpacing;
        private SoMFBool m_styleColorsUseCurrentMaterial;
        /// <summary>
        /// The field wrappers for alignmentV, alignmentH and orientation are typed with their
        /// enumerations, which ties the native integer value to named members.
        /// </summary>
        private SoSFVec2i32 m_textureQualityRange;
        private SoSFEnum<AlignmentVs> m_alignmentV;
        private SoSFEnum<AlignmentHs> m_alignmentH;
        private SoSFFloat m_aliasingFactor;
        private SoSFEnum<Orientations> m_orientation;
        private SoSFBool m_kerning;
        private SoSFFloat m_backFrameLineWidth;

        public SoSFFloat aliasingFactor
        {
            get
            {
                // After disposal this throws instead of returning the wrapper, and every property
                // in this class follows the same rule.
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_aliasingFactor;
            }
        }
        public SoSFEnum<AlignmentHs> alignmentH
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_alignmentH;
            }
        }
        public SoSFEnum<AlignmentVs> alignmentV
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_alignmentV;
            }
        }
        public SoSFFloat backFrameLineWidth
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_backFrameLineWidth;
            }
        }
        public SoSFBool kerning
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_kerning;
            }
        }
        public SoSFEnum<Orientations> orientation
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_orientation;
            }
        }
        public SoSFVec2i32 textureQualityRange
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_textureQualityRange;
            }
        }

        /// <summary>
        /// Values do not follow declaration order: LEFT is 1, RIGHT is 2 and CENTER is 3. Compare
        /// by name, not by position.
        /// </summary>
        public enum AlignmentHs : int
        {
            LEFT = 1,
            CENTER = 3,
            RIGHT = 2,
        }
        /// <summary>
        /// TOP is 1, and HALF through BOTTOM run from 3 to 5, so no member has the value 2.
        /// </summary>
        public enum AlignmentVs : int
        {
            TOP = 1,
            HALF = 3,
            BASE = 4,
            BOTTOM = 5,
        }

        /// <summary>
        /// Each member is its own bit, including NONE at 1 rather than 0. Combinations add up:
        /// UNDERLINE | BACK_FRAME is 2 + 16 = 18, and UNDERLINE | OVERLINE is 2 + 64 = 66.
        /// </summary>
        [Flags]
        public enum Styles : int
        {
            NONE = 1,
            UNDERLINE = 2,
            STRIKETHROUGH = 4,
            DOUBLE_STRIKETHROUGH = 8,
            BACK_FRAME = 16,
            BACK_FRAME_LINE = 32,
            OVERLINE = 64,
        }
        /// <summary>
        /// The six color slots run from 0 to 5.
        /// </summary>
        public enum StyleColorType : int
        {
            UNDERLINE_COLOR = 0,
            STRIKETHROUGH_COLOR = 1,
            DOUBLE_STRIKETHROUGH_COLOR = 2,
            BACK_FRAME_COLOR = 3,
            BACK_FRAME_LINE_COLOR = 4,
            OVERLINE_COLOR = 5,
            /// <summary>
            /// Equals the number of slots before it, 6, so it can bound a 0-based loop over them.
            /// </summary>
            NUM_EFFECTS_COLORS = 6,
        }
        /// <summary>
        /// The four directions take the values 1 to 4.
        /// </summary>
        public enum Orientations : int
        {
            LEFT_TO_RIGHT = 1,
            RIGHT_TO_LEFT = 2,
            TOP_TO_BOTTOM = 3,
            BOTTOM_TO_TOP = 4,
        }

        /// <summary>
        /// Calls Module1.cndl only after the static constructor has set the flag.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            Module1.cndl();
            return;
        }

        protected internal SoTextProperty(ConstructorCommand c) :
            base(c)
        {
            // This stays false if the flag check throws, so the finally block disposes the object
            // before the exception continues.
            bool setupCompleted = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");

                setupCompleted = true;
            }
            finally
            {
                if (!setupCompleted)
                    Dispose(true);
            }
        }

        /// <summary>
        /// The base is built with Uninitialized, and this body attaches the native object passed in
        /// obj.
        /// </summary>
        protected internal unsafe SoTextProperty(
            IntPtr obj,
            ConstructorCommand c
            ) :
            base(
                ConstructorCommand.Uninitialized
            )
        {
            bool setupCompleted = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");

                var nativeUnmanagedPointer = (SoTextPropertySystem*)obj.ToPointer();
                // Records the native pointer as the handle. The twelve bindings in
                // InitializeManagedFields read it, so this has to happen first.
                SetUnmanagedHandle(
                    new IntPtr(nativeUnmanagedPointer),
                    true
                );
                InitializeManagedFields();
                setupCompleted = true;
            }
            finally
            {
                if (!setupCompleted)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Declared with new, so the pointer constructor above calls this version, and this version
        /// then calls the SoNode version itself.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Each line asks the native node for the field with the given name and wraps the
            // returned pointer with CreateFromInstance. The string is the only link between a
            // wrapper and its native field.
            m_margin = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "margin")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_styleColors = new SoMFColorRGBA(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "styleColors")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The generic wrappers take their enumeration type here, so Styles, AlignmentVs,
            // AlignmentHs and Orientations must line up with the native values.
            m_style = new SoSFBitMask<Styles>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "style")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_characterSpacing = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "characterSpacing")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_styleColorsUseCurrentMaterial = new SoMFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "styleColorsUseCurrentMaterial")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_textureQualityRange = new SoSFVec2i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "textureQualityRange")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_alignmentV = new SoSFEnum<AlignmentVs>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "alignmentV")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_alignmentH = new SoSFEnum<AlignmentHs>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "alignmentH")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_aliasingFactor = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "aliasingFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_orientation = new SoSFEnum<Orientations>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "orientation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_kerning = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kerning")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_backFrameLineWidth = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "backFrameLineWidth")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The twelve fields of this class are bound before SoNode binds its own.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native node by class name and passes its pointer on with CreateInstance.
        /// </summary>
        public unsafe SoTextProperty() : this(new IntPtr(global::Module1.NewNativeObject("SoTextProperty")), SoNetBase.ConstructorCommand.CreateInstance) { }
        static SoTextProperty()
        {
            // Set before NativeDerivedClassInit, which throws while this is false.
            classInitialized = true;
            // Ensures SoNetBase's class constructor has run before the native hook is called.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        public SoSFFloat margin
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_margin;
            }
        }
        public SoMFColorRGBA styleColors
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_styleColors;
            }
        }
        /// <summary>
        /// Returns the Styles bit-mask wrapper, so callers combine flags such as UNDERLINE |
        /// OVERLINE.
        /// </summary>
        public SoSFBitMask<Styles> style
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_style;
            }
        }
        public SoMFBool styleColorsUseCurrentMaterial
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_styleColorsUseCurrentMaterial;
            }
        }
        public SoSFFloat characterSpacing
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_characterSpacing;
            }
        }
    }
}
