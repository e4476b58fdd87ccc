/*
 * Wraps a native group of device contexts so that managed code can add and remove SoDeviceContext
 * members, test membership, give the group an integer id and fetch its primary context. Each
 * method gets raw native pointers from SoNetBase.GetUnmanagedHandle and UnmanagedHandle and makes
 * a single native call. Each method that takes a managed object argument calls GC.KeepAlive on
 * that argument afterwards. Membership lives on the native side, so Add, Remove and both Contains
 * overloads all act on one native group, the kind of object that SoDeviceContext.SetSharedGroup
 * accepts and GetSharedGroup returns. GetPrimaryContext returns a managed wrapper for the native
 * primary context, or null when the native call gives none.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Collections;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Inputs;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Overrides;
using IXLAVIK.Inventor.Returns;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.SpinTransform;
using IXLAVIK.Inventor.Stl;
using IXLAVIK.Inventor.Visualization;
using size_t = System.UInt64;
using IXLAVIK.Inventor.Core;
using IXLAVIK.Inventor.Lists;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Action;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.EngineClasses;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Projectors;
using IXLAVIK.Inventor.Models;
using IXLAVIK.Inventor.Data;
using IXLAVIK.Inventor.Hardcopy;
using IXLAVIK.Inventor.Separators;
using IXLAVIK.Inventor.Renders;
using IXLAVIK.Inventor.States;
using IXLAVIK.Inventor.Colors;
using IXLAVIK.Inventor.TextureCoordinates;
using IXLAVIK.Inventor.Lights;
using IXLAVIK.Inventor.Materials;
using IXLAVIK.Inventor.Textures;
using IXLAVIK.Inventor.ClipPlanes;
using IXLAVIK.Inventor.Interactions;
using IXLAVIK.Inventor.Queries;
using IXLAVIK.Inventor.Cameras;
using IXLAVIK.Inventor.Group;
using IXLAVIK.Inventor.Coordinates;
using IXLAVIK.Inventor.Errors;
using IXLAVIK.Inventor.Caches;
using IXLAVIK.Inventor.Shapes;
using IXLAVIK.Inventor.SceneProcessors;
using IXLAVIK.Inventor.TabGroup;
using IXLAVIK.Inventor.Slider;
using IXLAVIK.Inventor.Tablet;
using IXLAVIK.Inventor.Tiles;
using IXLAVIK.Inventor.Worlds;
using IXLAVIK.Inventor.Geometry.Rules;
using IXLAVIK.Inventor.Geometry.Operations;
using IXLAVIK.Inventor.Geometry.Basic;
using IXLAVIK.Inventor.Geometry.Booleans;
using IXLAVIK.Inventor.Geometry.Path;
using IXLAVIK.Inventor.Geometry.Projectors;
using IXLAVIK.Inventor.Hardcopy.Enums;
using IXLAVIK.Inventor.Helpers.Interfaces;
using IXLAVIK.Inventor.Helpers.Exceptions;
using IXLAVIK.Inventor.PCDatasetManipulators;
using IXLAVIK.Inventor.Overlays;
using IXLAVIK.Inventor.Rendering;
using IXLAVIK.Inventor.DebugUtils;
using IXLAVIK.Inventor.Actions.Enums;
using IXLAVIK.Inventor.Core.Enums;
using IXLAVIK.Inventor.Details.Enums;
using IXLAVIK.Inventor.RaySampler;

namespace IXLAVIK.Inventor.Devices {
    using IXLAVIK.Inventor.Hardcopy.Enums;
    using IXLAVIK.Inventor.Separators.Enums;
    using IXLAVIK.Inventor.Shapes.Enums;
    using IXLAVIK.Inventor.Stl.Enums;
    using IXLAVIK.Inventor.Fields.Enums;
    using IXLAVIK.Inventor.Sensors.Enums;
    using IXLAVIK.Inventor.SceneProcessors.Enums;
    using IXLAVIK.Inventor.Rendering.Enums;
    using IXLAVIK.Inventor.Engines.Enums;
    using IXLAVIK.Inventor.Engines.Classes.Enums;
    using IXLAVIK.Inventor.Group.Enums;
    using IXLAVIK.Inventor.Elements.Enums;
    using IXLAVIK.Inventor.Nodekits.Enums;
    using IXLAVIK.Inventor.Lights.Enums;
    using IXLAVIK.Inventor.Overrides.Enums;
    using IXLAVIK.Inventor.Shapes.Enums;
    using IXLAVIK.Inventor.Cameras.Enums;
    using IXLAVIK.Inventor.Nodes.Enums;
    using IXLAVIK.Inventor.Textures.Enums;
    using IXLAVIK.Inventor.Actions.Enums;
    using IXLAVIK.Inventor.Coordinates.Enums;
    using IXLAVIK.Inventor.Returns.Enums;
    using IXLAVIK.Inventor.Devices.Enums;
    using IXLAVIK.Inventor.Manips.Enums;
    using IXLAVIK.Inventor.Data.Enums;
    using IXLAVIK.Inventor.DebugUtils.Enums;
    using IXLAVIK.Inventor.Errors.Enums;
    using IXLAVIK.Inventor.Events.Enums;
    using IXLAVIK.Inventor.Tablet.Enums;
    using IXLAVIK.Inventor.Tiles.Enums;
    using IXLAVIK.Inventor.States.Enums;
    using IXLAVIK.Inventor.RaySampler.Enums;
    using IXLAVIK.Inventor.Queries.Enums;
    using IXLAVIK.Inventor.Worlds.Enums;
    using IXLAVIK.Inventor.Interactions.Enums;
    using IXLAVIK.Inventor.Core.Enums;
    using IXLAVIK.Inventor.Inputs.Enums;
    using IXLAVIK.Inventor.Hardcopy.Enums;
    using IXLAVIK.Inventor.Caches.Enums;
    using IXLAVIK.Inventor.Misc.Enums;
    using IXLAVIK.Inventor.Action.Enums;
    using IXLAVIK.Inventor.Colors.Enums;
    using IXLAVIK.Inventor.Stl.Enums;
    using IXLAVIK.Inventor.TextureCoordinates.Enums;
    using IXLAVIK.Inventor.TabGroup.Enums;
    using IXLAVIK.Inventor.Draggers.Enums;
    using IXLAVIK.Inventor.Lists.Enums;
    using IXLAVIK.Inventor.Projectors.Enums;
    using IXLAVIK.Inventor.Details.Enums;
    using IXLAVIK.Inventor.Slider.Enums;
    using IXLAVIK.Inventor.Geometry.Rules.Enums;
    using IXLAVIK.Inventor.Geometry.Operations.Enums;
    using IXLAVIK.Inventor.Geometry.Basic.Enums;
    using IXLAVIK.Inventor.Models.Enums;
    using IXLAVIK.Inventor.ClipPlanes.Enums;
    using IXLAVIK.Inventor.Materials.Enums;
    using IXLAVIK.Inventor.SpinTransform.Enums;
    using IXLAVIK.Inventor.PCDatasetManipulators.Enums;
    using IXLAVIK.Inventor.Overlays.Enums;
    using IXLAVIK.Inventor.SbLinear.SbLinear.Enums;
    using IXLAVIK.Inventor.Visualization.Enums;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Draggers;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Projectors;
    using IXLAVIK.Inventor.Models;
    using IXLAVIK.Inventor.Data;
    using IXLAVIK.Inventor.Hardcopy;
    using IXLAVIK.Inventor.Separators;
    using IXLAVIK.Inventor.Renders;
    using IXLAVIK.Inventor.States;
    using IXLAVIK.Inventor.Colors;
    using IXLAVIK.Inventor.TextureCoordinates;
    using IXLAVIK.Inventor.Lights;
    using IXLAVIK.Inventor.Materials;
    using IXLAVIK.Inventor.Textures;
    using IXLAVIK.Inventor.ClipPlanes;
    using IXLAVIK.Inventor.Interactions;
    using IXLAVIK.Inventor.Queries;
    using IXLAVIK.Inventor.Cameras;
    using IXLAVIK.Inventor.Group;
    using IXLAVIK.Inventor.Coordinates;
    using IXLAVIK.Inventor.Errors;
    using IXLAVIK.Inventor.Caches;
    using IXLAVIK.Inventor.Shapes;
    using IXLAVIK.Inventor.SceneProcessors;
    using IXLAVIK.Inventor.TabGroup;
    using IXLAVIK.Inventor.Slider;
    using IXLAVIK.Inventor.Tablet;
    using IXLAVIK.Inventor.Tiles;
    using IXLAVIK.Inventor.Worlds;
    using IXLAVIK.Inventor.Geometry.Rules;
    using IXLAVIK.Inventor.Geometry.Operations;
    using IXLAVIK.Inventor.Geometry.Basic;
    using IXLAVIK.Inventor.Geometry.Booleans;
    using IXLAVIK.Inventor.Geometry.Path;
    using IXLAVIK.Inventor.Geometry.Projectors;
    using IXLAVIK.Inventor.Hardcopy.Enums;
    using IXLAVIK.Inventor.Helpers.Interfaces;
    using IXLAVIK.Inventor.Helpers.Exceptions;
    using IXLAVIK.Inventor.PCDatasetManipulators;
    using IXLAVIK.Inventor.Overlays;
    using IXLAVIK.Inventor.Rendering;
    using IXLAVIK.Inventor.DebugUtils;
    using IXLAVIK.Inventor.Actions.Enums;
    using IXLAVIK.Inventor.Core.Enums;
    using IXLAVIK.Inventor.Details.Enums;
    using IXLAVIK.Inventor.Caches;

    public partial class SoDeviceContextSharedGroup : SoDisposable {
        /// <summary>
        /// Adopts an existing native group pointer: the base is given DontCreateInstance, c is not
        /// used, and obj becomes the unmanaged handle.
        /// </summary>
        protected internal SoDeviceContextSharedGroup(IntPtr obj, ConstructorCommand c)
                : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            // False until the handle is stored; if the cast or SetUnmanagedHandle throws, the
            // finally block disposes the base that was already built, and the exception still
            // propagates.
            bool disposeWhenException = false;
            try {
                unsafe {
                    SoDeviceContextSharedGroup.@__SoDeviceContextSharedGroup* SoDeviceContextSharedGroupPtr = ((SoDeviceContextSharedGroup.@__SoDeviceContextSharedGroup*)(obj.ToPointer()));
                    SetUnmanagedHandle(new IntPtr(SoDeviceContextSharedGroupPtr), true, false);
                }
                disposeWhenException = true;
            } finally {
                if (!disposeWhenException) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hands c to the base unchanged and does nothing more, so whatever native object exists
        /// afterwards depends only on the command and the base constructor.
        /// </summary>
        protected internal SoDeviceContextSharedGroup(ConstructorCommand c)
                : base(c) {
        }

        /// <summary>
        /// Passes ctx's handle, cast to the nested __SoDeviceContext pointer type of this class,
        /// together with this group's handle to SoDeviceContextSharedGroup_Add.
        /// </summary>
        public void Add(SoDeviceContext ctx) {
            IntPtr selfPtr;
            unsafe {
                IntPtr ctxPtr = SoNetBase.GetUnmanagedHandle(ctx);
                selfPtr = this.UnmanagedHandle;
                SoDeviceContextSharedGroup.SoDeviceContextSharedGroup_Add(((SoDeviceContextSharedGroup.@__SoDeviceContextSharedGroup*)(selfPtr.ToPointer())), ((SoDeviceContextSharedGroup.@__SoDeviceContext*)(ctxPtr.ToPointer())));
            }
            // ctx stays reachable until the native call has returned; its pointer has already been
            // read, so without this call the wrapper could be collected while native code still
            // uses that pointer.
            GC.KeepAlive(ctx);
        }

        /// <summary>
        /// Works like Add but calls SoDeviceContextSharedGroup_Remove: the same handle conversion,
        /// the same pointer casts and the same KeepAlive on ctx afterwards.
        /// </summary>
        public void Remove(SoDeviceContext ctx) {
            IntPtr selfPtr;
            unsafe {
                IntPtr ctxPtr = SoNetBase.GetUnmanagedHandle(ctx);
                selfPtr = this.UnmanagedHandle;
                SoDeviceContextSharedGroup.SoDeviceContextSharedGroup_Remove(((SoDeviceContextSharedGroup.@__SoDeviceContextSharedGroup*)(selfPtr.ToPointer())), ((SoDeviceContextSharedGroup.@__SoDeviceContext*)(ctxPtr.ToPointer())));
            }
            GC.KeepAlive(ctx);
        }

        /// <summary>
        /// Stores id on the native group; GetId reads the value back as the same Int32, with no
        /// check or conversion on either side.
        /// </summary>
        public void SetId(Int32 id) {
            unsafe {
                IntPtr selfPtr = this.UnmanagedHandle;
                SoDeviceContextSharedGroup.SoDeviceContextSharedGroup_SetId(((SoDeviceContextSharedGroup.@__SoDeviceContextSharedGroup*)(selfPtr.ToPointer())), id);
            }
        }

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool Contains(SoDeviceContext ctx) {
            IntPtr selfPtr;
            unsafe {
                IntPtr ctxPtr = SoNetBase.GetUnmanagedHandle(ctx);
                selfPtr = this.UnmanagedHandle;
                bool retVal_Native = SoDeviceContextSharedGroup.SoDeviceContextSharedGroup_Contains__SWIG_0(((SoDeviceContextSharedGroup.@__SoDeviceContextSharedGroup*)(selfPtr.ToPointer())), ((SoDeviceContextSharedGroup.@__SoDeviceContext*)(ctxPtr.ToPointer())));
                bool retVal = retVal_Native;
                GC.KeepAlive(ctx);
                return retVal;
            }
        }

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool Contains(SoBaseContextCache @object) {
            IntPtr selfPtr;
            unsafe {
                // Both Contains overloads convert the argument to a native handle before the call
                // and call KeepAlive on it after the call.
                IntPtr objectPtr = SoNetBase.GetUnmanagedHandle(@object);
                selfPtr = this.UnmanagedHandle;
                bool retVal_Native = SoDeviceContextSharedGroup.SoDeviceContextSharedGroup_Contains__SWIG_1(((SoDeviceContextSharedGroup.@__SoDeviceContextSharedGroup*)(selfPtr.ToPointer())), ((SoDeviceContextSharedGroup.@__SoBaseContextCache*)(objectPtr.ToPointer())));
                bool retVal = retVal_Native;
                GC.KeepAlive(@object);
                return retVal;
            }
        }

        /// <summary>
        /// Returns the native Int32 id unchanged, which is the value most recently given to SetId
        /// if the native side keeps it as stored.
        /// </summary>
        public Int32 GetId() {
            unsafe {
                IntPtr selfPtr = this.UnmanagedHandle;
                Int32 retVal_Native = SoDeviceContextSharedGroup.SoDeviceContextSharedGroup_GetId(((SoDeviceContextSharedGroup.@__SoDeviceContextSharedGroup*)(selfPtr.ToPointer())));
                Int32 retVal = retVal_Native;
                return retVal;
            }
        }

        /// <summary>
        /// Asks the native group for its primary context; a null native pointer gives null, and any
        /// other pointer is wrapped through SoNetBase.fromPtr as a SoDeviceContext.
        /// </summary>
        public SoDeviceContext GetPrimaryContext() {
            unsafe {
                SoDeviceContext.@__SoDeviceContext* retVal_Native;
                {
                    IntPtr selfPtr = this.UnmanagedHandle;
                    retVal_Native = SoDeviceContextSharedGroup.SoDeviceContextSharedGroup_GetPrimaryContext(((SoDeviceContextSharedGroup.@__SoDeviceContextSharedGroup*)(selfPtr.ToPointer())));
                }
                // Callers must expect null here, since the method returns null rather than a
                // wrapper whenever the native call gives no pointer.
                if ((retVal_Native == null)) {
                    return null;
                }
                return ((SoDeviceContext)(SoNetBase.fromPtr(retVal_Native, typeof(SoDeviceContext))));
            }
        }
    }
}
