namespace IXLAVIK.Inventor.Win.Viewers
{
using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Nodes;

	/// <summary>
	/// The viewer's camera, its home position and viewing mode, and its start and finish events.
	/// </summary>
	public partial class SoWinViewer
	{
		/// <summary>
		/// Raised when the user starts moving the camera.
		/// </summary>
		public event ViewerCB StartViewing
		{
			add { startViewing += value; }
			remove { startViewing -= value; }
		}

		/// <summary>
		/// Raised when the user stops moving the camera.
		/// </summary>
		public event ViewerCB FinishViewing
		{
			add { finishViewing += value; }
			remove { finishViewing -= value; }
		}

		/// <summary>
		/// Moves the camera so that the whole scene graph is seen.
		/// </summary>
		public unsafe void ViewAll()
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->viewAll();
		}

		/// <summary>
		/// Viewing mode on: the mouse moves the camera. Off: events go to the scene graph.
		/// </summary>
		public unsafe void SetViewing([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->setViewing((!flag) ? 0 : 1);
		}

		/// <summary>
		/// Sets the camera the viewer edits (the one it made itself is used until then).
		/// </summary>
		public unsafe void SetCamera(SoCamera cam)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->setCamera((global::SoCamera*)SoNetBase.GetUnmanagedHandle(cam).ToPointer());
			GC.KeepAlive(cam);
		}

		/// <summary>
		/// Remembers the camera's current position as its home position.
		/// </summary>
		public unsafe void SaveHomePosition()
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->saveHomePosition();
		}

		/// <summary>
		/// Puts the camera back at its home position.
		/// </summary>
		public unsafe void ResetToHomePosition()
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->resetToHomePosition();
		}

		/// <summary>
		/// Sets the stereo balance; isRatio tells whether balance is a ratio of the distance to the
		/// focal point rather than a distance.
		/// </summary>
		public unsafe void SetStereoBalance(float balance, [MarshalAs(UnmanagedType.U1)] bool isRatio)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->setStereoBalance(balance, (!isRatio) ? 0 : 1);
		}
	}
}
