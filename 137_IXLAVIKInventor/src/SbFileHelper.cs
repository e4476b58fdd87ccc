using System;
using System.Runtime.InteropServices;
using System.Security;

namespace IXLAVIK.Inventor
{
    namespace Helpers
    {

        /// <summary>
        /// Additional helper methods for determining file status,, determining if the file is already in use, etc.
        /// </summary>

        public sealed partial class SbFileHelper : SoNetBase
        {

            #region CONSTRUCTOR

            protected internal SbFileHelper(ConstructorCommand c) : base(c)
            {
            }



            protected internal unsafe SbFileHelper(System.IntPtr obj, ConstructorCommand c)
            :
                base(ConstructorCommand.DontCreateInstance)
            {
                IntPtr handle = new IntPtr((void*)((global::SbFileHelper*)obj.ToPointer()));
                SetUnmanagedHandle(handle);
                InitializeManagedFields();
            }


            #endregion

            #region METHOD

            /// <summary>
            /// The values are bit flags: READ_WRITE = 2 + 4 = 6. EXECUTE equals EXISTENCE (0), so
            /// the two cannot be told apart.
            /// </summary>
            public enum FileAccess
            {
                /// <summary>
                /// Determine if the file exists.
                /// </summary>
                EXISTENCE = 0,

                /// <summary>
                /// Determine if the file can be written (locked).
                /// </summary>
                WRITE = 2,

                /// <summary>
                /// Determine if the file can be read (not locked).
                /// </summary>
                READ = 4,

                /// <summary>
                /// Determine if the file can be read and written.
                /// </summary>
                READ_WRITE = WRITE + READ,

                /// <summary>
                /// Determine if the file can be executed.
                /// </summary>
                EXECUTE = EXISTENCE
            }


            [return: MarshalAs(UnmanagedType.U1)]
            public static bool IsAccessible(string filename)
            {
                // The one-argument form checks READ access only.
                bool returnValue = IsAccessible(filename, SbFileHelper.FileAccess.READ);
                return returnValue;
            }

            #endregion
        }
    }
}
