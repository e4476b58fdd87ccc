/*
 * Wraps a native device-context object in a managed SoDisposable, so C# code can read and set the
 * context's shared group and its sharable flag. Each public method reads UnmanagedHandle and casts
 * it to the nested __SoDeviceContext pointer type. It then makes one native call and calls
 * GC.KeepAlive on every managed object whose handle went into that call. SetSharedGroup and
 * GetSharedGroup link a context to a SoDeviceContextSharedGroup; GetSharedGroup turns the returned
 * native pointer back into a wrapper through SoNetBase.fromPtr, or returns null when there is no
 * pointer. The three constructors are protected or protected internal: one adopts an existing
 * native pointer, and the other two only hand a ConstructorCommand to the base.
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
    using IXLAVIK.Inventor.Shapes.Enums;
    using IXLAVIK.Inventor.Fields.Enums;
    using IXLAVIK.Inventor.Sensors.Enums;
    using IXLAVIK.Inventor.SceneProcessors.Enums;
    using IXLAVIK.Inventor.Separators.Enums;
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

    public partial class SoDeviceContext : SoDisposable {
        /// <summary>
        /// Passes ConstructorCommand.DontCreateInstance to the base rather than a caller-chosen
        /// command, unlike the next constructor, which forwards c unchanged; this constructor does
        /// nothing beyond that base call.
        /// </summary>
        protected SoDeviceContext()
                : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
        }

        protected internal SoDeviceContext(ConstructorCommand c)
                : base(c) {
        }

        /// <summary>
        /// Adopts a native object that already exists: the base is given DontCreateInstance, the
        /// parameter c is not used, and obj is stored as this wrapper's unmanaged handle.
        /// </summary>
        protected internal SoDeviceContext(IntPtr obj, ConstructorCommand c)
                : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            // The flag stays false until the pointer has been stored, so if the cast or
            // SetUnmanagedHandle throws, the finally block disposes the base that was already
            // built before the exception leaves the constructor.
            bool disposeWhenException = false;
            try {
                unsafe {
                    SoDeviceContext.@__SoDeviceContext* SoDeviceContextPtr = ((SoDeviceContext.@__SoDeviceContext*)(obj.ToPointer()));
                    SetUnmanagedHandle(new IntPtr(SoDeviceContextPtr), true, false);
                }
                disposeWhenException = true;
            } finally {
                // When the handle was stored, the flag is true and nothing is disposed; the
                // finally block has no catch, so any exception still reaches the caller.
                if (!disposeWhenException) {
                    base.Dispose(true);
                }
            }
        }

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool SetSharedGroup(SoDeviceContextSharedGroup sharedGroup) {
            IntPtr selfPtr;
            unsafe {
                IntPtr sharedGroupPtr = SoNetBase.GetUnmanagedHandle(sharedGroup);
                selfPtr = this.UnmanagedHandle;
                bool retVal_Native = SoDeviceContext.SoDeviceContext_SetSharedGroup(((SoDeviceContext.@__SoDeviceContext*)(selfPtr.ToPointer())), ((SoDeviceContext.@__SoDeviceContextSharedGroup*)(sharedGroupPtr.ToPointer())));
                bool retVal = retVal_Native;
                // Both wrappers stay reachable until the native call has returned; without these
                // calls the GC could collect either one during the call, once its handle had been
                // read into a local.
                GC.KeepAlive(sharedGroup);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        /// <summary>
        /// Asks the native side for this context's group; a null pointer becomes null, and any
        /// other pointer is wrapped through SoNetBase.fromPtr as a SoDeviceContextSharedGroup.
        /// </summary>
        public SoDeviceContextSharedGroup GetSharedGroup() {
            unsafe {
                SoDeviceContext.@__SoDeviceContextSharedGroup* retVal_Native;
                {
                    IntPtr selfPtr = this.UnmanagedHandle;
                    retVal_Native = SoDeviceContext.SoDeviceContext_GetSharedGroup(((SoDeviceContext.@__SoDeviceContext*)(selfPtr.ToPointer())));
                    // KeepAlive runs straight after the native call and before the null check,
                    // because only the call itself uses this object's handle.
                    GC.KeepAlive(this);
                }
                // A context that has no group gives null here rather than a wrapper around a null
                // pointer, so callers must check the result before using it.
                if ((retVal_Native == null)) {
                    return null;
                }
                return ((SoDeviceContextSharedGroup)(SoNetBase.fromPtr(retVal_Native, typeof(SoDeviceContextSharedGroup))));
            }
        }

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsSharable() {
            unsafe {
                IntPtr selfPtr = this.UnmanagedHandle;
                bool retVal_Native = SoDeviceContext.SoDeviceContext_IsSharable(((SoDeviceContext.@__SoDeviceContext*)(selfPtr.ToPointer())));
                bool retVal = retVal_Native;
                GC.KeepAlive(this);
                return retVal;
            }
        }

        /// <summary>
        /// Passes sharable straight to SoDeviceContext_SetSharable with this object's handle and
        /// returns nothing, so the caller must call IsSharable to see the value the native side now
        /// holds.
        /// </summary>
        public void SetSharable([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool sharable) {
            unsafe {
                IntPtr selfPtr = this.UnmanagedHandle;
                SoDeviceContext.SoDeviceContext_SetSharable(((SoDeviceContext.@__SoDeviceContext*)(selfPtr.ToPointer())), sharable);
                GC.KeepAlive(this);
            }
        }
    }
}
