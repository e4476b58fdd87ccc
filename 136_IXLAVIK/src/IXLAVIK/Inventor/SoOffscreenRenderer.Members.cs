namespace IXLAVIK.Inventor
{
    using System;
    using System.Runtime.InteropServices;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Image;

    /// <summary>
    /// The members of SoOffscreenRenderer that its overloads and the programs ask for:
    /// the viewport, tiling, sharing and background settings, and the writers of the rendered image.
    /// </summary>
    public unsafe partial class SoOffscreenRenderer
    {
        public void SetViewportRegion(SbViewportRegion region)
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            global::Module1.SoOffscreenRenderer_setViewportRegion((global::SoOffscreenRenderer*)(void*)unmanagedPointer, (global::SbViewportRegion*)&region);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the largest tile rendered at once; larger images are rendered in tiles of this size.
        /// </summary>
        public void SetMaxTileSize(SbVec2s maxTile)
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            Module1.SoOffscreenRenderer_setMaxTileSize((global::SoOffscreenRenderer*)(void*)unmanagedPointer, (global::SbVec2s*)&maxTile);
            GC.KeepAlive(this);
        }

        public void SetShareContext(SbGLShareContext shareContext)
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            Module1.SoOffscreenRenderer_setShareContext((global::SoOffscreenRenderer*)(void*)unmanagedPointer, (global::SbGLShareContext*)&shareContext);
            GC.KeepAlive(this);
        }

        public void SetBackgroundColor(SbColor color)
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            Module1.SoOffscreenRenderer_setBackgroundColor((global::SoOffscreenRenderer*)(void*)unmanagedPointer, (global::SbColor*)&color);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Writes the rendered image as JPEG with the given quality (0 to 1); true if it was written.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool WriteToJPEG(string filename, float quality)
        {
            IntPtr hGlobalFilename = filename != null ? Marshal.StringToHGlobalAnsi(filename) : IntPtr.Zero;
            bool result = Module1.SoOffscreenRenderer_writeToJPEG((global::SoOffscreenRenderer*)(void*)this.UnmanagedHandle, (sbyte*)(void*)hGlobalFilename, quality) != 0;
            Marshal.FreeHGlobal(hGlobalFilename);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool WriteToTIFF(string filename, SoOffscreenRenderer.TIFFCompressionModes compressionType)
        {
            IntPtr hGlobalFilename = filename != null ? Marshal.StringToHGlobalAnsi(filename) : IntPtr.Zero;
            bool result = Module1.SoOffscreenRenderer_writeToTIFF((global::SoOffscreenRenderer*)(void*)this.UnmanagedHandle, (sbyte*)(void*)hGlobalFilename, (int)compressionType) != 0;
            Marshal.FreeHGlobal(hGlobalFilename);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool WriteToPNG(string filename)
        {
            IntPtr hGlobalFilename = filename != null ? Marshal.StringToHGlobalAnsi(filename) : IntPtr.Zero;
            bool result = Module1.SoOffscreenRenderer_writeToPNG((global::SoOffscreenRenderer*)(void*)this.UnmanagedHandle, (sbyte*)(void*)hGlobalFilename) != 0;
            Marshal.FreeHGlobal(hGlobalFilename);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool WriteToRGB(string filename)
        {
            IntPtr hGlobalFilename = filename != null ? Marshal.StringToHGlobalAnsi(filename) : IntPtr.Zero;
            bool result = Module1.SoOffscreenRenderer_writeToRGB((global::SoOffscreenRenderer*)(void*)this.UnmanagedHandle, (sbyte*)(void*)hGlobalFilename) != 0;
            Marshal.FreeHGlobal(hGlobalFilename);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Writes the rendered image as PostScript, printed at the given size in inches.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool WriteToPostScript(string filename, SbVec2f printSize)
        {
            IntPtr hGlobalFilename = filename != null ? Marshal.StringToHGlobalAnsi(filename) : IntPtr.Zero;
            bool result = Module1.SoOffscreenRenderer_writeToPostScript((global::SoOffscreenRenderer*)(void*)this.UnmanagedHandle, (sbyte*)(void*)hGlobalFilename, (global::SbVec2f*)&printSize) != 0;
            Marshal.FreeHGlobal(hGlobalFilename);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Writes the rendered image with the given raster image writer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool WriteToRaster(string filename, SoRasterImageRW rasterImageRW)
        {
            IntPtr hGlobalFilename = filename != null ? Marshal.StringToHGlobalAnsi(filename) : IntPtr.Zero;
            bool result = Module1.SoOffscreenRenderer_writeToRaster((global::SoOffscreenRenderer*)(void*)this.UnmanagedHandle, (sbyte*)(void*)hGlobalFilename, (global::SoRasterImageRW*)(void*)SoNetBase.GetUnmanagedHandle(rasterImageRW)) != 0;
            Marshal.FreeHGlobal(hGlobalFilename);
            GC.KeepAlive(rasterImageRW);
            GC.KeepAlive(this);
            return result;
        }
    }
}
