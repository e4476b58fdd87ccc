using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.ViewerComponents;
using IXLAVIK.Inventor.Sensors;

namespace IXLAVIK.Inventor.Sensors
{
    /// <summary>
    /// Base class for sensors that trigger when their attached data changes.
    /// </summary>
    public class SoDataSensor : SoDelayQueueSensor
    {
        /// <summary>
        /// Values are cast one-to-one from the native ChangeType in GetTriggerType, so their order
        /// must match the native enum; reordering or inserting here changes which change a caller
        /// sees.
        /// </summary>
        public enum ChangeTypes
        {
            UNSPECIFIED,
            GROUP_ADD_CHILD,
            GROUP_INSERT_CHILD,
            GROUP_REPLACE_CHILD,
            GROUP_REMOVE_CHILD,
            GROUP_REMOVE_ALL_CHILDREN,
            FIELD_MULTIVALUE,
        }
#region Private members

         
        /// <summary>
        /// Managed reference to the delete callback delegate; cleared on dispose so the delegate is
        /// no longer held once the sensor goes away.
        /// </summary>
        internal SoSensor.SensorCB m_deleteCallback;
         
#endregion
#region Public properties

         
        public SoSensor.SensorCB DeleteCallback
        {
            get
            {
                return m_deleteCallback;
            }
        }
         
#endregion
#region Dispose logic

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Only clears the field when dispose has not already run and a callback is set; the
            // native sensor is left to the base class.
            if ( !HasDispose && DeleteCallback != null )
            {
                m_deleteCallback = null;
            }
            // The base dispose runs last, after the managed callback reference has been dropped.
            base.DisposeInternal(disposingManaged);
        }

         
        /// <summary>
        /// Resets the managed side before the base initialises its own fields; every constructor
        /// that sets a native handle calls this.
        /// </summary>
        protected void InitializeManagedFields()
        {
            m_deleteCallback = null;
            base.InitializeManagedFields();
        }

         
        /// <summary>
        /// Starts with a dummy base construction and sets no native handle here; the handle is
        /// expected to be supplied by a derived constructor.
        /// </summary>
        protected SoDataSensor() : base( SoNetBase.ConstructorCommand.PVDummy )
        {

            InitializeManagedFields();
        }

         
        /// <summary>
        /// Forwards the command unchanged and does not call InitializeManagedFields; the base
        /// constructor decides what gets built.
        /// </summary>
        protected internal SoDataSensor(SoNetBase.ConstructorCommand c) : base( c )
        {
        }

         
        /// <summary>
        /// Wraps an existing native sensor: the pointer in obj is adopted as the handle, and c is
        /// ignored in favour of a dummy base construction.
        /// </summary>
        protected internal unsafe SoDataSensor(IntPtr obj, SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.PVDummy )
        {
            global::SoDataSensor* par_internalObject = (global::SoDataSensor*)obj.ToPointer();

            IntPtr par_obj = new IntPtr(par_internalObject);            
            SetUnmanagedHandle(par_obj);
            InitializeManagedFields();
        }
         
#endregion Dispose logic

#region Public methods

        /// <summary>
        ///  Returns the path that triggered the sensor
        ///  (or NULL if not applicable).
        ///
        ///  Use:
        ///  query, public
        /// </summary>
        public unsafe SoPath GetTriggerPath()
        {
            // The native result is null when the trigger was not a path; that case returns null
            // without wrapping.
            global::SoPath* value = Module1.getTriggerPath(( global::SoDataSensor *)this.UnmanagedHandle.ToPointer());
            // KeepAlive is also needed on the early return, so the sensor is not collected while
            // the native call still uses its handle.
            if (value == null) { GC.KeepAlive(this); return null;}
            // UpCast wraps the native pointer in a managed SoPath.
            var __ret = (SoPath)SoNetBase.UpCast(value, typeof(SoPath));
            GC.KeepAlive(this);
            return __ret;
        }
    
        /// <summary>
        ///  Sets the trigger path flag.   The sensor itself does not use
        ///  this data: it is sent through the system into "child lists" on
        ///  which sensors can be attached.
        ///
        ///  Use:
        ///  query, Public.
        /// </summary>
        /// <param name="flag">
        /// If true the trigger path does a callback.
        ///</param>

        public unsafe void SetTriggerPathFlag([MarshalAs(UnmanagedType.U1)] bool flag)
        {
            // The native side takes an int flag, so true maps to 1 and false to 0.
            int _int_flag;
            if (flag == false)
                 _int_flag = 0;
            else
                 _int_flag = 1;

            global::Module1.setTriggerPathFlag(( global::SoDataSensor *)this.UnmanagedHandle.ToPointer(), _int_flag);
            GC.KeepAlive(this);
        }
    
        /// <summary>
        ///  Returns the field that triggered the sensor
        ///  (or NULL if not applicable).
        ///
        ///  Use:
        ///  query, public
        /// </summary>
        public unsafe Fields.SoField GetTriggerField()
        {
            global::SoField* value = Module1.getTriggerField(( global::SoDataSensor *)this.UnmanagedHandle.ToPointer());
            if (value == null) { GC.KeepAlive(this); return null;}
            var __ret = (Fields.SoField)SoNetBase.UpCast(value, typeof(Fields.SoField));
            GC.KeepAlive(this);
            return __ret;
        }
    
        /// <summary>
        ///  Returns the child that triggered the sensor
        ///  (or NULL if not applicable).
        ///
        ///  Use:
        ///  query, public
        /// </summary>
        public unsafe Nodes.SoNode GetTriggerChild()
        {
            global::SoNode* value = Module1.getTriggerChild(( global::SoDataSensor *)this.UnmanagedHandle.ToPointer());
            if (value == null) { GC.KeepAlive(this); return null;}
            var __ret = (Nodes.SoNode)SoNetBase.UpCast(value, typeof(Nodes.SoNode));
            GC.KeepAlive(this);
            return __ret;
        }
    
        /// <summary>
        ///  Returns the node that triggered the sensor.  This is either the
        ///  parent of the changed field if the trigger was a SoField, the source
        ///  of the modified SoPath if the trigger was an SoPath, or the parent of the
        ///  projected field's SoPath if the trigger was an SoProject.
        ///  Will return NULL if none of these cases are true.
        ///
        ///  Use:
        ///  query, public
        /// </summary>
        public unsafe Nodes.SoNode GetTriggerNode()
        {
            global::SoNode* value = Module1.getTriggerNode(( global::SoDataSensor *)this.UnmanagedHandle.ToPointer());
            if (value == null) { GC.KeepAlive(this); return null;}
            var __ret = (Nodes.SoNode)SoNetBase.UpCast(value, typeof(Nodes.SoNode));
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        ///  Return the type of change that triggered the sensor.
        ///  (see enum, above, for a list of possible types)
        ///
        ///  Use:
        ///  query, public
        /// </summary>
        public unsafe SoDataSensor.ChangeTypes GetTriggerType()
        {
            // Cast straight to the managed enum, relying on ChangeTypes matching the native
            // ordering.
            global::SoDataSensor.ChangeType value = Module1.getTriggerType(( global::SoDataSensor *)this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return (SoDataSensor.ChangeTypes)value;
        }
    
        /// <summary>
        ///  Sets the trigger fastEdit info flag.   The sensor itself does not use
        ///  this data: it is sent through the system into "child lists" on
        ///  which sensors can be attached.
        ///
        ///  Use:
        ///  query, Public.
        /// </summary>
        /// <param name="flag">
        /// If true the trigger path does a callback.
        ///</param>

        public unsafe void SetTriggerFastEditInfoFlag([MarshalAs(UnmanagedType.U1)] bool flag)
        {
            // Same bool-to-int mapping as SetTriggerPathFlag: true is 1, false is 0.
            int _int_flag;
            if (flag == false)
                 _int_flag = 0;
            else
                 _int_flag = 1;

            global::Module1.setTriggerFastEditInfoFlag(( global::SoDataSensor *)this.UnmanagedHandle.ToPointer(), _int_flag);
            GC.KeepAlive(this);
        }
    
        /// <summary>
        ///  Returns the trigger path flag.
        ///
        ///  Use:
        ///  query, public
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetTriggerPathFlag()
        {
            // Any non-zero native value reads as true, not just 1.
            bool __ret = (Module1.getTriggerPathFlag(( global::SoDataSensor *)this.UnmanagedHandle.ToPointer()) == 0) ? false : true;
            GC.KeepAlive(this);
            return __ret;
        }
    
        /// <summary>
        ///  Returns the trigger fastEdit info flag.
        ///
        ///  Use:
        ///  query, public
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetTriggerFastEditInfoFlag()
        {
            // Non-zero from native means true.
            bool __ret = (Module1.getTriggerFastEditInfoFlag(( global::SoDataSensor *)this.UnmanagedHandle.ToPointer()) == 0) ? false : true;
            GC.KeepAlive(this);
            return __ret;
        }
    
        /// <summary>
        ///  Returns the number of changed values if the change was in a multivalue field
        ///
        ///  Use:
        ///  query, public
        /// </summary>
        public unsafe int GetTriggerMFieldNumValues()
        {
            int __ret = Module1.getTriggerMFieldNumValues(( global::SoDataSensor *)this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return __ret;
        }
    
        /// <summary>
        ///  Returns the trigger fastEdit info if there is a fastEdit info
        ///
        ///  use:
        ///  query, public
        /// </summary>
        public unsafe int GetTriggerFastEditInfo()
        {
            int __ret = Module1.getTriggerFastEditInfo(( global::SoDataSensor *)this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return __ret;
        }
    
        /// <summary>
        ///  Returns the index of the child that triggered the sensor, for lists
        ///  (or NULL if not applicable).
        ///
        ///  Use:
        ///  query, public
        /// </summary>
        public unsafe int GetTriggerChildIndex()
        {
            // Returns an int index, not a reference, so "not applicable" cannot be a null here.
            int __ret = Module1.getTriggerChildIndex(( global::SoDataSensor *)this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return __ret;
        }
    
        /// <summary>
        ///  Returns the start index of the changed values if the change was in a multivalue field
        ///
        ///  Use:
        ///  query, public
        /// </summary>
        public unsafe int GetTriggerMFieldStartIndex()
        {
            // Together with GetTriggerMFieldNumValues this gives the changed range, e.g. start 4
            // with 3 values covers indices 4 to 6.
            int __ret = Module1.getTriggerMFieldStartIndex(( global::SoDataSensor *)this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return __ret;
        }

#endregion  Methods
    }
}
