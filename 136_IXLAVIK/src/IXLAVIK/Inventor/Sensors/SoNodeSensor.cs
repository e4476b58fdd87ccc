/*
 * Wraps a native node sensor, the node counterpart of the field sensor. Attach passes the node's
 * native handle to the native sensor, GetAttachedNode turns the native pointer back into a managed
 * SoNode through UpCast, and Detach drops the link. The public constructor makes the native object
 * first, so the handle is in place before any of these calls.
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
    ///  Node change sensor.
    /// </summary>
    public class SoNodeSensor : SoDataSensor
    {
#region Dispose logic

         
        /// <summary>
        /// Takes over the native sensor at obj; the base only gets PVDummy, so the handle is set
        /// here before managed fields are initialized.
        /// </summary>
        protected internal unsafe SoNodeSensor(IntPtr obj, SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.PVDummy )
        {
            global::SoNodeSensor* par_internalObject = (global::SoNodeSensor*)obj.ToPointer();

            IntPtr par_obj = new IntPtr(par_internalObject);            
            SetUnmanagedHandle(par_obj);
            InitializeManagedFields();
        }

        public unsafe SoNodeSensor() : this(new IntPtr(global::Module1.NewNativeObject("SoNodeSensor")), SoNetBase.ConstructorCommand.CreateInstance) { SetNativeFunction(); }

         
        protected internal SoNodeSensor(SoNetBase.ConstructorCommand c) : base( c )
        {
        }
         
#endregion Dispose logic

#region Public methods

        /// <summary>
        ///  Attach the sensor to a node.
        ///
        ///  Use:
        ///  public
        /// </summary>
        public unsafe void Attach(Inventor.Nodes.SoNode node)
        {
            IntPtr par_node = SoNetBase.GetUnmanagedHandle(node);
            global::Module1.attachSoNode(( global::SoNodeSensor *)this.UnmanagedHandle.ToPointer(), ( global::SoNode *)par_node.ToPointer());
            // Holding both wrappers until after the native call stops either one from being
            // collected while the native side is still using its handle.
            GC.KeepAlive(node);
            GC.KeepAlive(this);
        }
    
        /// <summary>
        ///  Get the attached node.
        ///
        ///  Use:
        ///  public
        /// </summary>
        public unsafe Nodes.SoNode GetAttachedNode()
        {
            global::SoNode* value = global::Module1.getAttachedSoNode(( global::SoNodeSensor *)this.UnmanagedHandle.ToPointer());
            // A null native pointer means no node is attached, so null is returned directly.
            if (value == null) { GC.KeepAlive(this); return null;}
            var __ret = (Nodes.SoNode)SoNetBase.UpCast(value, typeof(Nodes.SoNode));
            GC.KeepAlive(this);
            return __ret;
        }
    
        /// <summary>
        ///  Detach from the node
        ///
        ///  Use:
        ///  public
        /// </summary>
        public unsafe void Detach()
        {
            global::Module1.detachSoNode(( global::SoNodeSensor *)this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
        }

#endregion  Methods
    }
}
