#nullable disable
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Actions
{
    /// <summary>
    /// Wraps the native HTML image-map export action; all state lives in the native object.
    /// </summary>
    public class SoToHTMLAction : SoAction
    {
        /// <summary>
        /// The numeric values are cast straight to the native enum, so they must stay in step with
        /// it.
        /// </summary>
        public enum ImageFormats
        {
            BMP_FORMAT = 0,
            JPEG_FORMAT = 1,
        }

        /// <summary>
        /// Cast directly to the native ShapeType; renumbering breaks the mapping.
        /// </summary>
        public enum ShapeTypes
        {
            NONE = 0,
            RECTANGLE = 1,
            CIRCLE = 2,
            POLYGON = 3,
        }

        /// <summary>
        /// Numbering starts at 1 and is cast to the native Components enum unchanged.
        /// </summary>
        public enum Components
        {
            LUMINANCE = 1,
            LUMINANCE_TRANSPARENCY = 2,
            RGB = 3,
            RGB_TRANSPARENCY = 4,
        }

        private static bool classInitialized;


        /// <summary>
        /// Initialize wrapper class.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            unsafe
            {
                Module1.cqby();
            }
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static SoToHTMLAction()
        {
            // Set before the calls below, which throw while the flag is false.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        /// <summary>
        /// Dummy constructor because of static constructor.
        /// </summary>
        protected internal SoToHTMLAction(ConstructorCommand c)
          : base(c)
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Internal Inventor Mentor constructor.
        /// </summary>
        protected internal unsafe SoToHTMLAction(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Inheritance)
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            SetUnmanagedHandle((IntPtr)obj);

            InitializeManagedFields();
        }

        /// <summary>
        /// Apply action.
        /// </summary>
        public void Apply(SoPathList pathList)
        {
            Apply(pathList, false);
        }

        /// <summary>
        /// Sets the location of the image being used in the map. This is either a non-zero length URL name or a fully qualified path name.
        /// </summary>
        public unsafe void SetImageURLName(string name)
        {
            IntPtr __in_name;
            if (name != null)
            {
                // Converted to ANSI, so characters outside the current code page do not survive
                // the trip.
                __in_name = Marshal.StringToHGlobalAnsi(name);
            }
            else
            {
                // A null name is passed on as a null pointer; what native code does with it is up
                // to the native side.
                __in_name = IntPtr.Zero;
            }
            global::SoToHTMLAction* ptrThis = (global::SoToHTMLAction*)UnmanagedHandle.ToPointer();

            Module1.dddm(ptrThis, (sbyte*)((IntPtr)__in_name).ToPointer());
            // The native copy must be taken before this free; FreeHGlobal does nothing for
            // IntPtr.Zero, so the null case is fine.
            Marshal.FreeHGlobal(__in_name);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Starts the HTML file. By calling this method you start a fresh HTML file.
        /// </summary>
        public unsafe void ResetHTMLBuffer()
        {
            global::SoToHTMLAction* ptrThis = (global::SoToHTMLAction*)UnmanagedHandle.ToPointer();

            Module1.dddl(ptrThis);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the string representation of the image file name.
        /// </summary>
        public unsafe string GetImageURLName()
        {
            string __result0;
            global::SoToHTMLAction* ptrThis = (global::SoToHTMLAction*)UnmanagedHandle.ToPointer();

            // Copies the native char string into a managed string; a null return from native code
            // would make this constructor produce an empty string.
            __result0 = new string(Module1.dddn(ptrThis));

            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Sets the region shape type for shape maps.
        /// </summary>
        public unsafe void SetRegionShapeType(ShapeTypes type)
        {

            global::SoToHTMLAction* ptrThis = (global::SoToHTMLAction*)UnmanagedHandle.ToPointer();

            Module1.dddo(ptrThis, (global::SoToHTMLAction.ShapeType)type);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Opens the HTML file.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool OpenHTMLFile(string filename)
        {
            IntPtr __in_filename;
            if (filename != null)
            {
                __in_filename = Marshal.StringToHGlobalAnsi(filename);
            }
            else
            {
                __in_filename = IntPtr.Zero;
            }
            bool __result0;
            global::SoToHTMLAction* ptrThis = (global::SoToHTMLAction*)UnmanagedHandle.ToPointer();

            // The file name is marshalled like the image name; nonzero from native code means the
            // file opened.
            if (Module1.dddj(ptrThis, (sbyte*)((IntPtr)__in_filename).ToPointer()) == 0)
            {
                __result0 = false;
            }
            else
            {
                __result0 = true;
            }

            // Freed only after the native call has returned, so native code must not keep this
            // pointer.
            Marshal.FreeHGlobal(__in_filename);
            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Closes the file and adds the closing tags.
        /// </summary>
        public unsafe void CloseHTMLFile()
        {
            global::SoToHTMLAction* ptrThis = (global::SoToHTMLAction*)UnmanagedHandle.ToPointer();

            Module1.dddk(ptrThis);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the region shape type for shape maps.
        /// </summary>
        public unsafe ShapeTypes GetRegionShapeType()
        {

            ShapeTypes __enum;
            global::SoToHTMLAction* ptrThis = (global::SoToHTMLAction*)UnmanagedHandle.ToPointer();

            // Unchecked cast: a native value outside ShapeTypes comes back as an unnamed enum
            // value.
            __enum = (ShapeTypes)Module1.dddp(ptrThis);
            GC.KeepAlive(this);
            return __enum;
        }

        /// <summary>
        /// Sets a flag for whether shape maps or image maps are highlighted. Set this before the action is applied.
        /// </summary>
        public unsafe void SetMapHighlight([MarshalAs(UnmanagedType.U1)] bool onOff)
        {
            int __in_onOff;
            if (onOff == false)
            {
                __in_onOff = 0;
            }
            else
            {
                __in_onOff = 1;
            }
            global::SoToHTMLAction* ptrThis = (global::SoToHTMLAction*)UnmanagedHandle.ToPointer();

            Module1.ddea(ptrThis, __in_onOff);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the viewport region of the current renderer.
        /// </summary>
        public unsafe SbViewportRegion GetViewportRegion()
        {
            SbViewportRegion __result0;
            global::SoToHTMLAction* ptrThis = (global::SoToHTMLAction*)UnmanagedHandle.ToPointer();

            // Copies 64 bytes from the native pointer into a managed struct, so the managed layout
            // must be exactly that size.
            __result0 = SbUtils.Marshall<SbViewportRegion>((IntPtr)global::Module1.dddz(ptrThis), 64);

            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Returns the map highlight flag.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsMapHighlight()
        {
            bool __result0;
            global::SoToHTMLAction* ptrThis = (global::SoToHTMLAction*)UnmanagedHandle.ToPointer();

            if (Module1.ddeb(ptrThis) == 0)
            {
                __result0 = false;
            }
            else
            {
                __result0 = true;
            }

            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Returns the image quality.
        /// </summary>
        public unsafe float GetImageQuality()
        {
            float __result0;
            global::SoToHTMLAction* ptrThis = (global::SoToHTMLAction*)UnmanagedHandle.ToPointer();

            __result0 = Module1.dddx(ptrThis);

            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Sets the shaded graphic image components.
        /// </summary>
        public unsafe void SetImageComponents(Components components)
        {
            global::SoToHTMLAction* ptrThis = (global::SoToHTMLAction*)UnmanagedHandle.ToPointer();

            Module1.ddds(ptrThis, (global::SoToHTMLAction.Components)components);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the background color value for the shaded graphics used for the HTML image map.
        /// </summary>
        public unsafe SbColor GetImageBackgroundColor()
        {
            SbColor __result0;
            global::SoToHTMLAction* ptrThis = (global::SoToHTMLAction*)UnmanagedHandle.ToPointer();


            // Copies 12 bytes, three 4-byte floats, into the managed color.
            __result0 = SbUtils.Marshall<SbColor>((IntPtr)global::Module1.dddr(ptrThis), 12);

            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Returns the shaded graphic image components flag.
        /// </summary>
        public unsafe Components GetImageComponents()
        {

            Components __enum;
            global::SoToHTMLAction* ptrThis = (global::SoToHTMLAction*)UnmanagedHandle.ToPointer();

            __enum = (Components)Module1.dddt(ptrThis);
            GC.KeepAlive(this);
            return __enum;
        }

        /// <summary>
        /// Sets the image quality.
        /// </summary>
        public unsafe void SetImageQuality(float quality)
        {
            global::SoToHTMLAction* ptrThis = (global::SoToHTMLAction*)UnmanagedHandle.ToPointer();

            // The value is passed on as is, with no range check here.
            Module1.dddw(ptrThis, quality);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the image format setting for the next application of the action.
        /// </summary>
        public unsafe ImageFormats GetImageFormat()
        {

            ImageFormats __enum;
            global::SoToHTMLAction* ptrThis = (global::SoToHTMLAction*)UnmanagedHandle.ToPointer();

            __enum = (ImageFormats)Module1.dddv(ptrThis);
            GC.KeepAlive(this);
            return __enum;
        }

        /// <summary>
        /// Sets the image format for the next application of the action.
        /// </summary>
        public unsafe void SetImageFormat(ImageFormats format)
        {
            global::SoToHTMLAction* ptrThis = (global::SoToHTMLAction*)UnmanagedHandle.ToPointer();

            // Cast straight to the native ImageFormat; only BMP (0) and JPEG (1) are defined.
            Module1.dddu(ptrThis, (global::SoToHTMLAction.ImageFormat)format);
            GC.KeepAlive(this);
        }
    }
}
