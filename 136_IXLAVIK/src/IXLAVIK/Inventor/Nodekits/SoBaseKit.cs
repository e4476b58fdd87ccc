using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Nodekits {

    /// <summary>
    /// Base class for all <B>IXLAVIK</B> nodekits.
    /// 
    /// See Also
    /// 
    ///  Overview,  SoNodeKit,  SoAppearanceKit,  SoLightKit,  SoLightPath,  SoNodeKitListPart,  SoSearchKit,  SoShapeKit
    ///  SoAppearanceKit,  SoCameraKit,  SoLightKit,  SoNodeKitListPart,  SoSearchKit,  SoSeparatorKit,  SoShapeKit,  SoWrapperKit
    /// </summary>
    //----------------------------------------------------------
    public unsafe partial class SoBaseKit : IXLAVIK.Inventor.Nodes.SoNode, SoGetView {
        #region Custom Code

        //
        // Create a path to an arbitrary part. The specified part is under the specified
        // pathToExtend. If pathToExtend is NULL, part is under this nodekit.
        //          publicCheck = TRUE: part must be a public part.
        //          makeIfNeeded = TRUE: part will be created if it doesn't exist.
        //          leafCheck = TRUE: if a catalog entry for the part is not found
        //                  SoBaseKit will look for a leaf part with the given name.
        // The path, with part as the tail, will be returned. A NULL return indicates
        // failure.
        //
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected SoNodeKitPath CreatePathToAnyPart(string partName,
            [MarshalAs(UnmanagedType.U1)] 
            bool makeIfNeeded, 
            [MarshalAs(UnmanagedType.U1)] 
            bool leafCheck)
            {
            // Passes publicCheck as false, so private parts can be reached through this overload.
            return CreatePathToAnyPart(partName, makeIfNeeded, leafCheck, false);
        }
        
        //
        // Create a path to an arbitrary part. The specified part is under the specified
        // pathToExtend. If pathToExtend is NULL, part is under this nodekit.
        //          publicCheck = TRUE: part must be a public part.
        //          makeIfNeeded = TRUE: part will be created if it doesn't exist.
        //          leafCheck = TRUE: if a catalog entry for the part is not found
        //                  SoBaseKit will look for a leaf part with the given name.
        // The path, with part as the tail, will be returned. A NULL return indicates
        // failure.
        //
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected SoNodeKitPath CreatePathToAnyPart(string partName,
            [MarshalAs(UnmanagedType.U1)] 
            bool makeIfNeeded)
            {
            // Both leafCheck and publicCheck default to false.
            return CreatePathToAnyPart(partName, makeIfNeeded, false, false);
        }
        
        /// <summary>
        /// Passes a null pathToExtend, so the part is looked for under this nodekit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected SoNodeKitPath CreatePathToAnyPart(string partName,
            [MarshalAs(UnmanagedType.U1)] 
            bool makeIfNeeded,
            [MarshalAs(UnmanagedType.U1)] 
            bool leafCheck,
            [MarshalAs(UnmanagedType.U1)] 
            bool publicCheck)
            {
            return CreatePathToAnyPart(partName, makeIfNeeded, leafCheck, publicCheck, null);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected unsafe SoNodeKitPath CreatePathToAnyPart(string partName, [MarshalAs(UnmanagedType.U1)] bool makeIfNeeded, [MarshalAs(UnmanagedType.U1)] bool leafCheck, [MarshalAs(UnmanagedType.U1)] bool publicCheck, SoPath pathToExtend)
        {
            SoNodeKitPath path = global::Module1.SoBaseKit_createPathToAnyPart((global::SoBaseKit*)UnmanagedHandle.ToPointer(), partName, makeIfNeeded, leafCheck, publicCheck, (global::SoPath*)SoNetBase.GetUnmanagedHandle(pathToExtend).ToPointer(), typeof(SoNodeKitPath));
            GC.KeepAlive(pathToExtend);
            GC.KeepAlive(this);
            return path;
        }
        
        //
        // This gets a container node within the nodekit. An erroneous listName (not the
        // name of a container) will cause an error message and return NULL. A NULL return
        // means failure.  container may be used to add other parts to the container.
        //
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected IXLAVIK.Inventor.Nodes.SoGroup GetContainerNode(string listName)
            {
            // Passes true as the second argument to the two-argument overload.
            return GetContainerNode(listName, true);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected unsafe IXLAVIK.Inventor.Nodes.SoGroup GetContainerNode(string listName, [MarshalAs(UnmanagedType.U1)] bool makeIfNeeded)
        {
            IXLAVIK.Inventor.Nodes.SoGroup container = global::Module1.SoBaseKit_getContainerNode((global::SoBaseKit*)UnmanagedHandle.ToPointer(), listName, makeIfNeeded, typeof(IXLAVIK.Inventor.Nodes.SoGroup));
            GC.KeepAlive(this);
            return container;
        }
        
        //
        // This gets a pointer to the leaf node of an arbitrary part. It catalogPartName
        // may be translated into an actual path name via the catalog. If makeIfNeeded == 
        // TRUE then an null-type part may be converted into a real node. If the part has
        // a default type or type hint then it will become a node of that type, otherwise
        // it will become an SoSeparator. The nullByDefault field of  partName's catalog
        // entry will be set to FALSE if its a leaf or its part for the rest of the session.
        // If part is not in  partName 's catalog entry, the nullByDefault field won't be
        // changed.
        //          publicCheck = TRUE: target node must be a public part.
        //          makeIfNeeded = TRUE: part will be created if it doesn't exist.
        //          leafCheck = TRUE: if a catalog entry for the target node is not found
        //                  SoBaseKit will look for a leaf part with the given name.
        // The leaf node part will be returned. If part is container, such as SoSeperator or
        // SoGroup, the container will be returned. A NULL return indicates failure.
        //
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected IXLAVIK.Inventor.Nodes.SoNode GetAnyPart(string partName,
            [MarshalAs(UnmanagedType.U1)] 
            bool makeIfNeeded,
            [MarshalAs(UnmanagedType.U1)] 
            bool leafCheck)
            {
            // publicCheck defaults to false, so the lookup does not require a public part.
            return GetAnyPart(partName, makeIfNeeded, leafCheck, false);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected unsafe IXLAVIK.Inventor.Nodes.SoNode GetAnyPart(string partName, [MarshalAs(UnmanagedType.U1)] bool makeIfNeeded, [MarshalAs(UnmanagedType.U1)] bool leafCheck, [MarshalAs(UnmanagedType.U1)] bool publicCheck)
        {
            IXLAVIK.Inventor.Nodes.SoNode part = global::Module1.SoBaseKit_getAnyPart((global::SoBaseKit*)UnmanagedHandle.ToPointer(), partName, makeIfNeeded, leafCheck, publicCheck, typeof(IXLAVIK.Inventor.Nodes.SoNode));
            GC.KeepAlive(this);
            return part;
        }
        
        //
        // This gets a pointer to the leaf node of an arbitrary part. It catalogPartName
        // may be translated into an actual path name via the catalog. If makeIfNeeded == 
        // TRUE then an null-type part may be converted into a real node. If the part has
        // a default type or type hint then it will become a node of that type, otherwise
        // it will become an SoSeparator. The nullByDefault field of  partName's catalog
        // entry will be set to FALSE if its a leaf or its part for the rest of the session.
        // If part is not in  partName 's catalog entry, the nullByDefault field won't be
        // changed.
        //          publicCheck = TRUE: target node must be a public part.
        //          makeIfNeeded = TRUE: part will be created if it doesn't exist.
        //          leafCheck = TRUE: if a catalog entry for the target node is not found
        //                  SoBaseKit will look for a leaf part with the given name.
        // The leaf node part will be returned. If part is container, such as SoSeperator or
        // SoGroup, the container will be returned. A NULL return indicates failure.
        //
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected IXLAVIK.Inventor.Nodes.SoNode GetAnyPart(string partName,
            [MarshalAs(UnmanagedType.U1)] 
            bool makeIfNeeded)
            {
            // leafCheck and publicCheck are both false, so there is no leaf-name fallback and no
            // public-part requirement.
            return GetAnyPart(partName, makeIfNeeded, false, false);
        }
        
        //
        // This calls each part's SetUpConnections() method, propagating the on flag
        // to all its children. This should be called after the SoBaseKit is constructed
        // and again whenever it has been copied, read or added as a child somewhere.
        // If doItAlways is TRUE, it does it whether these parts are already connected or
        // not. NOTE, this should only be used by the catalog parts to do the actual work.
        // If you want to turn on connection within a nodekit call the other instance  
        // below.
        // 
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool SetUpConnections(
            [MarshalAs(UnmanagedType.U1)] 
            bool onOff)
            {
            // doItAlways is false, so connections already in place are left alone.
            return SetUpConnections(onOff, false);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        protected virtual unsafe bool SetUpConnections([MarshalAs(UnmanagedType.U1)] bool onOff, [MarshalAs(UnmanagedType.U1)] bool doItAlways)
        {
            bool result = global::Module1.SoBaseKit_setUpConnections((global::SoBaseKit*)UnmanagedHandle.ToPointer(), onOff, doItAlways) != 0;
            GC.KeepAlive(this);
            return result;
        }
        
        // BeginChmOmit

        // 
        // This is for internal implementation and should not be used outside of IXLAVIK
        // Create a path to an arbitrary part. The specified part is under the specified
        // pathToExtend. If pathToExtend is NULL, part is under this nodekit.
        //          publicCheck = TRUE: part must be a public part.
        //          makeIfNeeded = TRUE: part will be created if it doesn't exist.
        //          leafCheck = TRUE: if a catalog entry for the part is not found
        //                  SoBaseKit will look for a leaf part with the given name.
        // The path, with part as the tail, will be returned. A NULL return indicates
        // failure.
        //
        internal SoNodeKitPath CallCreatePathToAnyPart(string partName,
            [MarshalAs(UnmanagedType.U1)] 
            bool makeIfNeeded, 
            [MarshalAs(UnmanagedType.U1)] 
            bool leafCheck, 
            [MarshalAs(UnmanagedType.U1)] 
            bool publicCheck, 
            SoPath pathToExtend ) 
            { return CreatePathToAnyPart(partName, makeIfNeeded, leafCheck, publicCheck, pathToExtend); }
        
        // 
        // This is for internal implementation and should not be used outside of IXLAVIK
        // Create a path to an arbitrary part. The specified part is under the specified
        // pathToExtend. If pathToExtend is NULL, part is under this nodekit.
        //          publicCheck = TRUE: part must be a public part.
        //          makeIfNeeded = TRUE: part will be created if it doesn't exist.
        //          leafCheck = TRUE: if a catalog entry for the part is not found
        //                  SoBaseKit will look for a leaf part with the given name.
        // The path, with part as the tail, will be returned. A NULL return indicates
        // failure.
        //
        internal SoNodeKitPath CallCreatePathToAnyPart(string partName,
            [MarshalAs(UnmanagedType.U1)] 
            bool makeIfNeeded,
            [MarshalAs(UnmanagedType.U1)] 
            bool leafCheck,
            [MarshalAs(UnmanagedType.U1)] 
            bool publicCheck)
            {
            // A null pathToExtend roots the path at this nodekit.
            return CallCreatePathToAnyPart(partName, makeIfNeeded, leafCheck, publicCheck, null);
        }
        
        // 
        // This is for internal implementation and should not be used outside of IXLAVIK
        // Create a path to an arbitrary part. The specified part is under the specified
        // pathToExtend. If pathToExtend is NULL, part is under this nodekit.
        //          publicCheck = TRUE: part must be a public part.
        //          makeIfNeeded = TRUE: part will be created if it doesn't exist.
        //          leafCheck = TRUE: if a catalog entry for the part is not found
        //                  SoBaseKit will look for a leaf part with the given name.
        // The path, with part as the tail, will be returned. A NULL return indicates
        // failure.
        //
        internal SoNodeKitPath CallCreatePathToAnyPart(string partName,
            [MarshalAs(UnmanagedType.U1)] 
            bool makeIfNeeded, 
            [MarshalAs(UnmanagedType.U1)] 
            bool leafCheck)
            {
            // publicCheck is false and the path is rooted at this nodekit.
            return CallCreatePathToAnyPart(partName, makeIfNeeded, leafCheck, false, null);
        }
        
        // 
        // This is for internal implementation and should not be used outside of IXLAVIK
        // Create a path to an arbitrary part. The specified part is under the specified
        // pathToExtend. If pathToExtend is NULL, part is under this nodekit.
        //          publicCheck = TRUE: part must be a public part.
        //          makeIfNeeded = TRUE: part will be created if it doesn't exist.
        //          leafCheck = TRUE: if a catalog entry for the part is not found
        //                  SoBaseKit will look for a leaf part with the given name.
        // The path, with part as the tail, will be returned. A NULL return indicates
        // failure.
        //
        internal SoNodeKitPath CallCreatePathToAnyPart(string partName,
            [MarshalAs(UnmanagedType.U1)] 
            bool makeIfNeeded)
            {
            // Every optional flag is false and the path is rooted at this nodekit.
            return CallCreatePathToAnyPart(partName, makeIfNeeded, false, false, null);
        }
        
        // 
        // This is for internal implementation and should not be used outside of IXLAVIK
        // This gets a pointer to the leaf node of an arbitrary part. It catalogPartName
        // may be translated into an actual path name via the catalog. If makeIfNeeded == 
        // TRUE then an null-type part may be converted into a real node. If the part has
        // a default type or type hint then it will become a node of that type, otherwise
        // it will become an SoSeparator. The nullByDefault field of  partName's catalog
        // entry will be set to FALSE if its a leaf or its part for the rest of the session.
        // If part is not in  partName 's catalog entry, the nullByDefault field won't be
        // changed.
        //          publicCheck = TRUE: target node must be a public part.
        //          makeIfNeeded = TRUE: part will be created if it doesn't exist.
        //          leafCheck = TRUE: if a catalog entry for the target node is not found
        //                  SoBaseKit will look for a leaf part with the given name.
        // The leaf node part will be returned. If part is container, such as SoSeperator or
        // SoGroup, the container will be returned. A NULL return indicates failure.
        //
        internal IXLAVIK.Inventor.Nodes.SoNode CallGetAnyPart(string partName,
            [MarshalAs(UnmanagedType.U1)] 
            bool makeIfNeeded, 
            [MarshalAs(UnmanagedType.U1)] 
            bool leafCheck, 
            [MarshalAs(UnmanagedType.U1)] 
            bool publicCheck)
            { return GetAnyPart(partName, makeIfNeeded, leafCheck, publicCheck); }
        
        // 
        // This is for internal implementation and should not be used outside of IXLAVIK
        // This gets a pointer to the leaf node of an arbitrary part. It catalogPartName
        // may be translated into an actual path name via the catalog. If makeIfNeeded == 
        // TRUE then an null-type part may be converted into a real node. If the part has
        // a default type or type hint then it will become a node of that type, otherwise
        // it will become an SoSeparator. The nullByDefault field of  partName's catalog
        // entry will be set to FALSE if its a leaf or its part for the rest of the session.
        // If part is not in  partName 's catalog entry, the nullByDefault field won't be
        // changed.
        //          publicCheck = TRUE: target node must be a public part.
        //          makeIfNeeded = TRUE: part will be created if it doesn't exist.
        //          leafCheck = TRUE: if a catalog entry for the target node is not found
        //                  SoBaseKit will look for a leaf part with the given name.
        // The leaf node part will be returned. If part is container, such as SoSeperator or
        // SoGroup, the container will be returned. A NULL return indicates failure.
        //
        internal IXLAVIK.Inventor.Nodes.SoNode CallGetAnyPart(string partName,
            [MarshalAs(UnmanagedType.U1)] 
            bool makeIfNeeded)
            {
            // Forwards with leafCheck and publicCheck both false.
            return CallGetAnyPart(partName, makeIfNeeded, false, false);
        }
        
        // 
        // This is for internal implementation and should not be used outside of IXLAVIK
        // This gets a pointer to the leaf node of an arbitrary part. It catalogPartName
        // may be translated into an actual path name via the catalog. If makeIfNeeded == 
        // TRUE then an null-type part may be converted into a real node. If the part has
        // a default type or type hint then it will become a node of that type, otherwise
        // it will become an SoSeparator. The nullByDefault field of  partName's catalog
        // entry will be set to FALSE if its a leaf or its part for the rest of the session.
        // If part is not in  partName 's catalog entry, the nullByDefault field won't be
        // changed.
        //          publicCheck = TRUE: target node must be a public part.
        //          makeIfNeeded = TRUE: part will be created if it doesn't exist.
        //          leafCheck = TRUE: if a catalog entry for the target node is not found
        //                  SoBaseKit will look for a leaf part with the given name.
        // The leaf node part will be returned. If part is container, such as SoSeperator or
        // SoGroup, the container will be returned. A NULL return indicates failure.
        //
        internal IXLAVIK.Inventor.Nodes.SoNode CallGetAnyPart(string partName,
            [MarshalAs(UnmanagedType.U1)] 
            bool makeIfNeeded, 
            [MarshalAs(UnmanagedType.U1)] 
            bool leafCheck)
            {
            // Forwards with publicCheck false.
            return CallGetAnyPart(partName, makeIfNeeded, leafCheck, false);
        }
        // EndChmOmit
        //
        // This calls each part's SetUpConnections() method, propagating the on flag
        // to all its children. This should be called after the SoBaseKit is constructed
        // and again whenever it has been copied, read or added as a child somewhere.
        // If doItAlways is TRUE, it does it whether these parts are already connected or
        // not. NOTE, this should only be used by the catalog parts to do the actual work.
        // If you want to turn on connection within a nodekit call the other instance  
        // below.
        // 
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CallSetUpConnections(
        [MarshalAs(UnmanagedType.U1)] 
            bool onOff, 
        [MarshalAs(UnmanagedType.U1)] 
            bool doItAlways)
            { return SetUpConnections(onOff, doItAlways); }
        
        
        // BeginChmOmit
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CallSetUpConnections(
            [MarshalAs(UnmanagedType.U1)] 
            bool onOff)
            {
            // Forwards with doItAlways false.
            return CallSetUpConnections(onOff, false);
        }
        
        
        // 
        // This creates a list of default parts for the kit. If createPartsFlag is
        // SoAppearanceKit.NO_CHANGE then no parts will be created. SoBaseKit  may do
        // some additional tasks (such as attaching sensors or setting lightModel field).
        // Otherwise, it will call the instance's createDefaultParts function to do real
        // work. This should be called before any other stuff happens. Currently it is
        // only called by the constructor. 
        // 
        internal void CallCreateDefaultParts()
            { CreateDefaultParts(); }
        
        //
        // This sets the correct default value on non-writing fields. This is mostly for
        // internal use if a nodekit has a non-writing field it will need to override this
        // method to set the correct value for the field. For example, the SoCameraKit has
        // separate cameras in the scene node. It has a nonwriting field, cameras that 
        // is a multiple instance field of SoSFNodes, pointing to the levels of the scene.
        // This can only be set by gettting the scene group. So its appropriate behavior  
        // for SoCameraKit to override this method.
        // 
        internal void CallSetDefaultOnNonWritingFields()
            { SetDefaultOnNonWritingFields(); }

        protected unsafe void CreateDefaultParts()
        {
            global::Module1.SoBaseKit_createDefaultParts((global::SoBaseKit*)UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
        }

        protected unsafe void SetDefaultOnNonWritingFields()
        {
            global::Module1.SoBaseKit_setDefaultOnNonWritingFields((global::SoBaseKit*)UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
        }

        // EndChmOmit
        #endregion
        #region Instance Fields


        private IXLAVIK.Inventor.Fields.SoSFBool m_boundingBoxIgnoring;

        #endregion

        #region Instance Methods

        // BeginPropertyFields
        public IXLAVIK.Inventor.Fields.SoSFBool boundingBoxIgnoring { 
			// Throws once disposed, since the field is backed by the native kit.
			get { 
				if (HasDispose) {
					throw new System.ObjectDisposedException("Object already disposed."); 
				}

				return m_boundingBoxIgnoring;
			} 
		}
		// EndPropertyFields
        #endregion

        #region Static and Class Methods
        private static bool classInitialized = false;
	
        // BeginCustomCode
        #region Static constructor
        static unsafe SoBaseKit() {
            // The flag is set before native registration, and SoNetBase is initialized before the
            // native class is registered.
            classInitialized = true;
            // Ensure that the code of the base class is already loaded
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
	    }
        #endregion

        static private void NativeDerivedClassInit() {
            if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));


            // BeginNative
            {
                // Registers the native base kit class once per process.
                Module1.bqqt();
            }
            // EndNative
        }

        /// <summary>
        /// Wraps an existing native kit. The base gets INTERNAL regardless of c, and a failure
        /// disposes the partial wrapper.
        /// </summary>
        protected internal SoBaseKit(IntPtr obj, ConstructorCommand c) :
            base(ConstructorCommand.INTERNAL) {
            bool complete = false;
            try {
                if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));


                global::SoBaseKit* tmpSoBaseKit = (global::SoBaseKit*)obj.ToPointer();
                System.IntPtr tmpPtr1 = new System.IntPtr(tmpSoBaseKit);
                SetUnmanagedHandle(tmpPtr1, true);
                InitializeManagedFields();
                complete = true;
            }
            finally {
                if (!complete) Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_boundingBoxIgnoring = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "boundingBoxIgnoring")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Used by derived kits; no native handle is bound here.
        /// </summary>
        protected internal SoBaseKit(ConstructorCommand c) :
            base(c) {
            bool complete = false;
            try {
                if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));


                complete = true;
            }
            finally {
                if (!complete) Dispose(true);
            }
        }

        //
        // Create a path to the named part under this nodekit.
        //          makeIfNeeded = TRUE: part will be created if it doesn't exist.
        //
        public SoNodeKitPath CreatePathToPart(string partName,
            [MarshalAs(UnmanagedType.U1)] 
            bool makeIfNeeded)
            {
            // A null third argument builds the path from this nodekit.
            return CreatePathToPart(partName, makeIfNeeded, null);
        }

        public unsafe SoNodeKitPath CreatePathToPart(string partName, [MarshalAs(UnmanagedType.U1)] bool makeIfNeeded, SoPath pathToExtend)
        {
            SoNodeKitPath path = global::Module1.SoBaseKit_createPathToPart((global::SoBaseKit*)UnmanagedHandle.ToPointer(), partName, makeIfNeeded, (global::SoPath*)SoNetBase.GetUnmanagedHandle(pathToExtend).ToPointer(), typeof(SoNodeKitPath));
            GC.KeepAlive(pathToExtend);
            GC.KeepAlive(this);
            return path;
        }

        /// <summary>
        /// Returns the part of the given name (a part name, or a path of part names separated by dots), made
        /// first if makeIfNeeded is true and the part does not exist yet; null if there is none.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Nodes.SoNode GetPart(string partName, [MarshalAs(UnmanagedType.U1)] bool makeIfNeeded)
        {
            IXLAVIK.Inventor.Nodes.SoNode part = global::Module1.SoBaseKit_getPart((global::SoBaseKit*)UnmanagedHandle.ToPointer(), partName, makeIfNeeded, typeof(IXLAVIK.Inventor.Nodes.SoNode));
            GC.KeepAlive(this);
            return part;
        }

        /// <summary>
        /// Puts newPart in the kit as the part of the given name; returns false if the kit has no such part.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetPart(string partName, IXLAVIK.Inventor.Nodes.SoNode newPart)
        {
            bool result = global::Module1.SoBaseKit_setPart((global::SoBaseKit*)UnmanagedHandle.ToPointer(), partName, (global::SoNode*)SoNetBase.GetUnmanagedHandle(newPart).ToPointer()) != 0;
            GC.KeepAlive(newPart);
            GC.KeepAlive(this);
            return result;
        }
        
        //
        // returns the nodekit node type
        // internal catalog for this type
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog() 
        {
            if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));


            // A null native catalog gives null instead of a wrapper; otherwise GetInstance returns
            // the wrapper for that pointer.
            global::SoNodekitCatalog* pTmp = Module1.cuuu();
            return pTmp == null ? null :
SoNetBase.GetInstance<SoNodekitCatalog>(new IntPtr(pTmp));
        }
    
        //
        // return whether or not we should search for part when looking for
        // an arbitrary part's public name, searches children/parents
        // whether or not to search for part when looking for an arbitrary
        // part's public name, searches children/parents
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSearchingChildren() 
        {
            if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));

            int tmp1;
            // The native result is read as a C-style boolean: zero is false, any other value is
            // true.
            if ((int)(Module1.cuur()) == 0) {
                tmp1 = 0;
            }
            else {
                tmp1 = 1;
            }
            bool retVal = tmp1 != 0;
            return retVal;
        }
    
        //
        // sets whether or not we should search for part when looking for an arbitrary
        // part's public name, searches all children
        // sets whether or not to search for part when looking for an arbitrary part's
        // public name, searches all children
        public static void SetSearchingChildren([MarshalAs(UnmanagedType.U1)] bool newVal) 
        {
            if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));

            // Converts the managed bool to the 0/1 integer the native setter takes.
            int tmp1;
            if (!newVal) {
                tmp1 = 0;
            }
            else {
                tmp1 = 1;
            }
            Module1.cuvd(tmp1);
    
        }
    
        //
        // This sets the field value iff a call to KitParser.parse(partNameString, 
        // parameterString ) returns a field and this is a nodekit field.
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Set(string partNameString, string parameterString) {
            // Strings are copied to unmanaged ANSI memory. A null string is passed as a null
            // pointer and is not turned into an empty one.
            IntPtr tmp1;
            if (partNameString != null) {
                tmp1 = Marshal.StringToHGlobalAnsi(partNameString);
            }
            else {
                tmp1 = IntPtr.Zero;
            }
            IntPtr tmp4;
            if (parameterString != null) {
                tmp4 = Marshal.StringToHGlobalAnsi(parameterString);
            }
            else {
                tmp4 = IntPtr.Zero;
            }
            try {
                IntPtr tmpV2 = UnmanagedHandle;
                int tmp5;
                // Zero from the native call means the value was not set, and then false is
                // returned.
                if ((int)(Module1.cuvc((global::SoBaseKit*)(tmpV2.ToPointer()), (sbyte*)(tmp1.ToPointer()), (sbyte*)(tmp4.ToPointer()))) == 0) {
                    tmp5 = 0;
                }
                else {
                    tmp5 = 1;
                }
                bool retVal = tmp5 != 0;
                return retVal;
            }
            finally {
                // Both buffers are freed even if the native call throws; FreeHGlobal does nothing
                // with IntPtr.Zero, so null arguments are fine.
                Marshal.FreeHGlobal(tmp1);
                Marshal.FreeHGlobal(tmp4);
                // Keeps this wrapper alive until the native call returns, so finalization cannot
                // release the handle in the middle of the call.
                GC.KeepAlive(this);
            }
        }
    
        // 
        // This should be overloaded by any nodekits that hand a viewport region (the 
        // SoCameraKit is the only one for now)
        // It returns FALSE by default.
        // 
        /// <INTERNAL></INTERNAL>
        //----------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        virtual public bool GetViewportIsEnabled(){
            // Default for kits without a viewport; subclasses that have one override it.
            return false;
        }
        
        // 
        // This should be overloaded by any nodekits that hand a viewport region (the 
        // SoCameraKit is the only one for now)
        // It returns the lower left corner of the viewport in normalized coordinates
        // 
        /// <INTERNAL></INTERNAL>
        //----------------------------------------------------------
        virtual public SbVec2f GetViewportOrigin() {
            // Default origin is the lower left corner, (0, 0), in normalized coordinates.
            var ret = new SbVec2f(0.0f, 0.0f);
            System.GC.KeepAlive(this);
            return ret;
        }
    
        // 
        // This should be overloaded by any nodekits that hand a viewport region (the 
        // SoCameraKit is the only one for now)
        // It returns the sixe of the viewport which will be assigned to the viewport the
        // viewport region. The X and Y components should have values ranging from 0, at
        // the lower left corner, to 1 at the width and height of the viewport rgion.
        // For example, if the inital viewport is set to occupy the right half of
        // the viewport region, the values returned will be (1.0, 1.0).
        // 
        /// <INTERNAL></INTERNAL>
        //----------------------------------------------------------
        virtual public SbVec2f GetViewportSize() {
            // Default size is (1, 1), the whole viewport region in normalized units.
            var ret = new SbVec2f(1.0f, 1.0f);
            System.GC.KeepAlive(this);
            return ret;
        }
    
        // EndCustomCode
        #endregion
    }
}
