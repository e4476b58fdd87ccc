/*
 * Wraps a native elevation-grid node as a managed SoIndexedFaceSet subclass and exposes eight
 * field wrappers (yScale, geoGridOrigin, geoSystem, height, xDimension, xSpacing, zDimension,
 * zSpacing) through read-only properties. The static constructor sets classInitialized, forces
 * SoNetBase's type initializer to run and then registers the native class, so the instance
 * constructors and NativeDerivedClassInit can rely on that flag. The pointer constructor binds an
 * existing native object before field wrappers are initialized. Both constructors dispose the
 * partly built wrapper if a step throws.
 */
namespace IXLAVIK.Inventor.Geo
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::IXLAVIK.Inventor.GL;
    using global::IXLAVIK.Inventor.Fields;
    using global::IXLAVIK.Inventor.Nodes;
    using global::IXLAVIK.Inventor.Base;

    public unsafe class SoGeoElevationGrid : SoIndexedFaceSet
    {
        /// <summary>
        /// Adopts an existing native object. The base chain gets TYPE_DELEGATION instead of c, the
        /// pointer is stored as this wrapper's handle, and only then does InitializeManagedFields
        /// run, so field wrappers are built for an object that is already bound.
        /// </summary>
        internal protected SoGeoElevationGrid(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.TYPE_DELEGATION)
        {
            // Stays true until the last step succeeds. If any step throws, the finally block calls
            // Dispose(true) on the partly built wrapper, and the exception still propagates
            // because finally does not catch it.
            bool constructing = true;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                // new IntPtr(obj.ToPointer()) holds the same address as obj.
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                InitializeManagedFields();
                constructing = false;
            }
            finally
            {
                if (constructing == true)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Binds no handle and passes c unchanged to the base constructor; its own work is only the
        /// classInitialized check.
        /// </summary>
        internal protected SoGeoElevationGrid(ConstructorCommand c)
            : base(c)
        {
            bool constructing = true;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                constructing = false;
            }
            finally
            {
                if (constructing == true)
                {
                    Dispose(true);
                }
            }
        }

        // Fields

        private SoSFInt32 m_zDimension;
        private SoSFFloat m_xSpacing;

        /// <summary>
        /// Set once by the static constructor; each constructor and NativeDerivedClassInit throw
        /// while it is still false.
        /// </summary>
        private static bool classInitialized;

        // Properties

        public SoSFFloat yScale
        {
            get
            {
                // Every getter in this class checks HasDispose first, so a disposed wrapper throws
                // rather than returning its backing field.
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_yScale;
            }
        }
        private SoSFFloat m_zSpacing;

        public SoSFVec3f geoGridOrigin
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_geoGridOrigin;
            }
        }
        private SoSFInt32 m_xDimension;
        private SoSFFloat m_yScale;
        private SoMFFloat m_height;

        public SoMFString geoSystem
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_geoSystem;
            }
        }
        private SoMFString m_geoSystem;
        private SoSFVec3f m_geoGridOrigin;

        public SoMFFloat height
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_height;
            }
        }

        public SoSFInt32 xDimension
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_xDimension;
            }
        }

        public SoSFFloat xSpacing
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_xSpacing;
            }
        }

        public SoSFInt32 zDimension
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_zDimension;
            }
        }

        public SoSFFloat zSpacing
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_zSpacing;
            }
        }

        // Static constructor

        static SoGeoElevationGrid()
        {
            // Set before NativeDerivedClassInit runs, because that method throws while the flag is
            // false.
            classInitialized = true;
            // Runs SoNetBase's static constructor if it has not already run, so it has completed
            // before this class's native InitClass call.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        // CLR/native bridging

        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            CLR.Methods.SoGeoElevationGrid_InitClass();
        }
    }
}
