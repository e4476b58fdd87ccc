/*
 * Wraps a native path sensor with attach, query and detach calls. Each call passes this wrapper's
 * native handle to the native side, and Attach also passes the path's handle. Unlike the field and
 * node sensors it has no public constructor, so instances come only from the IntPtr or
 * ConstructorCommand constructors.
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
    /// Path change sensor.
    /// </summary>
    public class SoPathSensor : SoDataSensor
    {
#region Dispose logic

         
        /// <summary>
        /// Stores the address in obj as the handle after a PVDummy base construction, then
        /// initializes managed fields.
        /// </summary>
        protected internal unsafe SoPathSensor(IntPtr obj, SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.PVDummy )
        {
            global::SoPathSensor* par_internalObject = (global::SoPathSensor*)obj.ToPointer();

            IntPtr par_obj = new IntPtr(par_internalObject);            
            SetUnmanagedHandle(par_obj);
            InitializeManagedFields();
        }

         
        protected internal SoPathSensor(SoNetBase.ConstructorCommand c) : base( c )
        {
        }
         
#endregion Dispose logic

#region Public methods

        /// <summary>
        ///  Attach the sensor to a path.
        ///
        ///  Use:
        ///  public
        /// </summary>

        public unsafe void Attach(SoPath path)
        {
            IntPtr par_path = SoNetBase.GetUnmanagedHandle(path);
            global::Module1.attachSoPath(( global::SoPathSensor *)this.UnmanagedHandle.ToPointer(), ( global::SoPath *)par_path.ToPointer());
            // The path wrapper must stay reachable until attachSoPath returns, because only its
            // raw handle was passed.
            GC.KeepAlive(path);
            GC.KeepAlive(this);
        }
    
        /// <summary>
        ///  Get the attached path.
        ///
        ///  Use:
        ///  public
        /// </summary>
        public unsafe SoPath GetAttachedPath()
        {
            global::SoPath* value = Module1.getAttachedSoPath(( global::SoPathSensor *)this.UnmanagedHandle.ToPointer());
            if (value == null) { GC.KeepAlive(this); return null;}
            // UpCast builds the managed SoPath for a non-null native path; a null one has already
            // returned null above.
            var __ret = (SoPath)SoNetBase.UpCast(value, typeof(SoPath));
            GC.KeepAlive(this);
            return __ret;
        }
    
        /// <summary>
        ///  Detach from the path.
        ///
        ///  Use:
        ///  public
        /// </summary>

        public unsafe void Detach()
        {
            global::Module1.detachSoPath(( global::SoPathSensor *)this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
        }

#endregion  Methods
    }
}
