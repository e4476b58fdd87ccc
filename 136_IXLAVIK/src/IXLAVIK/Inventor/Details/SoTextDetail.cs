using System;
using System.ComponentModel;
using IXLAVIK.Inventor.Nodes;

namespace IXLAVIK.Inventor.Details
{
    /// <summary>
    /// SoTextDetail is a specialized container for text picking information.
    /// </summary>
    public class SoTextDetail : SoDetail
    {
        /// <summary>
        /// Set by the static constructor; all constructors throw while it is false.
        /// </summary>
        static bool classInitialized;



        /// <summary>
        /// Initialize wrapper class.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            unsafe
            {
                Module1.cmwj();
            }
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static SoTextDetail()
        {
            // Must come before NativeDerivedClassInit, which checks it.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        /// <summary>
        /// Dummy constructor because of static constructor.
        /// </summary>
        protected internal SoTextDetail(ConstructorCommand c)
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
        protected internal unsafe SoTextDetail(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Inheritance)
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // Wraps an existing native detail instead of allocating one.
            SetUnmanagedHandle((IntPtr)obj);

            InitializeManagedFields();
        }


        /// <summary>
        /// Sets the index of the string that got picked.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void SetStringIndex(int i)
        {
            global::SoTextDetail* ptrThis = (global::SoTextDetail*)UnmanagedHandle.ToPointer();

            // The index is passed unchecked; no bounds check against the text is done here.
            Module1.dckk(ptrThis, i);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the index of the character that got picked.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void SetCharacterIndex(int i)
        {
            global::SoTextDetail* ptrThis = (global::SoTextDetail*)UnmanagedHandle.ToPointer();

            Module1.dckl(ptrThis, i);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Sets the part of the glyph that was hit.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void SetPart(IXLAVIK.Inventor.Nodes.SoText3.PartType p)
        {
            global::SoTextDetail* ptrThis = (global::SoTextDetail*)UnmanagedHandle.ToPointer();

            // Cast straight to the native SoText3.Part, so the two enums must share numbering.
            Module1.dckj(ptrThis, (global::SoText3.Part)p);
            GC.KeepAlive(this);
        }




        /// <summary>
        /// Returns the index of the string that got picked.
        /// </summary>
        public unsafe int GetStringIndex()
        {
            int __result0;
            global::SoTextDetail* ptrThis = (global::SoTextDetail*)UnmanagedHandle.ToPointer();

            __result0 = Module1.dckg(ptrThis);

            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Returns the index of the character that got picked. 
        /// </summary>
        public unsafe int GetCharacterIndex()
        {
            int __result0;
            global::SoTextDetail* ptrThis = (global::SoTextDetail*)UnmanagedHandle.ToPointer();

            __result0 = Module1.dckh(ptrThis);

            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Returns the part of the glyph that was hit.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Nodes.SoText3.PartType GetPart()
        {

            IXLAVIK.Inventor.Nodes.SoText3.PartType __enum;
            global::SoTextDetail* ptrThis = (global::SoTextDetail*)UnmanagedHandle.ToPointer();

            // Unchecked cast back; a native value with no managed name is returned as a raw enum
            // value.
            __enum = (IXLAVIK.Inventor.Nodes.SoText3.PartType)Module1.dcki(ptrThis);

            GC.KeepAlive(this);
            return __enum;
        }
    }
}
