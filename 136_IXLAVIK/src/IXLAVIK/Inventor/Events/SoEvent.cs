using IXLAVIK.Inventor;
using IXLAVIK.Inventor.SbLinear;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace IXLAVIK.Inventor.Events
{
    public partial class SoEvent : SoNetBase
    {
        #region Static Constructor

        // static constructor
        static SoEvent()
        {
            // The delete delegate is created before the base class constructor is forced to run,
            // so DisposeInternal always finds it assigned.
            deleteDelegate = new DeleteDelegate(SoEvent__delete);
            // Forces the SoNetBase static constructor to run first, so shared interop setup is
            // done before any native call from this class.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        }

        private static SoNetBase.DeleteDelegate deleteDelegate;

        #endregion

        #region De structor

        #region Destructor
        
        /// <summary>
        /// Releases the underlying native instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal(bool disposingManaged)
        {
            // HasDispose guards against scheduling the native delete twice. Wrappers that do not
            // own their native object skip the delete and only run the base cleanup.
            if (!this.HasDispose && DeleteUnmanagedWhenDisposing)
            {
                // A zero handle means the wrapper was never bound to a native object; scheduling a
                // delete for it would pass a null pointer to the native side.
                if (this.UnmanagedHandleNoThrow != IntPtr.Zero)
                    PanObjectManager.ScheduleDelete(SoEvent.deleteDelegate, this.UnmanagedHandleNoThrow, this.GetType(), disposingManaged);
                else
                    Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));
            }
            // The base cleanup runs in every case, whether or not a native delete was scheduled.
            base.DisposeInternal(disposingManaged);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Used to wrap a native instance.
        /// </summary>
        /// <param name="obj">The native object to wrap.</param>
        /// <param name="c"></param>
        unsafe protected internal SoEvent(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.InternalConstructor)
        {
            IntPtr newNativeInstance;
            // The pointer round trip keeps the same address; the wrapper adopts the given native
            // object rather than creating a new one.
            void* ptr = obj.ToPointer();
            newNativeInstance = new IntPtr(ptr);

            // The handle must be set before InitializeManagedFields, which may read the native
            // object through it.
            this.SetUnmanagedHandle(newNativeInstance);
            this.InitializeManagedFields();
        }

        /// <summary>
        /// Used to construct <see cref="SoEvent"/> instances.
        /// </summary>
        /// <param name="c">The construction command passed to the base class.</param>
        protected internal SoEvent(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        #endregion

        #endregion

        #region Public Static Methods

        #endregion

        #region Public Instance Methods

        #region GetTrackerInfo

        /// <summary>
        /// Gets tracking information associated with this event.
        /// </summary>
        unsafe public SbTrackerInfo? GetTrackerInfo()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            // 40 is passed as the byte size of the marshalled structure; a null return from the
            // native call gives a null result instead of a value.
            SbTrackerInfo? retValue = SbUtils.NullableMarshall<SbTrackerInfo>(SoEvent_getTrackerInfo(unmanagedHandle), 40);

            // Keeps this wrapper reachable until the native call returns, so a finalizer cannot
            // delete the native event while its handle is in use.
            GC.KeepAlive(this);
            return retValue;
        }
        #endregion

        #region WasButton1Down

        /// <summary>
        /// Returns true if instance was button-1 down.
        /// </summary>
        unsafe public System.Boolean WasButton1Down()
        {
            System.Boolean retValue;
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            // The native side returns an int flag; any nonzero value counts as true.
            retValue = (SoEvent_wasButton1Down(unmanagedHandle)) != 0 ? true : false;

            GC.KeepAlive(this);
            return retValue;
        }
        #endregion

        #region WasCtrlDown

        /// <summary>
        /// Returns true if Ctrl key was down.
        /// </summary>
        unsafe public System.Boolean WasCtrlDown()
        {
            System.Boolean retValue;
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            retValue = (SoEvent_wasCtrlDown(unmanagedHandle)) != 0 ? true : false;

            GC.KeepAlive(this);
            return retValue;
        }
        #endregion

        #region WasAltDown

        /// <summary>
        /// Returns true if Alt key was down.
        /// </summary>
        unsafe public System.Boolean WasAltDown()
        {
            System.Boolean retValue;
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            retValue = (SoEvent_wasAltDown(unmanagedHandle)) != 0 ? true : false;

            GC.KeepAlive(this);
            return retValue;
        }
        #endregion

        #region SetShiftDown

        /// <summary>
        /// Sets a flag in the keyboard state indicating whether the Shift key is down.
        /// </summary>
        /// <param name="isDown"> If true, the Shift key is down.</param>
        unsafe public void SetShiftDown(System.Boolean isDown)
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            // Booleans cross the boundary as 0 or 1 ints, not as a marshalled bool.
            SoEvent_setShiftDown(unmanagedHandle, isDown ? (System.Int32)1 : (System.Int32)0);

            GC.KeepAlive(this);
        }
        #endregion

        #region WasShiftDown

        /// <summary>
        /// Returns true if instance was Shift down.
        /// </summary>
        unsafe public System.Boolean WasShiftDown()
        {
            System.Boolean retValue;
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            retValue = (SoEvent_wasShiftDown(unmanagedHandle)) != 0 ? true : false;

            GC.KeepAlive(this);
            return retValue;
        }
        #endregion

        #region GetPosition

        /// <summary>
        /// Returns mouse location associated with instance.
        /// </summary>
        unsafe public IXLAVIK.Inventor.SbVec2s GetPosition()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            // 4 is the byte size of two 16-bit components (2 x 2 bytes).
            IXLAVIK.Inventor.SbVec2s retValue = SbUtils.Marshall<IXLAVIK.Inventor.SbVec2s>(SoEvent_getPosition(unmanagedHandle), 4);

            GC.KeepAlive(this);
            return retValue;
        }
        #endregion

        #region GetPositionFloat

        /// <summary>
        /// Returns normalized mouse location associated with instance.
        /// </summary>
        unsafe public IXLAVIK.Inventor.SbVec2f GetPositionFloat()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            // 8 is the byte size of two 32-bit floats (2 x 4 bytes).
            IXLAVIK.Inventor.SbVec2f retValue = SbUtils.Marshall<IXLAVIK.Inventor.SbVec2f>(SoEvent_getPositionFloat(unmanagedHandle), 8);

            GC.KeepAlive(this);
            return retValue;
        }
        #endregion

        #region GetNormalizedPosition

        /// <summary>
        /// Returns the position normalized to the viewport region (0..1 in x and y).
        /// </summary>
        unsafe public IXLAVIK.Inventor.SbVec2f GetNormalizedPosition(IXLAVIK.Inventor.SbViewportRegion vpRgn)
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            IXLAVIK.Inventor.SbVec2f retValue = SbUtils.Marshall<IXLAVIK.Inventor.SbVec2f>(SoEvent_getNormalizedPosition(unmanagedHandle, new IntPtr(&vpRgn)), 8);

            GC.KeepAlive(this);
            return retValue;
        }
        #endregion

        #region SetCtrlDown

        /// <param name="isDown"> If true, the Ctrl key is down.</param>
        /// <summary>
        /// Sets a flag in the keyboard state indicating whether the Ctrl key is down.
        /// </summary>
        unsafe public void SetCtrlDown(System.Boolean isDown)
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            SoEvent_setCtrlDown(unmanagedHandle, isDown ? (System.Int32)1 : (System.Int32)0);

            GC.KeepAlive(this);
        }
        #endregion

        #region SetAltDown
        /// <param name="isDown"> If true, the Alt key is down.</param>
        /// <summary>
        /// Sets a flag in the keyboard state indicating whether the Alt key is down.
        /// </summary>
        unsafe public void SetAltDown(System.Boolean isDown)
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            SoEvent_setAltDown(unmanagedHandle, isDown ? (System.Int32)1 : (System.Int32)0);

            GC.KeepAlive(this);
        }
        #endregion

        #region SetButton1Down

        /// <summary>
        /// Sets a flag indicating whether button 1 has just been pressed.
        /// </summary>
        /// <param name="isDown"> If true, button 1 has just been pressed. </param>
        unsafe public void SetButton1Down(System.Boolean isDown)
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            SoEvent_setButton1Down(unmanagedHandle, isDown ? (System.Int32)1 : (System.Int32)0);

            GC.KeepAlive(this);
        }
        #endregion

        #region SetPosition

        /// <summary>
        /// Sets the window pixel location of the cursor when the event occurred.
        /// </summary>
        unsafe public void SetPosition(IXLAVIK.Inventor.SbVec2s p)
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            SoEvent_setPosition(unmanagedHandle, new IntPtr(&p));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the window location of the cursor, in floating point pixels.
        /// </summary>
        unsafe public void SetPosition(IXLAVIK.Inventor.SbVec2f p)
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            SoEvent_setPositionFloat(unmanagedHandle, new IntPtr(&p));
            GC.KeepAlive(this);
        }
        #endregion

        #region Time

        /// <summary>
        /// Sets the time at which the event occurred.
        /// </summary>
        unsafe public void SetTime(SbTime t)
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            SoEvent_setTime(unmanagedHandle, new IntPtr(&t));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the time at which the event occurred.
        /// </summary>
        unsafe public SbTime GetTime()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            SbTime retValue = SbUtils.Marshall<SbTime>(SoEvent_getTime(unmanagedHandle), 8);
            GC.KeepAlive(this);
            return retValue;
        }
        #endregion

        #endregion

        #region Public Instance Properties
        #endregion
    }
}
