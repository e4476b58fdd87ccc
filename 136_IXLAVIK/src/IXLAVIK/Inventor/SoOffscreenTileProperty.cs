/*
 * Read-only view of one rendered tile: its origin, size and tile count, plus a raw byte buffer and
 * its length, exposed through properties and a native-array wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using IXLAVIK.Inventor.Collections;
using IXLAVIK.Inventor.Generic;

namespace IXLAVIK.Inventor 
{
    /// <summary>
    /// Sequential layout keeps the five fields in declared order, so reordering them changes the
    /// memory layout; no member writes them, so their values come only from wherever the struct is
    /// filled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SoOffscreenTileProperty
    {
        private SbVec2i32 m_origin;
        private SbVec2i32 m_size;
        private unsafe Byte* m_buffer;
        private Int32 m_tileCount;
        private Int32 m_bufferSize;
        
        [Obsolete("Use Origin property instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SbVec2i32 GetOrigin() 
        {
            return m_origin;
        }
    
        public SbVec2i32 Origin
        {
            get { return m_origin; }
        }

        [Obsolete("Use Size property instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SbVec2i32 GetSize() 
        {
            return m_size;
        }
    
        public SbVec2i32 Size
        {
            get { return m_size; }
        }        
    
        public unsafe SbNativeArray<Byte> GetBuffer()
        {
            // Wraps m_buffer with m_bufferSize as its length; on a default struct this is a null
            // pointer with length 0.
            return  SbNativeArrayFactory<Byte>.CreateInstance(m_buffer, (long)m_bufferSize, false);
        }
        [Obsolete("Use TileCount property instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Int32 GetTileCount()
        {
            return m_tileCount;
        }
    
        public Int32 TileCount
        {
            get { return m_tileCount; }
        }        
    }
}
