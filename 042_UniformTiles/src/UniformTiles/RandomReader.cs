/*
 * Generates a cubic volume of unsigned bytes tile by tile instead of reading a file, each tile
 * holding one random value. GetDataChar reports the extent, type and dimensions and computes the
 * tile byte count ReadTile relies on, so it must run before any tile is read. The constructor flag
 * picks the buffer kind in ReadTile and the pair GetTileMinMax returns.
 */
using System;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.LDM;
using IXLAVIK.LDM.Tiles;
using IXLAVIK.LDM.Readers;
using IXLAVIK.LDM.Nodes;


namespace UniformTiles
{
    public class RandomReader : SoVolumeReader
    {

        SoDataSet.DataTypes m_type;
        SbVec3i32 m_dim;
        SbVec3i32 m_tileDim;
        bool m_doUniform;
        int m_tileBytes;
        Random rand;

        public RandomReader(bool doUniform, SbVec3i32 dim) : base()
        {
            m_type = SoDataSet.DataTypes.UNSIGNED_BYTE;
            m_dim = dim;
            m_tileDim = new SbVec3i32(64, 64, 64);
            m_doUniform = doUniform;

            rand = new Random();

            this.DataConverted = true;
        }

        public override SoVolumeReader.ReadErrors GetDataChar(out SbBox3f size, out SoDataSet.DataTypes type, out SbVec3i32 dim)
        {
            size = new SbBox3f(0, 0, 0, m_dim[0], m_dim[1], m_dim[2]);
            type = m_type;
            dim = m_dim;

            // One byte per voxel, so a 64×64×64 tile needs 262144 bytes; before this runs the
            // count is 0.
            m_tileBytes = m_tileDim[0] * m_tileDim[1] * m_tileDim[2];
            return ReadErrors.RD_NO_ERROR;
        }

        public override bool GetTileSize(out SbVec3i32 size)
        {
            size = m_tileDim;
            return true;
        }

        public override SoBufferObject ReadTile(int index, SbBox3i32 tilePosition)
        {
            SoCpuBufferObject cpuData = null;
            // Drawn anew on every call, so reading the same tile twice can give different values;
            // the byte cast truncates, e.g. 254.7 becomes 254.
            double value = rand.NextDouble()*255;
           
            if (m_doUniform)
            {
                cpuData = new SoCpuBufferUniform(value, new SbDataType(SbDataType.DataTypes.UNSIGNED_BYTE));
            }
            else
            {
                // Both branches yield a constant tile; this one writes every byte instead of
                // describing it by one value.
                cpuData = new SoCpuBufferObject();
                cpuData.SetSize((ulong)m_tileBytes);
                SbNativeArray<byte> buffer1 = cpuData.Map(SoBufferObject.AccessModes.SET);

                for (int i = 0; i < m_tileBytes; ++i)
                {
                    buffer1[i] = (byte)value;
                }

                cpuData.Unmap();           
            }

            return cpuData;

        }

        public override void GetSubSlice(SbBox2i32 subSlice, int sliceNumber, SbNativeArray<byte> data )
        {
           
        }

        public override SbVec2d GetTileMinMax(int fileId)
        {
            if (m_doUniform)
                return new SbVec2d (0.0, 0.0);
            else
                return new SbVec2d(-1.0, 1.0);
        }
    }

    }
