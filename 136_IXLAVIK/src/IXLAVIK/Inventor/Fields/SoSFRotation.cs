/*
 * Wraps a native rotation field and exposes its value as SbRotation through ISoSField<SbRotation>.
 * Reading passes the pointer from Module1.dbiw, with 0x10, to SbUtils.Marshall<SbRotation>.
 * Writing through Value hands the handle and the rotation to setValue. Two extra setters exist: an
 * axis-and-angle form that builds an SbRotation and assigns it through Value, and a four-float
 * form that sends q0 to q3 straight to Module1.dbiz. Copying and equality forward both native
 * pointers to Module1.dbiy and Module1.dbja.
 */
namespace IXLAVIK.Inventor.Fields
{
    using IXLAVIK;
    using IXLAVIK.Cluster;
    using IXLAVIK.GUI;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Aliases;
    using IXLAVIK.Inventor.Annex;
    using IXLAVIK.Inventor.Anf;
    using IXLAVIK.Inventor.Draggers;
    using IXLAVIK.Inventor.Elements;
    using IXLAVIK.Inventor.Errors;
    using IXLAVIK.Inventor.Events;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Geometry;
    using IXLAVIK.Inventor.Lists;
    using IXLAVIK.Inventor.Manips;
    using IXLAVIK.Inventor.Nodekits;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.SIM;
    using IXLAVIK.Inventor.Sensors;
    using IXLAVIK.Inventor.Upgrader;
    using IXLAVIK.Inventor.VolumeViz;
    using IXLAVIK.Inventor.WEB;
    using IXLAVIK.Inventor.Xml;
    using IXLAVIK.SbLinear;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.Contracts;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Xml.Serialization;

    public class SoSFRotation : SoSField, ISoSField<SbRotation>
    {
        protected internal SoSFRotation(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoSFRotation(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Managed)
        {
            // The caller's pointer is stored as the handle before InitializeManagedFields runs.
            global::SoSFRotation* nativeObject = (global::SoSFRotation*) obj.ToPointer();
            IntPtr newUnmanagedHandle = new IntPtr(nativeObject);
            base.SetUnmanagedHandle(newUnmanagedHandle);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Sets the rotation of angle radians about axis.
        /// </summary>
        public void SetValue(SbVec3f axis, float radians)
        {
            // Goes through the virtual Value setter, so a derived override of Value sees this
            // assignment.
            Value = new SbRotation(axis, radians);
        }

        public unsafe void SetValue(float q0, float q1, float q2, float q3)
        {
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // The four floats go to Module1.dbiz unchanged and in order. The Value setter is not
            // involved, so an override of Value is bypassed here.
            Module1.dbiz((global::SoSFRotation*) unmanagedHandle.ToPointer(), q0, q1, q2, q3);
            GC.KeepAlive(this);
        }

        public unsafe void CopyFrom(SoSFRotation f)
        {
            if (f == null)
            {
                // Null is rejected before either handle is read.
                throw new ArgumentNullException();
            }
            IntPtr ptr = SoNetBase.GetUnmanagedHandle(f);
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // Both field pointers go to Module1.dbiy, and only this is kept alive afterwards.
            Module1.dbiy((global::SoSFRotation*) unmanagedHandle.ToPointer(), (global::SoSFRotation*) ptr.ToPointer());
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // Only an object of exactly the same runtime type can compare equal; anything else
            // returns false before native code runs.
            if ((obj == null) || !obj.GetType().Equals(base.GetType()))
            {
                GC.KeepAlive(this);
                return false;
            }
            bool flag; 
            IntPtr ptr = ((SoNetBase)obj).UnmanagedHandle;
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // Module1.dbja returning non-zero means equal.
            if (Module1.dbja((global::SoSFRotation*) unmanagedHandle.ToPointer(), (global::SoSFRotation*) ptr.ToPointer()) == 0)
            {
                flag = false;
            }
            else
            {
                flag = true;
            }
            GC.KeepAlive(this);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoSFRotation o1, SoSFRotation o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            bool flag = o1 == o2;
            // Negates the overloaded == so the two operators cannot disagree.
            return !flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoSFRotation o1, SoSFRotation o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            bool flag = ReferenceEquals(o1, null);
            // Null equals only null. Otherwise Equals decides by calling native code, not by
            // comparing references.
            return flag ? ReferenceEquals(o2, null) : o1.Equals(o2);
        }

        [EditorBrowsable(EditorBrowsableState.Never), 
        Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
        public unsafe SbRotation GetValue()
        {
            IntPtr unmanagedHandle = base.UnmanagedHandle;
            // The same Marshall call with dbiw and 0x10 as the Value getter, so both read paths
            // return the same rotation.
            SbRotation rotation = SbUtils.Marshall<SbRotation>(new IntPtr(Module1.dbiw((global::SoSFRotation*) unmanagedHandle.ToPointer())), 0x10);
            GC.KeepAlive(this);
            return rotation;
        }

        /// <summary>
        /// Virtual. The axis-and-angle SetValue goes through it, but the four-float SetValue does
        /// not.
        /// </summary>
        public virtual unsafe SbRotation Value
        {
            get
            {
                IntPtr unmanagedHandle = base.UnmanagedHandle;
                // Each read returns a new copy.
                SbRotation rotation = SbUtils.Marshall<SbRotation>(new IntPtr(Module1.dbiw((global::SoSFRotation*) unmanagedHandle.ToPointer())), 0x10);
                GC.KeepAlive(this);
                return rotation;
            }
            set
            {
                // setValue is handed the handle and the rotation, and this stays reachable until
                // it returns.
                setValue(this.UnmanagedHandle, value);
                GC.KeepAlive(this);
            }
        }
    }
}
