namespace IXLAVIK.Inventor.Touch.Events
{
    using IXLAVIK.Inventor;
    using System.Linq;
    using System;
    using vc.cppcli;
    using IXLAVIK.Base;
    using IXLAVIK.GL;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    
    /// <summary>
    /// SoTouchEvent is a specific event type for the touch technologies. It contains the information about 
    /// the geometry and the state of the event. 
    /// </summary>
    public class SoTouchEvent : IXLAVIK.Inventor.Events.SoEvent
    {
        // a field to strong reference the manager that has set this event.
        private System.Runtime.InteropServices.GCHandle m_setTouchManager_manager_StrongReference;
        #region Dispose
        /// <summary>
        /// This function is called by Dispose and Finalize to release managed and/or
        /// unmanaged resources.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {            
            // Free the references to unmanaged object
            if ( !(HasDispose) )
            {
                // Free the manager reference
                if (m_setTouchManager_manager_StrongReference.IsAllocated == true)
                {
                    // Frees the pinned reference so the manager can be collected once this event
                    // has gone.
                    m_setTouchManager_manager_StrongReference.Free();
                }
            }
            // Always called, so base cleanup happens even when this level did nothing.
            base.DisposeInternal(disposingManaged);
        }
        #endregion

        /// <summary>
        /// Constructor for creating objects from native code.
        /// </summary>
        /// <remarks>
        /// This constructor is for internal use only.
        /// </remarks>
        protected internal unsafe SoTouchEvent(System.IntPtr obj, SoNetBase.ConstructorCommand c )
            : base(SoNetBase.ConstructorCommand.Default)
        {
            global::SoTouchEvent* tmpPtr = (global::SoTouchEvent*)(obj.ToPointer());
            this.SetUnmanagedHandle(new IntPtr(tmpPtr));
            InitializeManagedFields();
        }

        public unsafe SoTouchEvent() : this(new IntPtr(global::Module1.NewNativeObject("SoTouchEvent")), SoNetBase.ConstructorCommand.CreateInstance) { }
        
        /// <summary>
        /// Constructor for derived types.
        /// </summary>
        /// <remarks>
        /// This constructor is for internal use only.
        /// </remarks>
        protected internal SoTouchEvent(ConstructorCommand c)
        : base(c)
        {
        }
        
        #region Native methods
        /// <summary>
        /// Sets the state  of this event.
        /// {@link #UNKNOWN} if you don't know this state;
        /// {@link #UP} if  the finger as been released;
        /// {@link #DOWN} if the finger did not move;
        /// {@link #MOVE} if the finger has moved.
        /// </summary>

        /// <summary>
        /// This inline class is generated for class member function:
        /// 'SoTouchEvent::setState' declared in file 'SoTouchEvent.h'.
        /// </summary>

        public unsafe void SetState(SoTouchEvent.States b)
        {
            System.IntPtr tmpUnmanaged = this.UnmanagedHandle;
            // The cast assumes States has the same numbering as the native State enum.
            SoTouchEventAPI.setState((global::SoTouchEvent*)(tmpUnmanaged.ToPointer()), (global::SoTouchEvent.State)(b));
            
            System.GC.KeepAlive( this );
        }
        /// <summary>
        /// Sets the id in the case of multi-touch, each finger - or active point - 
        /// must have an id in order to distinguish it.
        /// </summary>

        /// <summary>
        /// This inline class is generated for class member function:
        /// 'SoTouchEvent::setFingerId' declared in file 'SoTouchEvent.h'.
        /// </summary>
        public unsafe void SetFingerId(uint idFinger)
        {
            System.IntPtr tmpUnmanaged = this.UnmanagedHandle;
            SoTouchEventAPI.setFingerId((global::SoTouchEvent*)(tmpUnmanaged.ToPointer()), (uint)(idFinger));
            
            System.GC.KeepAlive( this );
        }
        /// <summary>
        /// Get the SoTouchManager that has set this event.
        /// </summary>
        /// <returns>A SoTouchManager.</returns>
        public unsafe SoTouchManager GetTouchManager()
        {
            global::SoTouchManager* unmanagedResult__;
            System.IntPtr tmpUnmanaged = this.UnmanagedHandle;
            unmanagedResult__ = SoTouchEventAPI.getTouchManager((global::SoTouchEvent*)(tmpUnmanaged.ToPointer()));
            // A null native pointer gives null back, with no managed wrapper lookup.
            if(unmanagedResult__ == null)
            {
                System.GC.KeepAlive( this );
                return null;
            }
            SoNetBase managedResult__;
            // Looks up or creates the managed wrapper for the native pointer.
            managedResult__ = SoNetBase.GetManagedObject(unmanagedResult__, typeof(SoTouchManager));
            SoTouchManager returnValue = (SoTouchManager)managedResult__;
            
            System.GC.KeepAlive( this );
            
            return returnValue;
        }
        
        /// <summary>
        /// Set the SoTouchManager that has built this event.
        /// </summary>
        public unsafe void SetTouchManager(SoTouchManager manager)
        {
            // Already allocated so already used. Free it
            if (m_setTouchManager_manager_StrongReference.IsAllocated == true)
            {
                // Releases any previous manager before a new one is held, so repeated calls do not
                // leak handles.
                m_setTouchManager_manager_StrongReference.Free();
            }
            //get Pointers to the arguments
            if (manager != null)
            {
                // A Normal GCHandle keeps the manager alive while native code holds only its raw
                // pointer.
                GCHandle managerRef = GCHandle.Alloc(manager, GCHandleType.Normal);
                m_setTouchManager_manager_StrongReference = managerRef;
            }
            // For a null manager no handle is allocated, and the native side is given whatever
            // GetUnmanagedHandle returns for null.
            System.IntPtr arg0 = SoNetBase.GetUnmanagedHandle(manager);
            System.IntPtr tmpUnmanaged = this.UnmanagedHandle;
            SoTouchEventAPI.setTouchManager((global::SoTouchEvent*)(tmpUnmanaged.ToPointer()), (global::SoTouchManager*)(arg0.ToPointer()));
            
            System.GC.KeepAlive( this );
        }
        
        /// <summary>
        /// Set the previous speed to the current speed.
        /// </summary>
        public unsafe void SetPreviousSpeed()
        {
            System.IntPtr tmpUnmanaged = this.UnmanagedHandle;
            SoTouchEventAPI.setPreviousSpeed((global::SoTouchEvent*)(tmpUnmanaged.ToPointer()));
            
            System.GC.KeepAlive( this );
        }
        /// <summary>
        /// Returns the displacement of the finger since the previous event, in pixels.
        /// </summary>
        public unsafe SbVec2f GetDisplacement()
        {
            System.IntPtr tmpUnmanaged = this.UnmanagedHandle;
            SbVec2f returnValue = *(SbVec2f*)SoTouchEventAPI.getDisplacement((global::SoTouchEvent*)(tmpUnmanaged.ToPointer()));

            System.GC.KeepAlive( this );

            return returnValue;
        }
        /// <summary>
        /// this methods return the finger id.
        /// </summary>
        public unsafe uint GetFingerId()
        {
            System.IntPtr tmpUnmanaged = this.UnmanagedHandle;
            uint returnValue = SoTouchEventAPI.getFingerId((global::SoTouchEvent*)(tmpUnmanaged.ToPointer()));
            
            System.GC.KeepAlive( this );
            
            return returnValue;
        }
        /// <summary>
        /// Get the state of this event.
        /// </summary>

        /// <summary>
        /// This inline class is generated for class member function:
        /// 'SoTouchEvent::getState' declared in file 'SoTouchEvent.h'.
        /// </summary>
        public unsafe SoTouchEvent.States GetState()
        {
            System.IntPtr tmpUnmanaged = this.UnmanagedHandle;
            // A native value outside 0 to 3 still casts without error and gives an unnamed States
            // value.
            SoTouchEvent.States returnValue = (SoTouchEvent.States)SoTouchEventAPI.getState((global::SoTouchEvent*)(tmpUnmanaged.ToPointer()));
            
            System.GC.KeepAlive( this );

            return returnValue;
        }
        #endregion

        /// <summary>
        /// Enum used to define if the event is UP, MOVE, ..
        /// 
        /// This enum has exactly the same fields than the native TouchUtils::TouchEventState enum.
        /// 
        /// An enum used to describe the state of the current event.
        /// </summary>
        public enum States
        {       
            /// <summary>
            /// These values are sent to and from native code unchanged, so they have to match the
            /// native enum.
            /// </summary>
            UNKNOWN = 0,
            UP = 1,
            DOWN = 2,
            MOVE = 3,
        };
    }
}
