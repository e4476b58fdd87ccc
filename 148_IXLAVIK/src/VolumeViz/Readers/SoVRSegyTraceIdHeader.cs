/*
 * Declares the fields of the 240-byte SEG-Y trace header in that header's order and widths. Ints
 * and shorts fall so that every int starts on a four-byte boundary and no padding arises. The
 * struct declares no accessors, so it only describes the layout. Changing any field's type or
 * order shifts every later offset.
 */
using IXLAVIK;
using IXLAVIK.Internal;
using IXLAVIK.Util;
using IXLAVIK.Inventor;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

#nullable disable

namespace IXLAVIK.VolumeViz.Readers
{
    public struct SoVRSegyTraceIdHeader
    {
        private int tracl;
        private int tracr;
        private int fldr;
        private int tracf;
        private int ep;
        private int cdp;
        private int cdpt;
        private short trid;
        private short nvs;
        private short nhs;
        private short duse;
        /// <summary>
        /// Offset 36 follows seven ints (28 bytes) and four shorts (8 bytes).
        /// </summary>
        private int offset;
        private int gelev;
        private int selev;
        private int sdepth;
        private int gdel;
        private int sdel;
        private int swdep;
        private int gwdep;
        private short scalel;
        private short scalco;
        /// <summary>
        /// Offset 72 follows eight more ints from offset 36 and two shorts.
        /// </summary>
        private int sx;
        private int sy;
        private int gx;
        private int gy;
        private short counit;
        private short wevel;
        private short swevel;
        private short sut;
        private short gut;
        private short sstat;
        private short gstat;
        private short tstat;
        private short laga;
        private short lagb;
        private short delrt;
        private short muts;
        private short mute;
        /// <summary>
        /// Offset 114 is the fourteenth two-byte field counted from offset 88.
        /// </summary>
        private ushort ns;
        private ushort dt;
        private short gain;
        private short igc;
        private short igi;
        private short corr;
        private short sfs;
        private short sfe;
        private short slen;
        private short styp;
        private short stas;
        private short stae;
        private short tatyp;
        private short afilf;
        private short afils;
        private short nofilf;
        private short nofils;
        private short lcf;
        private short hcf;
        private short lcs;
        private short hcs;
        private short year;
        private short day;
        private short hour;
        private short minute;
        private short sec;
        private short timbas;
        private short trwf;
        private short grnors;
        private short grnofr;
        private short grnlof;
        private short gaps;
        private short otrav;
        /// <summary>
        /// Offset 180 comes after 46 two-byte fields that start at offset 88.
        /// </summary>
        private int cdpX;
        private int cdpY;
        private int inlineNumber;
        private int crosslineNumber;
        private int shotPointNumber;
        private short shotPointScale;
        private short tvmu;
        /// <summary>
        /// Offset 204 is already four-byte aligned after the two preceding shorts, so no padding is
        /// inserted.
        /// </summary>
        private int transductionConstantM;
        private short transductionConstantP;
        private short transductionUnits;
        private short dtid;
        private short tscale;
        /// <summary>
        /// Covers offsets 216 to 239, which brings the struct to 240 bytes.
        /// </summary>
        private ReservedTraceHeaderBlock unass;
    }
}
