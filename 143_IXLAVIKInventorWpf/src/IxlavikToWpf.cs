/*
 * Ties the cleanup of native rendering state to the WPF dispatcher. Calling Dispose runs
 * ReleaseResources at once on the calling thread. The false path of Dispose(bool) queues that same
 * release on the application's dispatcher instead. The class also records a transparency type and
 * reads the multisample count from the Direct3D 9 renderer it points to.
 */
namespace IXLAVIK.Inventor.Wpf
{
using System;
using System.Windows;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using System.Runtime.ExceptionServices;



    internal partial class IxlavikToWpf : IDisposable
    {

        #region Private methods
        /// <summary> Clean up any resources being used. </summary>
        /// <param name="disposing"> <c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // True comes from the public Dispose; false takes the deferred path below.
            if (disposing)
            {
                DisposeManagedResources();
            }
            else
            {
                // Finalize code.
                DisposeNativeResources();
            }
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Dispose of global resources.
        /// </summary>
        unsafe void DisposeManagedResources()
        {
            DisposeInternal(true);
            GC.SuppressFinalize(this);
        }

        unsafe void DisposeNativeResources()
        {
            DisposeInternal(false);
        }

        /// <summary>
        /// Only stores the value; this code does not apply it anywhere.
        /// </summary>
        internal void SetTransparencyType(SoTransparencyType.TransparencyTypes type)
        {
            m_transparencyType = type;
        }

        internal unsafe int GetMultiSampleCount()
        {
            // Reads from the renderer held in m_glToDx, which starts as null.
            return Module1.getMultiSampleCount(m_glToDx);
        }

        /// <summary>
        /// Dispose of global resources.
        /// </summary>
        protected void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if (disposingManaged)
            {
                ReleaseResources();
            }
            else
            {
                // With no current WPF Application, nothing is queued and the release is skipped.
                Application app = Application.Current;
                if (null != app)
                {
                    // BeginInvoke returns at once, so the release runs later, when the dispatcher
                    // processes the queued call.
                    app.Dispatcher.BeginInvoke(new Action(ReleaseResources));
                }
            }
        }

        /// <summary>
        /// Dispose of global resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
        /// <summary>
        /// Raw native pointers, both null until assigned; the GC does not free what they point to.
        /// </summary>
        unsafe SoGLContext* m_glContext = null;
        unsafe IxlavikDirect3D9Renderer* m_glToDx = null;
        SoTransparencyType.TransparencyTypes m_transparencyType;
    }
}
