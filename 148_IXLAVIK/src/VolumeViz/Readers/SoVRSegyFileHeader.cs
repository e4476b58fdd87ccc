/*
 * Declares the fields of the 400-byte SEG-Y binary file header in that header's order and widths.
 * The order and types set every offset, so changing one shifts all later fields. The getters
 * return stored values as they are, with no byte-order conversion.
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
    public struct SoVRSegyFileHeader
    {
        private int jobid;
        private int lino;
        private int reno;
        private short ntrpr;
        private short nart;
        /// <summary>
        /// Offset 16 follows three ints (12 bytes) and two shorts (4 bytes).
        /// </summary>
        private ushort hdt;
        private ushort dto;
        private ushort hns;
        private ushort nso;
        private short format;
        private short fold;
        private short tsort;
        private short vscode;
        private short hsfs;
        private short hsfe;
        private short hslen;
        private short hstyp;
        private short schn;
        private short hstas;
        private short hstae;
        private short htatyp;
        private short hcorr;
        private short bgrcv;
        private short rcvm;
        private short mfeet;
        private short polyt;
        private short vpol;
        /// <summary>
        /// Spans offsets 60 to 299, after 12 bytes of ints and 24 two-byte fields.
        /// </summary>
        private ReservedHeaderBlock hunass1;
        private ushort formatRevisionNumber;
        private short fixedLengthTraceFlag;
        private short numTextHeaderExt;
        /// <summary>
        /// Covers offsets 306 to 399, so the field sizes total 400 bytes.
        /// </summary>
        private ReservedHeaderTailBlock hunass2;

        /// <summary>
        /// Sample interval in microseconds.
        /// </summary>
        public ushort Hdt { get { return hdt; } }

        /// <summary>
        /// Number of samples per trace.
        /// </summary>
        public ushort Hns { get { return hns; } }

        /// <summary>
        /// Data sample format code.
        /// </summary>
        public short Format { get { return format; } }
    }
}
