/*
 * Wraps a native field sensor. Constructing one creates the native object, Attach hands the
 * field's native handle to the native sensor, Detach drops that link, and GetAttachedField turns
 * the native field pointer back into a managed wrapper. Every call reads UnmanagedHandle and ends
 * with GC.KeepAlive, so the wrappers stay reachable until the native call returns.
 */
using System;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.ViewerComponents;
using IXLAVIK.Inventor.Sensors;

namespace IXLAVIK.Inventor.Sensors
{
    /// <summary>
    /// Field change sensor.
    /// </summary>
    public class SoFieldSensor : SoDataSensor
    {
#region Dispose logic

         
        /// <summary>
        /// Adopts an existing native sensor: the base is built with PVDummy, then the address in
        /// obj is stored as this wrapper's handle before managed fields are initialized.
        /// </summary>
        protected internal unsafe SoFieldSensor(IntPtr obj, SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.PVDummy )
        {
            global::SoFieldSensor* par_internalObject = (global::SoFieldSensor*)obj.ToPointer();

            IntPtr par_obj = new IntPtr(par_internalObject);            
            SetUnmanagedHandle(par_obj);
            InitializeManagedFields();
        }

        /// <summary>
        /// Creates a new native object by type name, adopts it through the IntPtr constructor, and
        /// calls SetNativeFunction only once the handle is set.
        /// </summary>
        public unsafe SoFieldSensor() : this(new IntPtr(global::Module1.NewNativeObject("SoFieldSensor")), SoNetBase.ConstructorCommand.CreateInstance) { SetNativeFunction(); }

         
        protected internal SoFieldSensor(SoNetBase.ConstructorCommand c) : base( c )
        {
        }
         
#endregion Dispose logic

#region Public methods

        /// <summary>
        ///  Attaches sensor to a field.
        ///
        ///  Use:
        ///  public
        /// </summary>
        /// <param name="field">
        /// The field to attach to
        ///</param>

        public unsafe void Attach(Inventor.Fields.SoField field)
        {
            IntPtr par__field = SoNetBase.GetUnmanagedHandle(field);
            global::Module1.attachSoField(( global::SoFieldSensor *)this.UnmanagedHandle.ToPointer(), ( global::SoField *)par__field.ToPointer());
            // Keeps the field wrapper reachable until the native attach has returned, because only
            // its raw handle was passed.
            GC.KeepAlive(field);
            GC.KeepAlive(this);
        }
    
        /// <summary>
        ///  Detaches sensor from field.
        ///
        ///  Use:
        ///  public
        /// </summary>

        public unsafe void Detach()
        {
            global::Module1.detachSoField(( global::SoFieldSensor *)this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
        }
    
        /// <summary>
        ///  Returns attached field.
        ///
        ///  Use:
        ///  public
        /// </summary>
        public unsafe Fields.SoField GetAttachedField()
        {
            global::SoField* value = global::Module1.getAttachedSoField(( global::SoFieldSensor *)this.UnmanagedHandle.ToPointer());
            // When no field is attached, null is returned without building a wrapper; KeepAlive
            // still runs on this path.
            if (value == null) { GC.KeepAlive(this); return null;}
            var __ret = (Fields.SoField)SoNetBase.UpCast(value, typeof(Fields.SoField));
            GC.KeepAlive(this);
            return __ret;
        }

#endregion  Methods
    }
}
