/*
 * Managed wrappers for native shader-parameter nodes, one class per native type. Each wrapper
 * holds a pointer to its native object and a set of managed field objects. Building a wrapper from
 * an existing pointer attaches the handle with SetUnmanagedHandle and then runs
 * InitializeManagedFields, which asks Module1.SoFieldContainer_addField for each named native
 * field and wraps the result; if either step throws, a finally block disposes the half-built
 * wrapper. Three classes also have a public parameterless constructor that creates the native
 * object by type name through Module1.NewNativeObject and then takes the same path. Every property
 * getter checks HasDispose first, so none of them returns a field wrapper after disposal.
 */
namespace IXLAVIK
{   
namespace Inventor
{
namespace Nodes
{   
using System;  
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Inventor.SbLinear;
using Inventor = IXLAVIK.Inventor;

public partial class SoShaderParameter : SoNode
{
        /// <summary>
        /// Wrapper for the native field registered under the name "identifier". It is assigned in
        /// InitializeManagedFields below and read only through the identifier property.
        /// </summary>
        private SoSFInt32 m_identifier;
        public SoSFInt32 identifier
        { 
            get
            { 
                // HasDispose is checked on every read, so a reference kept from before disposal
                // fails here with ObjectDisposedException instead of returning the stored wrapper.
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_identifier; 
            }
        }

        /// <summary>
        /// Wrapper for the native field registered under "name". It is set in
        /// InitializeManagedFields in the same pass as m_identifier.
        /// </summary>
        private SoSFString m_name;
        public SoSFString name
        { 
            get
            { 
                // Uses the same disposal guard as identifier. Reading the property after Dispose
                // throws rather than returning null or a stale wrapper.
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_name; 
            }
        }
                  
        /// <summary>
        /// Passes the construction command straight to the base and attaches no handle or fields.
        /// The pointer-taking constructors of every derived class in this file also end up here,
        /// carrying ConstructorCommand.NONE, so the derived constructor is the one that does the
        /// attaching.
        /// </summary>
        protected internal SoShaderParameter(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }

        
        /// <summary>
        /// Wraps an existing native object. The whole base chain is entered with
        /// ConstructorCommand.NONE, and the handle and field setup are done here instead.
        /// </summary>
        protected internal unsafe SoShaderParameter(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            // Becomes true only after both the handle and the fields are in place. Any earlier
            // exception leaves it false for the finally block.
            bool isCreationComplete = false;
            try
            {  
                
                    // Casting to the native type and wrapping the result back in an IntPtr keeps
                    // the same address; the cast only gives the pointer a type for this step.
                    global::SoShaderParameter* _native = (global::SoShaderParameter*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    // The handle must be set before InitializeManagedFields, because each addField
                    // call there reads UnmanagedHandle.ToPointer().
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                // Runs when SetUnmanagedHandle or InitializeManagedFields threw. Dispose(true)
                // releases whatever was attached before the exception propagates. On success the
                // flag is true and nothing is disposed.
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Declared with new, so it hides rather than overrides the base version. A
        /// this.InitializeManagedFields() call binds at compile time to the declaration nearest the
        /// calling class. This class's own fields are registered first, and
        /// base.InitializeManagedFields then handles the inherited ones.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // SoFieldContainer_addField takes the native pointer and a field-name string, and its
            // result is wrapped with CreateFromInstance. The string is the lookup key on the
            // native side, so renaming the property does not change which field is bound.
            m_identifier = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "identifier")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_name = new SoSFString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "name")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Runs after both of this class's fields exist, so the base setup sees a wrapper whose
            // own fields are already wrapped.
            base.InitializeManagedFields();
        }
}

public partial class SoShaderParameterBufferObject : SoShaderParameter
{
        /// <summary>
        /// Members carry explicit values starting at 0. Renumbering them changes which integer each
        /// name stands for in the SoSFEnum&lt;BufferTypes&gt; field below.
        /// </summary>
        public enum BufferTypes
        {
            SHADER_STORAGE_BUFFER = 0,
		    UNIFORM_BUFFER = 1
        }
        
        /// <summary>
        /// Holds the wrapper exposed by the buffer property. Like every getter here, that property
        /// refuses access once HasDispose is set.
        /// </summary>
        private SoSFBufferObject m_buffer;
        public SoSFBufferObject buffer
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_buffer; 
            }
        }

        /// <summary>
        /// The field is typed by the nested BufferTypes enum, so reads and writes through it use
        /// those two named values.
        /// </summary>
        private SoSFEnum<BufferTypes> m_bufferType;
        public SoSFEnum<BufferTypes> bufferType
        { 
            get
            { 
                // Same disposal guard as the other getters; it throws before the field is touched.
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_bufferType; 
            }
        }
                
        /// <summary>
        /// Same pointer-wrapping sequence as SoShaderParameter. The base receives NONE, then the
        /// handle is attached and InitializeManagedFields runs under the failure guard.
        /// </summary>
        protected internal unsafe SoShaderParameterBufferObject(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    // The pointer is cast to this class's native type. Passing a pointer to
                    // another native type would reinterpret that object as this one.
                    global::SoShaderParameterBufferObject* _native = (global::SoShaderParameterBufferObject*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                // If attaching or field setup throws, the partly built wrapper is disposed before
                // the exception leaves the constructor.
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        /// <summary>
        /// Only forwards the command up the chain, and no handle is attached here. It is the
        /// overload the constructors of any further derived classes would chain through.
        /// </summary>
        protected internal SoShaderParameterBufferObject(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameterImage : SoShaderParameter
{
        /// <summary>
        /// Explicit values 0 to 2. The integer stored in an SoSFEnum&lt;AccessModes&gt; field maps
        /// to a name only through these numbers.
        /// </summary>
        public enum AccessModes
        {
            READ = 0,
		    WRITE = 1,
		    READ_WRITE = 2
        }
        
        /// <summary>
        /// Wrapper for the access-mode field, exposed by the accessMode property below.
        /// </summary>
        private SoSFEnum<AccessModes> m_accessMode;
        public SoSFEnum<AccessModes> accessMode
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_accessMode; 
            }
        }

        /// <summary>
        /// Single 32-bit integer field exposed as layer.
        /// </summary>
        private SoSFInt32 m_layer;
        public SoSFInt32 layer
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_layer; 
            }
        }

        /// <summary>
        /// SoSFNode field exposed as texture; it is a field wrapper, not the node itself.
        /// </summary>
        private SoSFNode m_texture;
        public SoSFNode texture
        { 
            get
            { 
                // The disposal check comes before the field is returned, as in every getter in
                // this file.
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_texture; 
            }
        }
                
        /// <summary>
        /// Wraps an existing native pointer. Only the base chain is entered with NONE, and the
        /// handle, fields and failure cleanup are handled here.
        /// </summary>
        protected internal unsafe SoShaderParameterImage(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameterImage* _native = (global::SoShaderParameterImage*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    // Attaching first is required, because field setup reads UnmanagedHandle.
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                // On failure the flag is still false, so Dispose(true) runs; on success it is
                // skipped.
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        /// <summary>
        /// Command-only constructor that forwards c to SoShaderParameter.
        /// </summary>
        protected internal SoShaderParameterImage(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoUniformShaderParameter : SoShaderParameter
{
               
        /// <summary>
        /// Shared base of the uniform parameter classes below; it declares no fields of its own.
        /// Its pointer constructor follows the same attach-then-initialize order as the other
        /// classes.
        /// </summary>
        protected internal unsafe SoUniformShaderParameter(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoUniformShaderParameter* _native = (global::SoUniformShaderParameter*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                // This class declares no InitializeManagedFields, so the call
                                // binds to SoShaderParameter's version, which registers identifier
                                // and name.
                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        /// <summary>
        /// The subclasses' pointer constructors reach this overload with NONE and pass it on
        /// unchanged to SoShaderParameter.
        /// </summary>
        protected internal SoUniformShaderParameter(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameter1f : SoUniformShaderParameter
{
        /// <summary>
        /// Wrapper for the native field "value". It is assigned in this class's
        /// InitializeManagedFields before the inherited fields are registered.
        /// </summary>
        private SoSFFloat m_value;
        public SoSFFloat value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Called directly with a native pointer, or through the public parameterless constructor
        /// below with a freshly created one.
        /// </summary>
        protected internal unsafe SoShaderParameter1f(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameter1f* _native = (global::SoShaderParameter1f*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                // Binds to this class's own InitializeManagedFields, because it is
                                // the nearest declaration, so value is wrapped and then the
                                // inherited fields.
                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                // A failure in either step disposes the wrapper. When reached from the
                // parameterless constructor, this also covers the native object that constructor
                // just created.
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Hides the base method with new. It registers "value" first, then calls the base chain.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // The field is bound by the literal name "value" on this node's native handle.
            m_value = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "value")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // SoUniformShaderParameter declares no InitializeManagedFields, so this resolves to
            // SoShaderParameter's. A 1f node therefore gets value, identifier and name wrappers,
            // in that order.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object from its type-name string through NewNativeObject, then chains
        /// to the pointer constructor above. Attachment, field setup and failure cleanup all happen
        /// there. The string matches the class name; a different name would have the cast
        /// reinterpret another native type.
        /// </summary>
        public unsafe SoShaderParameter1f() : this(new IntPtr(global::Module1.NewNativeObject("SoShaderParameter1f")), SoNetBase.ConstructorCommand.CreateInstance) { }
                
        /// <summary>
        /// Command-only overload that forwards c through SoUniformShaderParameter.
        /// </summary>
        protected internal SoShaderParameter1f(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameter1i : SoUniformShaderParameter
{
        /// <summary>
        /// Integer counterpart of the 1f value field. It is assigned in InitializeManagedFields
        /// below under the name "value".
        /// </summary>
        private SoSFInt32 m_value;
        public SoSFInt32 value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        protected internal unsafe SoShaderParameter1i(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    // Cast to this class's native type before being stored as the handle.
                    global::SoShaderParameter1i* _native = (global::SoShaderParameter1i*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                // Resolves to this class's InitializeManagedFields, which wraps
                                // value and then the inherited identifier and name.
                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Same name string as in SoShaderParameter1f. Each class binds its own native object's
            // "value" field, so the two do not collide.
            m_value = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "value")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Walks up to SoShaderParameter's version, as in SoShaderParameter1f.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object by type name and reuses the pointer constructor, so a failure
        /// there disposes the new wrapper.
        /// </summary>
        public unsafe SoShaderParameter1i() : this(new IntPtr(global::Module1.NewNativeObject("SoShaderParameter1i")), SoNetBase.ConstructorCommand.CreateInstance) { }
                
        protected internal SoShaderParameter1i(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameter2f : SoUniformShaderParameter
{
        /// <summary>
        /// Two-component float field exposed as value.
        /// </summary>
        private SoSFVec2f m_value;
        public SoSFVec2f value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Same construction sequence: NONE to the base, then handle, then fields, with disposal on
        /// failure.
        /// </summary>
        protected internal unsafe SoShaderParameter2f(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameter2f* _native = (global::SoShaderParameter2f*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                // This class declares no InitializeManagedFields, so the call
                                // binds to SoShaderParameter's version.
                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        /// <summary>
        /// Forwards the command unchanged through SoUniformShaderParameter.
        /// </summary>
        protected internal SoShaderParameter2f(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameter2i : SoUniformShaderParameter
{
        /// <summary>
        /// Two-component 32-bit integer field exposed as value.
        /// </summary>
        private SoSFVec2i32 m_value;
        public SoSFVec2i32 value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Wraps an existing native pointer under the same try and finally pattern as the other
        /// classes.
        /// </summary>
        protected internal unsafe SoShaderParameter2i(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameter2i* _native = (global::SoShaderParameter2i*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                // Disposes only on failure; the flag is set after field setup returns.
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoShaderParameter2i(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameter3f : SoUniformShaderParameter
{
        /// <summary>
        /// Three-component float field. It is assigned in this class's InitializeManagedFields
        /// below.
        /// </summary>
        private SoSFVec3f m_value;
        public SoSFVec3f value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Reached directly with a native pointer or from the parameterless constructor at the end
        /// of this class.
        /// </summary>
        protected internal unsafe SoShaderParameter3f(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameter3f* _native = (global::SoShaderParameter3f*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                // Binds to this class's own InitializeManagedFields, the nearest
                                // declaration, so value is wrapped before identifier and name.
                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Hides the base version. It registers this class's field first, then the inherited fields
        /// through base.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Binds the native field named "value" on this node's handle and wraps it.
            m_value = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "value")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Resolves to SoShaderParameter's version, because SoUniformShaderParameter declares
            // none.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object named by the string and hands the pointer to the constructor
        /// above with CreateInstance.
        /// </summary>
        public unsafe SoShaderParameter3f() : this(new IntPtr(global::Module1.NewNativeObject("SoShaderParameter3f")), SoNetBase.ConstructorCommand.CreateInstance) { }
                
        protected internal SoShaderParameter3f(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameter3i : SoUniformShaderParameter
{
        /// <summary>
        /// Three-component 32-bit integer field exposed as value.
        /// </summary>
        private SoSFVec3i32 m_value;
        public SoSFVec3i32 value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Same attach-then-initialize constructor, with disposal if either step throws.
        /// </summary>
        protected internal unsafe SoShaderParameter3i(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameter3i* _native = (global::SoShaderParameter3i*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                // Binds to SoShaderParameter's InitializeManagedFields, since
                                // neither this class nor SoUniformShaderParameter declares one.
                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoShaderParameter3i(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameter4f : SoUniformShaderParameter
{
        /// <summary>
        /// Four-component float field exposed as value.
        /// </summary>
        private SoSFVec4f m_value;
        public SoSFVec4f value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// The base chain is entered with NONE, and the handle and fields are set up here.
        /// </summary>
        protected internal unsafe SoShaderParameter4f(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameter4f* _native = (global::SoShaderParameter4f*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                // Only a thrown exception leaves the flag false and triggers Dispose(true).
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoShaderParameter4f(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameter4i : SoUniformShaderParameter
{
        /// <summary>
        /// Four-component 32-bit integer field exposed as value.
        /// </summary>
        private SoSFVec4i32 m_value;
        public SoSFVec4i32 value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Follows the same pointer-wrapping pattern as the other uniform parameter classes.
        /// </summary>
        protected internal unsafe SoShaderParameter4i(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameter4i* _native = (global::SoShaderParameter4i*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    // Must come first, because the field setup that follows reads the handle.
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoShaderParameter4i(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameterArray1f : SoUniformShaderParameter
{
        /// <summary>
        /// Multi-value float field (SoMFFloat) rather than a single value, exposed as value.
        /// </summary>
        private SoMFFloat m_value;
        public SoMFFloat value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Wraps an existing pointer, attaches it, then runs field setup under the failure guard.
        /// </summary>
        protected internal unsafe SoShaderParameterArray1f(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameterArray1f* _native = (global::SoShaderParameterArray1f*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                // Resolves to SoShaderParameter's InitializeManagedFields; this
                                // class declares none.
                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoShaderParameterArray1f(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameterArray1i : SoUniformShaderParameter
{
        /// <summary>
        /// Multi-value 32-bit integer field exposed as value.
        /// </summary>
        private SoMFInt32 m_value;
        public SoMFInt32 value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Same construction pattern, with Dispose(true) if attaching or field setup throws.
        /// </summary>
        protected internal unsafe SoShaderParameterArray1i(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameterArray1i* _native = (global::SoShaderParameterArray1i*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoShaderParameterArray1i(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameterArray2f : SoUniformShaderParameter
{
        /// <summary>
        /// Multi-value field of two-component float vectors, exposed as value.
        /// </summary>
        private SoMFVec2f m_value;
        public SoMFVec2f value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Enters the base chain with NONE, then attaches the pointer and sets up fields here.
        /// </summary>
        protected internal unsafe SoShaderParameterArray2f(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameterArray2f* _native = (global::SoShaderParameterArray2f*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoShaderParameterArray2f(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameterArray2i : SoUniformShaderParameter
{
        /// <summary>
        /// Multi-value field of two-component integer vectors.
        /// </summary>
        private SoMFVec2i32 m_value;
        public SoMFVec2i32 value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Same attach-then-initialize sequence with cleanup on failure.
        /// </summary>
        protected internal unsafe SoShaderParameterArray2i(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameterArray2i* _native = (global::SoShaderParameterArray2i*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoShaderParameterArray2i(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameterArray3f : SoUniformShaderParameter
{
        /// <summary>
        /// Multi-value field of three-component float vectors.
        /// </summary>
        private SoMFVec3f m_value;
        public SoMFVec3f value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Wraps an existing native pointer. The finally block disposes the wrapper if setup does
        /// not finish.
        /// </summary>
        protected internal unsafe SoShaderParameterArray3f(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameterArray3f* _native = (global::SoShaderParameterArray3f*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoShaderParameterArray3f(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameterArray3i : SoUniformShaderParameter
{
        /// <summary>
        /// Multi-value field of three-component integer vectors.
        /// </summary>
        private SoMFVec3i32 m_value;
        public SoMFVec3i32 value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Same pattern: NONE to the base, handle, fields, and disposal on exception.
        /// </summary>
        protected internal unsafe SoShaderParameterArray3i(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameterArray3i* _native = (global::SoShaderParameterArray3i*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoShaderParameterArray3i(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameterArray4f : SoUniformShaderParameter
{
        /// <summary>
        /// Multi-value field of four-component float vectors.
        /// </summary>
        private SoMFVec4f m_value;
        public SoMFVec4f value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Attaches the pointer before field setup, as every pointer constructor here does.
        /// </summary>
        protected internal unsafe SoShaderParameterArray4f(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameterArray4f* _native = (global::SoShaderParameterArray4f*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoShaderParameterArray4f(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameterArray4i : SoUniformShaderParameter
{
        /// <summary>
        /// Multi-value field of four-component integer vectors.
        /// </summary>
        private SoMFVec4i32 m_value;
        public SoMFVec4i32 value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Same guarded construction sequence as the sibling array classes.
        /// </summary>
        protected internal unsafe SoShaderParameterArray4i(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameterArray4i* _native = (global::SoShaderParameterArray4i*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoShaderParameterArray4i(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameterMatrix : SoUniformShaderParameter
{
        /// <summary>
        /// Single matrix field (SoSFMatrix) exposed as value.
        /// </summary>
        private SoSFMatrix m_value;
        public SoSFMatrix value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Wraps an existing native pointer under the same try and finally guard.
        /// </summary>
        protected internal unsafe SoShaderParameterMatrix(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameterMatrix* _native = (global::SoShaderParameterMatrix*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoShaderParameterMatrix(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameterMatrix3 : SoUniformShaderParameter
{
        /// <summary>
        /// Single SoSFMatrix3 field exposed as value. It is a different field type from
        /// SoShaderParameterMatrix's SoSFMatrix.
        /// </summary>
        private SoSFMatrix3 m_value;
        public SoSFMatrix3 value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Same construction order: base with NONE, handle, then InitializeManagedFields.
        /// </summary>
        protected internal unsafe SoShaderParameterMatrix3(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameterMatrix3* _native = (global::SoShaderParameterMatrix3*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoShaderParameterMatrix3(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderParameterMatrixArray : SoUniformShaderParameter
{
        /// <summary>
        /// Multi-value matrix field (SoMFMatrix) exposed as value.
        /// </summary>
        private SoMFMatrix m_value;
        public SoMFMatrix value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Guarded attach-then-initialize, with disposal if anything throws.
        /// </summary>
        protected internal unsafe SoShaderParameterMatrixArray(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderParameterMatrixArray* _native = (global::SoShaderParameterMatrixArray*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoShaderParameterMatrixArray(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoShaderStateMatrixParameter : SoUniformShaderParameter
{
        /// <summary>
        /// Explicit values 0 to 3. An SoSFEnum&lt;MatrixTransforms&gt; field maps stored integers
        /// to these names only through these numbers.
        /// </summary>
        public enum MatrixTransforms
        {
            IDENTITY = 0,
		    TRANSPOSE = 1,
		    INVERSE = 2,
		    INVERSE_TRANSPOSE = 3
        }
        /// <summary>
        /// Also numbered 0 to 3. The numbers overlap with MatrixTransforms, so the two enum fields
        /// must be read through their own types.
        /// </summary>
        public enum MatrixTypes
        {
            MODELVIEW = 0,
		    PROJECTION = 1,
		    TEXTURE = 2,
		    MODELVIEW_PROJECTION = 3
        }
        
        /// <summary>
        /// Enum field typed by MatrixTransforms, exposed as matrixTransform.
        /// </summary>
        private SoSFEnum<MatrixTransforms> m_matrixTransform;
        public SoSFEnum<MatrixTransforms> matrixTransform
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_matrixTransform; 
            }
        }

        /// <summary>
        /// Enum field typed by MatrixTypes, exposed as matrixType.
        /// </summary>
        private SoSFEnum<MatrixTypes> m_matrixType;
        public SoSFEnum<MatrixTypes> matrixType
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_matrixType; 
            }
        }
                
        /// <summary>
        /// Same pointer-wrapping constructor, with disposal on failure.
        /// </summary>
        protected internal unsafe SoShaderStateMatrixParameter(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoShaderStateMatrixParameter* _native = (global::SoShaderStateMatrixParameter*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                // Binds to SoShaderParameter's InitializeManagedFields, since no
                                // class between here and there declares one.
                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoShaderStateMatrixParameter(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoVertexShaderParameter : SoShaderParameter
{
               
        /// <summary>
        /// Command-only constructor; the vertex parameter classes below chain through it to
        /// SoShaderParameter.
        /// </summary>
        protected internal SoVertexShaderParameter(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }

        
        /// <summary>
        /// Wraps an existing pointer. It is also the base that the vertex subclasses' pointer
        /// constructors enter with NONE.
        /// </summary>
        protected internal unsafe SoVertexShaderParameter(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoVertexShaderParameter* _native = (global::SoVertexShaderParameter*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                // Resolves to SoShaderParameter's InitializeManagedFields, which
                                // registers identifier and name.
                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
}

public partial class SoVertexShaderParameter1f : SoVertexShaderParameter
{
        /// <summary>
        /// Multi-value float field on a vertex parameter node, exposed as value.
        /// </summary>
        private SoMFFloat m_value;
        public SoMFFloat value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Same guarded sequence: NONE up the chain, then handle, then fields.
        /// </summary>
        protected internal unsafe SoVertexShaderParameter1f(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoVertexShaderParameter1f* _native = (global::SoVertexShaderParameter1f*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoVertexShaderParameter1f(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoVertexShaderParameter1s : SoVertexShaderParameter
{
        /// <summary>
        /// Multi-value short-integer field (SoMFShort) exposed as value.
        /// </summary>
        private SoMFShort m_value;
        public SoMFShort value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Attaches the native pointer and initializes fields, disposing on any exception.
        /// </summary>
        protected internal unsafe SoVertexShaderParameter1s(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoVertexShaderParameter1s* _native = (global::SoVertexShaderParameter1s*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoVertexShaderParameter1s(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoVertexShaderParameter2f : SoVertexShaderParameter
{
        /// <summary>
        /// Multi-value field of two-component float vectors on a vertex parameter node.
        /// </summary>
        private SoMFVec2f m_value;
        public SoMFVec2f value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Same attach-then-initialize pattern as the other vertex parameter classes.
        /// </summary>
        protected internal unsafe SoVertexShaderParameter2f(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoVertexShaderParameter2f* _native = (global::SoVertexShaderParameter2f*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoVertexShaderParameter2f(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoVertexShaderParameter2s : SoVertexShaderParameter
{
        /// <summary>
        /// Multi-value field of two-component short vectors (SoMFVec2s).
        /// </summary>
        private SoMFVec2s m_value;
        public SoMFVec2s value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Guarded pointer-wrapping constructor, with Dispose(true) if setup fails.
        /// </summary>
        protected internal unsafe SoVertexShaderParameter2s(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoVertexShaderParameter2s* _native = (global::SoVertexShaderParameter2s*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoVertexShaderParameter2s(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}

public partial class SoVertexShaderParameter3f : SoVertexShaderParameter
{
        /// <summary>
        /// Multi-value field of three-component float vectors on a vertex parameter node.
        /// </summary>
        private SoMFVec3f m_value;
        public SoMFVec3f value
        { 
            get
            { 
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_value; 
            }
        }
                
        /// <summary>
        /// Same construction sequence, with the handle set before field setup reads it.
        /// </summary>
        protected internal unsafe SoVertexShaderParameter3f(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool isCreationComplete = false;
            try
            {  
                
                    global::SoVertexShaderParameter3f* _native = (global::SoVertexShaderParameter3f*)obj.ToPointer();
                    System.IntPtr handle = new System.IntPtr(_native);
                    this.SetUnmanagedHandle(handle, true);

                                this.InitializeManagedFields();
                                isCreationComplete = true;
            }
            finally
            {
                // Disposes the partly built wrapper only when setup threw before the flag was set.
                if (!isCreationComplete)
                    this.Dispose(true);
            }
        }
                
        protected internal SoVertexShaderParameter3f(SoNetBase.ConstructorCommand c) :  base(c)
        {
           
        }
}
}}}
