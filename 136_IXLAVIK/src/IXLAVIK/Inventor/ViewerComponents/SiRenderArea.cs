namespace IXLAVIK.Inventor.ViewerComponents
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Nodes;
using System.ComponentModel;

	/// <summary>
	/// An interactive or still renderer, working on a window.
	/// </summary>
	public interface SiRenderArea
	{
		/// <summary>
		/// Render-event argument class.
		/// </summary>
		public struct RenderEventArg
		{

#pragma warning disable 169
			IntPtr m_source;
#pragma warning restore 169
		}

		/// <summary>
		/// The render start event to add user render actions at the beginning of the render process.
		/// </summary>
		event EventHandler<RenderEventArg> StartRender;

		/// <summary>
		/// Defines the clear policies.
		/// </summary>
		enum ClearPolicies
		{
			/// <summary>
			/// Let the viewer handle clearing automatically.
			/// </summary>
			NONE,
			/// <summary>
			/// Just clear the color buffer.
			/// </summary>
			COLORBUFFER,
			/// <summary>
			/// Just clear the depth buffer.
			/// </summary>
			DEPTHBUFFER,
			/// <summary>
			/// Clear both color and depth buffers.
			/// </summary>
			COLORBUFFER_AND_DEPTHBUFFER
		}

		/// <summary>
		/// Cause the renderer to render/refresh itself.
		/// </summary>
		/// <returns>The render status.</returns>
		RenderStatus Render();

		/// <summary>
		/// Members take implicit values ABORTED=0, INTERACTIVE=1, STILL=2. Inserting or reordering
		/// members changes those numbers for any code that stores or compares them as integers. The
		/// same holds for ClearPolicies, where NONE=0.
		/// </summary>
		enum RenderStatus
		{
			/// <summary>
			/// Render aborted.
			/// </summary>
			ABORTED,
			/// <summary>
			/// An interactive render, not intended to be used in the final rendering.
			/// </summary>
			INTERACTIVE,
			/// <summary>
			/// A still render, intended to be used in final rendering.
			/// </summary>
			STILL,
			/// <summary>
			/// Nothing was rendered yet.
			/// </summary>
			NothingToDo
		}

		/// <summary>
		/// Resizes/sets the window size.
		/// </summary>
		/// <remarks>You should call this routine after resizing the render area’s container, such as a window.</remarks>
		/// <param name="size"></param>
		void SetSize(SbVec2i32 size);

		/// <summary>
		/// Retruns the window size.
		/// </summary>
		/// <returns>SbVec2i32.</returns>
		SbVec2i32 GetSize();

		/// <summary>
		/// Sets the scene graph to be rendered.
		/// </summary>
		/// <param name="newScene"></param>
		void SetSceneGraph(SoNode newScene);

		/// <summary>
		/// Returns the scene graph being rendered.
		/// </summary>
		/// <returns>SoNode.</returns>
		SoNode GetSceneGraph();

		/// <summary>
		/// Sets color that's drawn between the viewport's border and the viewport itself.
		/// </summary>
		/// <param name="color"></param>
		void SetClearColor(SbColorRGBA color);

		/// <summary>
		/// Returns the current clear color between the viewport's border (GetSize()) and the viewport itself.
		/// </summary>
		/// <returns>SbColorRGBA.</returns>
		SbColorRGBA GetClearColor();

		/// <summary>
		/// Sets the buffers to be cleared during render.
		/// </summary>
		/// <param name="policy"></param>
		void SetClearPolicy(ClearPolicies policy);

		/// <summary>
		/// Returns the buffers to be cleared during render.
		/// </summary>
		/// <returns>The clear policy.</returns>
		ClearPolicies GetClearPolicy();

		/// <summary>
		/// Sets clear depth value (Z-value set when clearing the depth buffer).
		/// </summary>
		/// <param name="depth"></param>
		void SetClearDepth(float depth);

		/// <summary>
		/// Returns the clear depth value.
		/// </summary>
		/// <returns>float - The clear depth.</returns>
		float GetClearDepth();
	}

	/// <summary>
	/// Defines an interface for offscreen anti-aliasing.
	/// </summary>
	public interface SiRenderAreaAntialiasing
	{

				/// <summary>
		/// Gets the anti-aliasing quality.
		/// </summary>
		/// <returns></returns>
		float GetAntialiasingQuality();

		/// <summary>
		/// Sets the anti-aliasing mode.
		/// </summary>
		/// <param name="mode">The mode.</param>
		void SetAntialiasingMode( SoSceneManager.AntialiasingModes mode );

		/// <summary>
		/// Gets the anti-aliasing mode.
		/// </summary>
		/// <returns>SoSceneManager.AntialiasingModes.</returns>
		SoSceneManager.AntialiasingModes GetAntialiasingMode();

		/// <summary>
		/// Sets the anti-aliasing quality.
		/// </summary>
		/// <param name="quality">The quality.</param>
		void SetAntialiasingQuality( float quality );
	}

	/// <summary>
	/// Size=16 fixes the struct at 16 bytes even though the declared field takes only 8. The extra
	/// 8 bytes are padding that managed code never touches. Keep the size in step with the native
	/// layout this placeholder stands for.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Size = 16 )]
	[NativeCppClass]
	internal struct SiRenderAreaAntialiasingInterfaceProxy
	{
#pragma warning disable 169
		private long m_native;
#pragma warning restore 169
	};

	/// <summary>
	/// Defines an interface interactive rendering.
	/// </summary>
	public interface SiRenderAreaInteractive
	{
		/// <summary>
		/// Processes events to the render area.
		/// </summary>
		/// <param name="eventList"></param>
		/// <returns>bool - <c>true</c> if event is handled, <c>false</c> otherwise.</returns>
		[return: MarshalAs( UnmanagedType.U1 )]
		bool ProcessEvents( IList<SoEvent> eventList );

		/// <remarks>Obsolete function. Use SoInteractiveComplexity node instead.</remarks>
		/// <param name="mode"></param>
		[ Obsolete( "Obsolete since Open Inventor 101.0.0.0. Use SoInteractiveComplexity node instead." ) ]
		[EditorBrowsable(EditorBrowsableState.Never)]
		void SetInteractiveMode( SoInteractiveComplexity.InteractiveModes mode );

		/// <summary>
		/// Returns the current interactive mode.
		/// </summary>
		/// <remarks>Obsolete function. Use SoInteractiveComplexity node instead.</remarks>
		/// <returns>The interactive mode.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Obsolete since Open Inventor 101.0.0.0. Use SoInteractiveComplexity node instead.")]
		SoInteractiveComplexity.InteractiveModes GetInteractiveMode();

		/// <summary>
		/// Processes an event to the render area.
		/// </summary>
		/// <param name="event"></param>
		/// <returns></returns>
		[return: MarshalAs( UnmanagedType.U1 )]
		bool ProcessEvent ( SoEvent @event );

	}

	/// <summary>
	/// This proxy uses the same fixed 16-byte layout as the antialiasing proxy. The size comes from
	/// the attribute, not from the field.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Size = 16 )]
	[NativeCppClass]
	internal struct SiRenderAreaInteractiveInterfaceProxy
	{
#pragma warning disable 169
		private long m_native;
#pragma warning restore 169
	};

	/// <summary>
	/// The base render-area proxy is also 16 bytes. Changing Size here alters how much memory each
	/// value of this struct occupies when copied or embedded.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Size = 16 )]
	[NativeCppClass]
	internal struct SiRenderAreaInterfaceProxy
	{
#pragma warning disable 169
		/// <summary>
		/// This field is a placeholder and is never accessed. Only its position at offset 0 and the
		/// declared total size matter.
		/// </summary>
		private long m_native;
#pragma warning restore 169
	};

	/// <summary>
	/// Defines an interface for stereo mode.
	/// </summary>
	public interface SiRenderAreaStereo
	{
		/// <summary>
		/// Returns TRUE if stereo is enabled.
		/// </summary>
		/// <returns>bool</returns>
		[return: MarshalAs( UnmanagedType.U1 )]
		bool IsStereoActivated();

		/// <summary>
		/// Sets the stereo parameters.
		/// </summary>
		/// <param name="parameters">The stereo parameters <see cref="SoStereoParameters"/></param>
		void SetStereoParameters( SoStereoParameters parameters );

		/// <summary>
		/// Returns the stereo parameters.
		/// </summary>
		/// <returns>SoStereoParameters</returns>
		SoStereoParameters GetStereoParameters();

		/// <summary>
		/// Activates/deactivates stereo.
		/// </summary>
		/// <param name="activate">bool</param>
		void ActivateStereo( [MarshalAs( UnmanagedType.U1 )] bool activate );
	}

	/// <summary>
	/// The stereo proxy shares the fixed 16-byte layout. Adding fields beyond 16 bytes would make
	/// the struct larger than the declared Size.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Size = 16 )]
	[NativeCppClass]
	internal struct SiRenderAreaStereoInterfaceProxy
	{
#pragma warning disable 169
		private long m_native;
#pragma warning restore 169
	};

	/// <summary>
	/// Defines an interface for anti-aliasing still-state.
	/// </summary>
	public interface SiRenderAreaStillSuperSampling
	{
		/// <summary>
		/// Gets the still super sampling delay.
		/// </summary>
		uint GetStillSuperSamplingDelay();

		/// <summary>
		/// Sets the still super sampling quality.
		/// </summary>
		/// <param name="quality">The quality.</param>
		void SetStillSuperSamplingQuality( float quality );

		/// <summary>
		/// Gets the still super sampling quality.
		/// </summary>
		/// <returns></returns>
		float GetStillSuperSamplingQuality();

		/// <summary>
		/// Sets the still state super sampling delay.
		/// </summary>
		/// <param name="delay">The delay.</param>
		void SetStillSuperSamplingDelay(uint delay);
	}

	/// <summary>
	/// The still-supersampling proxy is held at exactly 16 bytes by the attribute.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Size = 16 )]
	[NativeCppClass]
	internal struct SiRenderAreaStillSuperSamplingInterfaceProxy
	{
#pragma warning disable 169
		/// <summary>
		/// This field is never read in managed code. Its presence plus the Size attribute define
		/// the layout.
		/// </summary>
		private long m_native;
#pragma warning restore 169
	};

	/// <summary>
	/// Provides a convenient interface for overriding the transparency of the area's scene graph.
	/// </summary>
	public interface SiRenderAreaTransparency
	{
		/// <summary>
		/// Sets transparency type.
		/// </summary>
		/// <param name="type"></param>
		void SetTransparencyType( SoGLRenderAction.TransparencyTypes type );

		/// <summary>
		/// Returns the current transparency type.
		/// </summary>
		/// <returns></returns>
		SoGLRenderAction.TransparencyTypes GetTransparencyType();
	}

	/// <summary>
	/// The transparency proxy has the same 16-byte fixed layout as its sibling proxies.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Size = 16 )]
	[NativeCppClass]
	internal struct SiRenderAreaTransparencyInterfaceProxy
	{
#pragma warning disable 169
		private long m_native;
#pragma warning restore 169
	};
}
