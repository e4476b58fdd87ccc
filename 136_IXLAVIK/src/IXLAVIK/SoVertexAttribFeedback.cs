namespace IXLAVIK
{
    namespace Inventor
    {
        namespace Nodes
        {
           using IXLAVIK.Inventor.Fields;

            using System;
            using System.Runtime.InteropServices;
            using System.Runtime.CompilerServices;

           /// <summary>
           /// Vertex attributes feedback group.
           /// </summary>
           /// <remarks>
           /// <para><b>File format/default</b>:</para>
           /// <para><code>
           /// VertexAttribFeedback {
           ///     primitiveType TRIANGLES
           ///     buffersMode INTERLEAVED
           ///     disableFragmentProcessing FALSE
           ///     autoResizeBuffers FALSE
           ///     queryGeneratedPrimitivesCount FALSE
           /// }
           /// </code></para>
           /// <para>
           /// This node is used to record vertex data from a shape at rendering time. Note that this is likely a slow process because of the need for memory allocation and copy from GPU to CPU. The data may be the vertices’ positions, normals, tex coordinates and/or colors. Furthermore, all the shaders may output varying data from 0 to up to 4 varyings per shader (incline black box). Such varying data are also registered and recorded. This node is nullified of life when there is no shader defined in any states.<br /><br /><i>Buffers size</i> :<br /><br />Taking into account the specified descriptions of the bufferObject, it is the user's responsibility to define the buffer size in advance in function of the primitives count.<br /><br />For example, the maximum of the primitives count is : 3 * nbOfTriangles.<br />And the maximum of floats count is :<br />- For interleaved :<br />3*nbOfTriangles*(nbOfPointComponents+nbOfNormalComponents+nbOfTexCoordComponents+nbOfMaterialComponents+ALLVaryingComponents).<br />- For separate : <br />( 3*nbOfTriangles*( nbofPointsComponents +nbofNormalComponents +nbofTexCoordComponents +nbofMaterialComponents) ); for each varying : ( 3*nbOfTriangles *nbOfVaryingComponents )<br /><br />The buffer size has to be declared before registering the feedback since the call to OpenGL function glTransformFeedbackVaryings occurs at this moment.<br />It can happen that the number of primitives that will be output by the shader be greater than the computed buffer size according to the primitiveType. In this case an assertion will occur and the vertex attribute feedback process will be aborted. To obtain the required buffer size according to the current situation, you can use the method SoGLBufferObject::getGenPrimitivesCount().<br /><br />For example you can do :<br />const int primitivesCount = oVertexAttribFeedback.glBufferObject()->getGenPrimitivesCount() + 1;<br />then update your buffer size :<br />bufferObject.bufferDataReserve(primitivesCount);<br /><br />The feedback is continuously updated at each rendering frame so we need to call getGenPrimitivesCount() each time the feedback is done in order to count the exact number of generated primitives  for the current configuration of the camera or the model.<br /><br /><i>disableFragmentProcessing</i> :<br />Disables fragment processing. When set to TRUE, rasterization doesn't occur after vertex processing. <br /><br /><b>File format/default</b>:<br /><br /><code>disableFragmentProcessing FALSE</code><br /><br /><i>autoResizeBuffers</i> :<br />When queryGeneratedPrimitivesCount is set to TRUE :<br />- if autoResizeBuffers is set to TRUE : the buffers are resized in function of generated primitives count.<br /><br />OpenGL function: glGetQueryObject(queryPrimitivesCountID, GL_QUERY_RESULT)<br />buffers.resize(primitives count * 3);<br />- if autoResizeBuffers is set to FALSE : user's responsibility to manage the buffer sizes.<br /><br />File format/default: <code>autoResizeBuffers FALSE</code><br /><br />NOTE : To know what the bufferObject size should be you need to set the queryGeneratedPrimitivesCount field to TRUE and in case of an assert because the bufferObject size is too small you can get the current bufferObject size with the buffer query mechanism (e.g. SoGLBufferObject::getBufferDataSize()).<br /><br /><i>queryGeneratedPrimitivesCount</i> :<br />If this field is set to FALSE  you must use bufferObject to retrieve the vertex data otherwise, use getGeneratedPrimitivesCount().<br />When set to TRUE, we count the number of primitives generated. You can then resize the buffers before next render or only the next time the viewer renders the scene (editor). Note, use this field only with buffersMode INTERLEAVED.<br /><br />File format/default: <code>queryGeneratedPrimitives FALSE</code><br /><br />CAUTION : handle with care since enabling this extra feature while not needed may slow down the performance.
           /// </para>
           /// </remarks>
           /// \ingroup NODES
           public partial class SoVertexAttribFeedback : SoSeparator
            {
#region Public Properties


               ///<summary>
                /// Disables  fragment processing.
                ///</summary>
               public SoSFBool disableFragmentProcessing { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_disableFragmentProcessing;} }
               ///<summary>
               /// When queryGeneratedPrimitivesCount is set to true : if autoResizeBuffers is set to true : the buffers are resized in function of generated primitives count. If autoResizeBuffers is set to false : user's responsibility to manage the buffer sizes.
               ///</summary>
               /// <remarks>
               /// OpenGL function: glGetQueryObject(queryPrimitivesCountID, GL_QUERY_RESULT) buffers.resize(primitives count * 3) To know what the bufferObject size should be you need to set the queryGeneratedPrimitivesCount field to TRUE and in case of an assert because the bufferObject size is too small you can get the current bufferObject size with the buffer query mechanism (e.g. SoGLBufferObject::getBufferDataSize()).
               /// </remarks>
               public SoSFBool autoResizeBuffers { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_autoResizeBuffers;} }
               ///<summary>
               /// Asks to count the number of primitives generated, result will be stored internally and accessible with soVertexAttribFeedback::getGeneratedPrimitivesCount().
               ///</summary>
               public SoSFBool queryGeneratedPrimitivesCount { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_queryGeneratedPrimitivesCount;} }
               ///<summary>
               /// Specifies how attributes are recorded into buffer objects associated to the various varyings. All varying attributes are written consecutively.
               ///</summary>
               public SoSFEnum<SoVertexAttribFeedback.BufferModes> buffersMode { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_buffersMode;} }
               ///<summary>
               /// Specifies the type of primitive generated during rasterization.
               ///</summary>
               /// <remarks>
               /// Activation or deactivation of each primitive type corresponds to the OpenGL state <code>GL_PRIMITIVES_GENERATED = GL_TRUE | GL_FALSE</code> and can be done with the primitiveType field. The vertex data stored in the output buffers are recorded in function of this field. Note that <code>GL_VERTICES_SUBMITTED = GL_TRUE</code> is deprecated.
               /// </remarks>
               public SoSFEnum<SoVertexAttribFeedback.PrimitiveTypes> primitiveType { get { if(HasDispose){ throw new ObjectDisposedException("Object already disposed.");};return m_primitiveType;} }


#endregion

#region Nested type(s)


               ///<summary>
               /// Describes how to save vertex attributes into OpenGL buffers object.
               ///</summary>
               /// <remarks>
               /// There are two possible modes :
               /// <br />- INTERLEAVED:
               /// <br />- SEPARATED:
               /// <br />In this mode, all the vertices have all the same components (even if there is 0 components stored ) in the following order : If inputs are vertex attributes, positions normals texCoord  colors. If inputs include varying we then commence with varyings with  the varying saving order equivalent to the order of the varyings in the varyings site code. The number of components allowed for each varying are declared in the shader sites.
               /// </remarks>
               public enum BufferModes
               {
                   /// <summary>
                   /// all additional attributes are recorded interleaved into the buffer object.
                   /// </summary>
                   INTERLEAVED = 0,
                   /// <summary>
                   /// each variables are recorded in a separated buffer object.
                   /// </summary>
                   SEPARATE = 1
               }

               ///<summary>
               /// Specifies the type of primitive recorded by the shader and later saved into the buffer object.
               ///</summary>
               /// <remarks>
               /// Activation or deactivation of each primitive type corresponds to the OpenGL state <code>GL_PRIMITIVES_GENERATED = GL_TRUE | GL_FALSE</code> and can be done with the <see cref="IXLAVIK.Inventor.Nodes.SoVertexAttribFeedback.primitiveType"/>. The vertex data stored in the output buffers are recorded in function of this field. Note that <code>GL_VERTICES_SUBMITTED = GL_TRUE</code> is deprecated.
               /// </remarks>
               public enum PrimitiveTypes
               {
                   /// <summary>
                   /// These numeric values are the ones stored in the primitiveType field and sent
                   /// to the native node, so they are the native primitive codes: POINTS 0, LINES 1,
                   /// TRIANGLES 4, as in SoShaderProgram.GeometryInputTypes.
                   /// </summary>
                   LINES = 1,
                   POINTS = 0,
                   TRIANGLES = 4
               }

#endregion

#region Private Fields

               /// <summary>
               /// Backing stores, bound to the native node by InitializeManagedFields in the
               /// native-handle constructor.
               /// </summary>
               private SoSFEnum<SoVertexAttribFeedback.BufferModes> m_buffersMode;
               private SoSFEnum<SoVertexAttribFeedback.PrimitiveTypes> m_primitiveType;
               private static bool classInitialized = false;
               private SoSFBool m_disableFragmentProcessing;
               private SoSFBool m_autoResizeBuffers;
               private SoSFBool m_queryGeneratedPrimitivesCount;
#endregion

#region DLL Import, Callback

static void NativeDerivedClassInit()
{
    if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
    NativeMethods.SoVertexAttribFeedback_InitClass();
}

#endregion

#region Methods

               /// <summary>
               /// The order is the same as in every node here: set the flag, initialise SoNetBase,
               /// then register the native class. If a step is moved, NativeDerivedClassInit throws
               /// or registration runs before the shared layer exists.
               /// </summary>
               static SoVertexAttribFeedback() {
                   classInitialized = true;
                   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                   NativeDerivedClassInit();
               }

               /// <summary>
               /// Constructor to be used internally by the native library.
               /// </summary>
               /// <param name="obj">Unmanaged object.</param>
               /// <param name="c">Constructor commands.</param>
               protected internal unsafe SoVertexAttribFeedback(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CM_STUB) {
                   // If a step fails, the finally block disposes the partly built wrapper so no
                   // half-initialised object keeps the native handle.
                   bool initializationFlag=false;try {
                   if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                   {
                          void* native = obj.ToPointer();
                          var native_ = new IntPtr(native);
                          SetUnmanagedHandle(native_, /* callDisposed = */true);
                   };
                   // Binds the field properties to the native node; the properties cannot be used
                   // until this has run.
                   InitializeManagedFields();
                   initializationFlag = true;
                   } finally { 
                       if (!initializationFlag) { 
                           Dispose(true);
                       }
                   }
               }

               /// <summary>
               /// Constructor to be used inheritly by client derived classes if any.
               /// </summary>
               /// <param name="c">Constructor commands.</param>
               protected internal SoVertexAttribFeedback(SoNetBase.ConstructorCommand c) : base(c) {
                   bool initializationFlag=false;try {
                   if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                   initializationFlag = true;
                   } finally { 
                       if (!initializationFlag) { 
                           Dispose(true);
                       }
                   }
               }

               ///<summary>
               /// Registers varying just prior to linking VertexAttribFeedback program and retrieve an id corresponding to the associated varying.
               ///</summary>
               /// <remarks>
               /// Important : the BufferObject param must be set to NULL if we don't want to take advantage of the vertex attribute feedback. If a BufferObject is passed as an argument : A VertexAttribFeedback group node must be present in the scene graph. <br /><br />If NULL is the param passed as a BufferObject : <br /><br />no need for a VertexAttribFeedback node in the scene graph. <br /><br />the BufferObject should be destroyed by the user.<br />It doesn't verify whether or not the varyings are registred with a shader. This method need to be called before enabling this node and prior to link the shader program. Note 1 : called viewer->setupEditingPaths() to update the editor viewer in case of editing issue Note 2 : use setBufferObjectDataSize() before register feedback to update the buffer sizes
               /// </remarks>
               /// <param name="varyingName">Varying name.</param>
               /// <param name="bufferObject">Nullptr if vertex attribute feedback is not wanted.</param>
               public void RegisterFeedback(string varyingName, IXLAVIK.Inventor.Devices.SoBufferObject bufferObject) {
                   // Passes -1 as the third argument; that overload is defined elsewhere in the
                   // class.
                   RegisterFeedback(varyingName, bufferObject, -1);
               }

               public unsafe void RegisterFeedback(string varyingName, IXLAVIK.Inventor.Devices.SoBufferObject bufferObject, int stride)
               {
                   global::Module1.SoVertexAttribFeedback_registerFeedback((global::SoVertexAttribFeedback*)UnmanagedHandle.ToPointer(), varyingName, (global::SoBufferObject*)SoNetBase.GetUnmanagedHandle(bufferObject).ToPointer(), stride);
                   GC.KeepAlive(bufferObject);
                   GC.KeepAlive(this);
               }

               ///<summary>
               /// Feedbacks all shaders in the current state.
               ///</summary>
               /// <param name="state">The current state of rendering.</param>
               /// <returns>True if the current hardware supports all the necessary and requested extensions.</returns>
               [return: MarshalAsAttribute(UnmanagedType.U1)]
               public static unsafe bool IsSupported(Misc.SoState state) {
                   // This is a static method, so it checks the static-setup flag itself, because
                   // it can be called without any instance ever being built.
                   if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                   bool _retval;
                 {
                       // Converts the managed state into its native handle. KeepAlive on state
                       // below keeps it alive until the native call returns.
                       void* state_ = SoNetBase.GetUnmanagedHandle(state).ToPointer();
                     _retval = (NativeMethods.SoVertexAttribFeedback_IsSupported(state_) != 0);
                   };
                   // Only state is kept alive here, since this static method has no instance to
                   // protect.
                   GC.KeepAlive(state);
                   return _retval;
               }

               ///<summary>
                ///Returns the OpenGL query result for GL_PRIMITIVES_GENERATED or <see cref="IXLAVIK.Inventor.Devices.SoQueryCapabilityManager.GeometryShader4.maxPrimitivesCount"/> the maximum number of vertices that geometry shader may output.
                ///</summary>
                /// <returns>The number of genererated primitives of a certain type determined by <see cref="IXLAVIK.Inventor.Nodes.SoVertexAttribFeedback.primitiveType"/> which is QUADS, TRIANGLES, TRIANGLE_STRIP, LINES or POINTS.</returns>
               public unsafe int GetGeneratedPrimitivesCount() {
                   int _retval;
                   {
                       void* cs_this = (void*)this.UnmanagedHandle;
                       // Returns the native count unchanged as an int. The count reflects only the
                       // last rendering with the query enabled, so it should be read again after
                       // each frame.
                       _retval = NativeMethods.SoVertexAttribFeedback_GetGeneratedPrimitivesCount(cs_this);
                   };
                   GC.KeepAlive(this);
                   return _retval;
               }
#endregion
            }

#region Native functions

internal unsafe partial class NativeMethods
{

/// <summary>
/// Declared as returning int, but the result is ignored by NativeDerivedClassInit.
/// </summary>
[DllImport("oivwrapper", EntryPoint = "crsd", CallingConvention = CallingConvention.Cdecl)]
internal static extern int SoVertexAttribFeedback_InitClass();
}
internal unsafe partial class NativeMethods
{

/// <summary>
/// A non-zero result means supported.
/// </summary>
[DllImport("oivwrapper", EntryPoint = "ddog", CallingConvention = CallingConvention.Cdecl)]
internal static extern int SoVertexAttribFeedback_IsSupported(
void* state);
}
internal unsafe partial class NativeMethods
{

[DllImport("oivwrapper", EntryPoint = "ddof", CallingConvention = CallingConvention.Cdecl)]
internal static extern int SoVertexAttribFeedback_GetGeneratedPrimitivesCount(
void* This);
}
#endregion
        }
    }
}
