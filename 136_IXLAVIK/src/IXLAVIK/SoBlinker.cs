namespace IXLAVIK
{
    namespace Inventor
    {
        namespace Nodes
        {
           using IXLAVIK.Inventor.Fields;

            using System;
            using System.Runtime.InteropServices;
            using System.Runtime.CompilerServices;

           /// <summary>
           /// Class of blinker nodes.
           /// </summary>
           /// <remarks>
           /// <para><b>File format/default</b>:</para>
           /// <para><code>
           /// Blinker {
           ///    on TRUE
           ///    speed 4
           /// }
           /// </code></para>
           /// <para>
           /// If <see cref="IXLAVIK.Inventor.Nodes.SoBlinker.speed"/> is set to a value greater than 0, it cycles between its children when <see cref="IXLAVIK.Inventor.Nodes.SoBlinker.on"/> is TRUE, starting with the first child. <see cref="IXLAVIK.Inventor.Nodes.SoBlinker.speed"/> is the number of seconds per cycle, and cycles repeat continuously, wrapping around to the first child.<br />If <see cref="IXLAVIK.Inventor.Nodes.SoBlinker.on"/> is FALSE, the blinker always traverses the first child and ignores its switch fields.<br /><br />Blink rates greater than 1 hertz can lead to inaccurate timing. Use SoTimerSensor for a more accurate timer.
           /// </para>
           /// </remarks>
           /// \ingroup NODES
           public partial class SoBlinker : SoSwitch
            {
#region Public Properties

#region Fields

               ///<summary>
               /// Determines when blinker is active.
               ///</summary>
               public SoSFBool on { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_on;} }
               ///<summary>
               /// Seconds per blink cycle.
               ///</summary>
               public SoSFFloat speed { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_speed;} }
#endregion


#endregion

#region Private Fields


               /// <summary>
               /// A separate flag from SoSwitch's. A SoBlinker constructor checks only this one,
               /// while the base SoSwitch constructor checks its own.
               /// </summary>
               private static bool classInitialized = false;
               private SoSFBool m_on;
               private SoSFFloat m_speed;
#endregion

#region DLL Import, Callback

/// <summary>
/// Registers the blinker's native class. It throws unless it is called from the static constructor
/// after the flag is set.
/// </summary>
static void NativeDerivedClassInit()
{
    if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
    NativeMethods.SoBlinker_InitClass();
}

#endregion

#region Methods

               /// <summary>
               /// Constructor to be used internally by the native library.
               /// </summary>
               /// <param name="obj">Unmanaged object.</param>
               /// <param name="c">Constructor commands.</param>
               protected internal unsafe SoBlinker(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CM_STUB) {
                   // Wraps an existing native blinker. The base is built as CM_STUB so that no
                   // second native node is created, and the finally block disposes the object if
                   // setup fails.
                   bool initializationFlag=false;try {
                   if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                   {
                          void* native = obj.ToPointer();
                          var native_ = new IntPtr(native);
                          SetUnmanagedHandle(native_, /* callDisposed = */true);
                   };
                   // Binds on and speed to the native node; until this runs, those properties have
                   // nothing behind them.
                   InitializeManagedFields();
                   initializationFlag = true;
                   } finally { 
                       if (!initializationFlag) { 
                           Dispose(true);
                       }
                   }
               }

               /// <summary>
               /// Constructor to be used inheritly by client derived classes if any.
               /// </summary>
               /// <param name="c">Constructor commands.</param>
               protected internal SoBlinker(SoNetBase.ConstructorCommand c) : base(c) {
                   // This constructor is for derived classes. The base constructor selected by c
                   // handles native creation, and this one only checks the static setup.
                   bool initializationFlag=false;try {
                   if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                   initializationFlag = true;
                   } finally { 
                       if (!initializationFlag) { 
                           Dispose(true);
                       }
                   }
               }

               /// <summary>
               /// Runs SoNetBase's class constructor before registering, so the shared native layer
               /// exists when the blinker class is registered.
               /// </summary>
               static SoBlinker() {
                   classInitialized = true;
                   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                   NativeDerivedClassInit();
               }
#endregion
            }

#region Native functions

internal unsafe partial class NativeMethods
{

[DllImport("oivwrapper", EntryPoint = "brbr", CallingConvention = CallingConvention.Cdecl)]
internal static extern void SoBlinker_InitClass();
}
#endregion
        }
    }
}
