/*
 * Wraps a native shader program node with ten fields bound in InitializeManagedFields, typed
 * getters for the shader at a position, and setters that create a new shader object and store it
 * in shaderObject. The public parameterless constructor asks Module1.NewNativeObject for a native
 * object and hands its pointer to the pointer constructor, which adopts it and binds the fields.
 * The static constructor sets classInitialized before the native class setup runs.
 * GetNumReservedTextures and both instance constructors throw if that flag is not set. Every
 * getter reads through the native handle, and every setter goes through the generic SetShader.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Security.Permissions;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;

namespace IXLAVIK
{
	namespace Inventor
	{
		namespace Nodes
		{
			public  partial class SoShaderProgram : SoNode
			{
				#region Nested Types 
				/// <summary>
				/// The values are not contiguous (0, 1, 4), so do not use them as array indexes or
				/// step through them by adding one.
				/// </summary>
				public enum GeometryInputTypes
				{
					POINTS_INPUT = 0,
					LINES_INPUT = 1,
					TRIANGLES_INPUT = 4
				}
				/// <summary>
				/// Also not contiguous (0, 3, 5), so the same caution applies.
				/// </summary>
				public enum GeometryOutputTypes
				{
					POINTS_OUTPUT = 0,
					LINE_STRIP_OUTPUT = 3,
					TRIANGLE_STRIP_OUTPUT = 5
				}
				#endregion

				#region Fields
				/// <summary>
				/// Multi-valued node field; SetShader writes each new shader into it at index pos.
				/// </summary>
				private Inventor.Fields.SoMFNode m_shaderObject;
				private Inventor.Fields.SoSFEnum<SoShaderProgram.GeometryInputTypes> m_geometryInputType;
				private Inventor.Fields.SoSFEnum<SoShaderProgram.GeometryOutputTypes> m_geometryOutputType;
				private Inventor.Fields.SoSFBool m_vertexProgramTwoSide;
				private Inventor.Fields.SoSFBool m_shadowShader;
				private Inventor.Fields.SoSFInt32 m_maxGeometryOutputVertices;
				private Inventor.Fields.SoSFBool m_generateTransparency;
				private Inventor.Fields.SoSFInt32 m_patchLength;
				private Inventor.Fields.SoMFNode m_bufferObjects;
				private Inventor.Fields.SoMFNode m_images; 
				#endregion

				#region custom EventDelegates 
				#endregion

				#region Properties 
				public Inventor.Fields.SoMFNode shaderObject
				{get {
						// Each accessor throws ObjectDisposedException after disposal; otherwise
						// it returns the same wrapper bound in InitializeManagedFields.
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_shaderObject;
					}
				}
				public Inventor.Fields.SoSFEnum<SoShaderProgram.GeometryInputTypes> geometryInputType
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_geometryInputType;
					}
				}
				public Inventor.Fields.SoSFEnum<SoShaderProgram.GeometryOutputTypes> geometryOutputType
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_geometryOutputType;
					}
				}
				public Inventor.Fields.SoSFBool vertexProgramTwoSide
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_vertexProgramTwoSide;
					}
				}
				public Inventor.Fields.SoSFBool shadowShader
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_shadowShader;
					}
				}
				public Inventor.Fields.SoSFInt32 maxGeometryOutputVertices
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_maxGeometryOutputVertices;
					}
				}
				public Inventor.Fields.SoSFBool generateTransparency
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_generateTransparency;
					}
				}
				public Inventor.Fields.SoSFInt32 patchLength
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_patchLength;
					}
				}
				public Inventor.Fields.SoMFNode bufferObjects
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_bufferObjects;
					}
				}
				public Inventor.Fields.SoMFNode images
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_images;
					}
				} 
				#endregion

				#region Methods 
				/// <summary>
				/// Runs only from the static constructor, after classInitialized is already true,
				/// and then calls the native class setup Module1.ckot.
				/// </summary>
				static unsafe private void NativeDerivedClassInit() {
						if(!classInitialized) {
							throw new Exception("Unexpected behavior of static constructors.");
						}
						Module1.ckot();
				}
				static private bool classInitialized = false;
				/// <summary>
				/// The flag must be set before NativeDerivedClassInit, whose check would otherwise
				/// throw. SoNetBase's static constructor is forced to run before the native setup.
				/// </summary>
				unsafe static SoShaderProgram() {
						classInitialized = true; 
						System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
						SoShaderProgram.NativeDerivedClassInit();
				}
				/// <summary>
				/// Adopts obj as the handle while giving the base Disable instead of c. If the flag
				/// check, the handle setup or the field binding throws, the finally block disposes
				/// the partly built wrapper and the exception continues upward.
				/// </summary>
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				unsafe protected internal SoShaderProgram(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
				{
						bool success = false;
						try {
							if(!classInitialized) {
								throw new Exception("Unexpected behavior of static constructors.");
							}
							_SoShaderProgram* pObj; 
							pObj = (_SoShaderProgram*)obj.ToPointer(); 
							IntPtr typedPointer = new IntPtr(pObj); 
							SetUnmanagedHandle(typedPointer, true); 
							InitializeManagedFields(); 
							success = true;
						}
						finally {
							if (!success) Dispose(true);
						}
				}

				/// <summary>
				/// Declared with new, so it hides rather than overrides the base method. The ten
				/// fields are bound by name through addField first, and
				/// base.InitializeManagedFields runs last for the inherited ones.
				/// </summary>
				protected new unsafe void InitializeManagedFields()
				{
						// Each string is the field name given to addField, so renaming it changes
						// which native field that wrapper binds to.
						m_shaderObject = new Inventor.Fields.SoMFNode(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "shaderObject")), SoNetBase.ConstructorCommand.CreateFromInstance);
						m_geometryInputType = new Inventor.Fields.SoSFEnum<SoShaderProgram.GeometryInputTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "geometryInputType")), SoNetBase.ConstructorCommand.CreateFromInstance);
						m_geometryOutputType = new Inventor.Fields.SoSFEnum<SoShaderProgram.GeometryOutputTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "geometryOutputType")), SoNetBase.ConstructorCommand.CreateFromInstance);
						m_vertexProgramTwoSide = new Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "vertexProgramTwoSide")), SoNetBase.ConstructorCommand.CreateFromInstance);
						m_shadowShader = new Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "shadowShader")), SoNetBase.ConstructorCommand.CreateFromInstance);
						m_maxGeometryOutputVertices = new Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxGeometryOutputVertices")), SoNetBase.ConstructorCommand.CreateFromInstance);
						m_generateTransparency = new Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "generateTransparency")), SoNetBase.ConstructorCommand.CreateFromInstance);
						m_patchLength = new Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "patchLength")), SoNetBase.ConstructorCommand.CreateFromInstance);
						m_bufferObjects = new Inventor.Fields.SoMFNode(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bufferObjects")), SoNetBase.ConstructorCommand.CreateFromInstance);
						m_images = new Inventor.Fields.SoMFNode(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "images")), SoNetBase.ConstructorCommand.CreateFromInstance);
						base.InitializeManagedFields();
				}

				/// <summary>
				/// Creates a native object named SoShaderProgram and passes its pointer, with
				/// CreateInstance, to the pointer constructor; that constructor gives its base
				/// Disable, not this command.
				/// </summary>
				public unsafe SoShaderProgram() : this(new IntPtr(global::Module1.NewNativeObject("SoShaderProgram")), SoNetBase.ConstructorCommand.CreateInstance) { }
				/// <summary>
				/// Forwards c to the base and only checks the static-initialization flag; no fields
				/// are bound on this path.
				/// </summary>
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				protected internal SoShaderProgram(SoNetBase.ConstructorCommand c) : base (c)
				{
						bool success = false;
						try {
							if(!classInitialized) {
								throw new Exception("Unexpected behavior of static constructors.");
							}
							success = true;
						}
						finally {
							if (!success) Dispose(true);
						}
				}
				/// <summary>
				/// Static query answered by Module1.dbum; the flag check makes it throw if the
				/// static constructor has not run.
				/// </summary>
				static public uint GetNumReservedTextures() {
						if(!classInitialized) {
							throw new Exception("Unexpected behavior of static constructors.");
						}
						uint ret = Module1.dbum();
						return ret;
				}
				/// <summary>
				/// Returns null when the native call returns null. Otherwise GetUnknownInstance
				/// wraps the pointer as SoFragmentShader, and the explicit cast throws
				/// InvalidCastException if the wrapper has another type. GC.KeepAlive runs on both
				/// paths after the last use of the handle.
				/// </summary>
				unsafe public SoFragmentShader GetFragmentShader(int pos) {
						_SoShaderProgram* _this; 
						_this = (_SoShaderProgram*)this.UnmanagedHandle.ToPointer();
						int _pos; 
						_pos = pos; 
						_SoFragmentShader* _result; 
						_result = Module1.dbub(_this, _pos);
						if(_result == null) {
							GC.KeepAlive(this); 
							return null;
						} else {
							SoNetBase returnObject = SoNetBase.GetUnknownInstance(_result, typeof(SoFragmentShader));
							SoFragmentShader returnCasted; 
							returnCasted = (SoFragmentShader)returnObject;
							GC.KeepAlive(this); 
							return returnCasted;
						}
				}
				/// <summary>
				/// Each two-argument setter passes SourceTypes.FILENAME, which marks
				/// filenameOrSource as a file name.
				/// </summary>
				public SoComputeShader SetComputeShader(int pos, string filenameOrSource) {
						return SetComputeShader(pos, filenameOrSource, SoShaderObject.SourceTypes.FILENAME);
				}
				public SoTessellationControlShader SetTessellationControlShader(int pos, string filenameOrSource) {
						return SetTessellationControlShader(pos, filenameOrSource, SoShaderObject.SourceTypes.FILENAME);
				}
				public SoTessellationEvaluationShader SetTessellationEvaluationShader(int pos, string filenameOrSource) {
						return SetTessellationEvaluationShader(pos, filenameOrSource, SoShaderObject.SourceTypes.FILENAME);
				}
				public SoGeometryShader SetGeometryShader(int pos, string filenameOrSource) {
						return SetGeometryShader(pos, filenameOrSource, SoShaderObject.SourceTypes.FILENAME);
				}
				public SoFragmentShader SetFragmentShader(int pos, string filenameOrSource) {
						return SetFragmentShader(pos, filenameOrSource, SoShaderObject.SourceTypes.FILENAME);
				}
				public SoVertexShader SetVertexShader(int pos, string filenameOrSource) {
						return SetVertexShader(pos, filenameOrSource, SoShaderObject.SourceTypes.FILENAME);
				}

				/// <summary>
				/// Puts a new shader of type T at index pos of shaderObject, with filenameOrSource as its source of the
				/// given type, and returns it.
				/// </summary>
				private T SetShader<T>(int pos, string filenameOrSource, SoShaderObject.SourceTypes sourceType, T shader) where T : SoShaderObject {
					shader.sourceProgram.Value = filenameOrSource;
					shader.sourceType.Value = sourceType;
					// The shaderObject accessor throws ObjectDisposedException after disposal, and
					// by then the new shader has already been configured.
					shaderObject.Set1Value(pos, shader);
					return shader;
				}
				/// <summary>
				/// Each three-argument setter creates a fresh shader on every call, so calling
				/// twice with the same pos stores a second object at that index rather than editing
				/// the first.
				/// </summary>
				public SoComputeShader SetComputeShader(int pos, string filenameOrSource, SoShaderObject.SourceTypes sourceType) {
					return SetShader(pos, filenameOrSource, sourceType, new SoComputeShader());
				}
				public SoTessellationControlShader SetTessellationControlShader(int pos, string filenameOrSource, SoShaderObject.SourceTypes sourceType) {
					return SetShader(pos, filenameOrSource, sourceType, new SoTessellationControlShader());
				}
				public SoTessellationEvaluationShader SetTessellationEvaluationShader(int pos, string filenameOrSource, SoShaderObject.SourceTypes sourceType) {
					return SetShader(pos, filenameOrSource, sourceType, new SoTessellationEvaluationShader());
				}
				public SoGeometryShader SetGeometryShader(int pos, string filenameOrSource, SoShaderObject.SourceTypes sourceType) {
					return SetShader(pos, filenameOrSource, sourceType, new SoGeometryShader());
				}
				public SoFragmentShader SetFragmentShader(int pos, string filenameOrSource, SoShaderObject.SourceTypes sourceType) {
					return SetShader(pos, filenameOrSource, sourceType, new SoFragmentShader());
				}
				public SoVertexShader SetVertexShader(int pos, string filenameOrSource, SoShaderObject.SourceTypes sourceType) {
					return SetShader(pos, filenameOrSource, sourceType, new SoVertexShader());
				}
				/// <summary>
				/// Same null-or-wrap pattern as GetFragmentShader, using Module1.dbuf and a cast to
				/// SoTessellationEvaluationShader.
				/// </summary>
				unsafe public SoTessellationEvaluationShader GetTessellationEvaluationShader(int pos) {
						_SoShaderProgram* _this; 
						_this = (_SoShaderProgram*)this.UnmanagedHandle.ToPointer();
						int _pos; 
						_pos = pos; 
						_SoTessellationEvaluationShader* _result; 
						_result = Module1.dbuf(_this, _pos);
						if(_result == null) {
							GC.KeepAlive(this); 
							return null;
						} else {
							SoNetBase returnObject = SoNetBase.GetUnknownInstance(_result, typeof(SoTessellationEvaluationShader));
							SoTessellationEvaluationShader returnCasted; 
							returnCasted = (SoTessellationEvaluationShader)returnObject;
							GC.KeepAlive(this); 
							return returnCasted;
						}
				}
				/// <summary>
				/// Same pattern, using Module1.dbud and SoGeometryShader.
				/// </summary>
				unsafe public SoGeometryShader GetGeometryShader(int pos) {
						_SoShaderProgram* _this; 
						_this = (_SoShaderProgram*)this.UnmanagedHandle.ToPointer();
						int _pos; 
						_pos = pos; 
						_SoGeometryShader* _result; 
						_result = Module1.dbud(_this, _pos);
						if(_result == null) {
							GC.KeepAlive(this); 
							return null;
						} else {
							SoNetBase returnObject = SoNetBase.GetUnknownInstance(_result, typeof(SoGeometryShader));
							SoGeometryShader returnCasted; 
							returnCasted = (SoGeometryShader)returnObject;
							GC.KeepAlive(this); 
							return returnCasted;
						}
				}
				/// <summary>
				/// Same pattern, using Module1.dbuc and SoVertexShader.
				/// </summary>
				unsafe public SoVertexShader GetVertexShader(int pos) {
						_SoShaderProgram* _this; 
						_this = (_SoShaderProgram*)this.UnmanagedHandle.ToPointer();
						int _pos; 
						_pos = pos; 
						_SoVertexShader* _result; 
						_result = Module1.dbuc(_this, _pos);
						if(_result == null) {
							GC.KeepAlive(this); 
							return null;
						} else {
							SoNetBase returnObject = SoNetBase.GetUnknownInstance(_result, typeof(SoVertexShader));
							SoVertexShader returnCasted; 
							returnCasted = (SoVertexShader)returnObject;
							GC.KeepAlive(this); 
							return returnCasted;
						}
				}
				/// <summary>
				/// Same pattern, using Module1.dbue and SoTessellationControlShader.
				/// </summary>
				unsafe public SoTessellationControlShader GetTessellationControlShader(int pos) {
						_SoShaderProgram* _this; 
						_this = (_SoShaderProgram*)this.UnmanagedHandle.ToPointer();
						int _pos; 
						_pos = pos; 
						_SoTessellationControlShader* _result; 
						_result = Module1.dbue(_this, _pos);
						if(_result == null) {
							GC.KeepAlive(this); 
							return null;
						} else {
							SoNetBase returnObject = SoNetBase.GetUnknownInstance(_result, typeof(SoTessellationControlShader));
							SoTessellationControlShader returnCasted; 
							returnCasted = (SoTessellationControlShader)returnObject;
							GC.KeepAlive(this); 
							return returnCasted;
						}
				}
				#endregion
			}
		}
	}
}
