/*
 * Inspects a SEG-Y file step by step on the console and then converts it with a reader configured
 * along the way. Run prints the text header and reads the binary header under the detected,
 * big-endian and little-endian byte orders before restoring the detected one. It then applies
 * custom trace-header byte positions and formats, prints chosen trace headers, survey ranges,
 * corner coordinates and trace lengths, and finally hands the reader to a SegYConverter for a
 * synchronous conversion with tile dimension 128. The public fields act as settings and must be
 * set before Run; ScanningCB reports scan progress and can stop it.
 */
using System;
using System.IO;
using IXLAVIK.VolumeViz.Readers;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.LDM.Converters;
using IXLAVIK.LDM.Readers;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor;

namespace SegYConverter
{
    public class SegYConverterMain
    {
        /// <summary>
        /// Public settings read by Run; each DEFINED_ flag decides whether its related settings are
        /// applied at all.
        /// </summary>
        public string SEGY_FILENAME;
        public string TARGET_FILENAME;
        public bool SEGY_TEXT_HEADER_ASCII = false;
        public bool DEFINED_SEGY_SX_BYTE_POS = false;
        public byte SEGY_SX_BYTE_POS;
        public byte SEGY_SY_BYTE_POS;
        public bool DEFINED_SEGY_RANGE_MIN = false;
        public byte SEGY_RANGE_MIN;
        public byte SEGY_RANGE_MAX;

        /// <summary>
        /// Set by Run from TARGET_FILENAME once the input file is known to exist; the window reads
        /// it to locate the converted volume.
        /// </summary>
        private string tagertFileName;
        public string TargetFileName
        {
            set { this.tagertFileName = value; }
            get { return this.tagertFileName; }
        }

        /// <summary>
        /// Header byte positions for the crossline and inline numbers, applied in Run to the CDP
        /// and TRACR attributes respectively.
        /// </summary>
        public byte SEGY_XLINE_BYTE_POS = 21;
        public byte SEGY_INLINE_BYTE_POS = 9;
        /// <summary>
        /// Sizes the per-trace arrays in Run and indexes SEGY_TraceToRead, so it must not exceed
        /// that array's six entries, which are 1-based trace numbers.
        /// </summary>
        public int SEGY_NUM_TR_TO_READ = 6;
        private int[] SEGY_TraceToRead = { 1, 2, 3, 68, 69, 135 };
        /// <summary>
        /// True by default, so Run makes both source-coordinate attributes read as 32-bit integers
        /// even when their byte positions are left as the reader reports them.
        /// </summary>
        public bool DEFINED_SEGY_SX_BYTE_FORMAT = true;
        public SoVRSegyTraceHeaderBytePosition.TraceByteFormats SEGY_SX_BYTE_FORMAT = SoVRSegyTraceHeaderBytePosition.TraceByteFormats.SEGY_INTEGER32_FORMAT;
        public SoVRSegyTraceHeaderBytePosition.TraceByteFormats SEGY_SY_BYTE_FORMAT = SoVRSegyTraceHeaderBytePosition.TraceByteFormats.SEGY_INTEGER32_FORMAT;

        /// <summary>
        /// Expands the environment variable in each sample path, giving the SEG-Y input and the
        /// target volume file name.
        /// </summary>
        public SegYConverterMain()
        {
            SEGY_FILENAME = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/VolumeViz/Waha8.sgy");
            TARGET_FILENAME = SbFileHelper.ExpandString("$OIVNETHOME/examples/data/VolumeViz/Waha8.ldm");

        }
        /// <summary>
        /// Static, so shared by every instance; ScanningCB returns ABORT only when this is true and
        /// progress passes 10, and Run clears it before converting.
        /// </summary>
        static private bool cbabort = false;
        /// <summary>
        /// Starts at -1 so the first callback always prints, since (int)(percent * 10) is never -1
        /// for progress at or above zero.
        /// </summary>
        static private int ipercentOld = -1;
        private SoVRSegyFileReader.SegyScanningResps ScanningCB(float percent, SoVRSegyFileReader reader)
        {
            // Prints only when progress moves by a tenth: percent 12.34 and 12.38 both give
            // ipercent 123, so the second is skipped, while 12.41 gives 124 and prints.
            int ipercent = (int)(percent * 10);
            if (ipercent != ipercentOld)
            {
                Console.WriteLine("scan: {0}", percent);
                ipercentOld = ipercent;
            }
            if ((cbabort == true) && (percent > 10.0f))
                return SoVRSegyFileReader.SegyScanningResps.ABORT;

            return SoVRSegyFileReader.SegyScanningResps.CONTINUE;
        }

        /// <summary>
        /// Runs the steps in order on one reader whose settings accumulate: byte order, byte
        /// positions, coordinate handedness and output type set here all carry into the conversion
        /// at the end. Returns early, converting nothing, when the input file is absent.
        /// </summary>
        public void Run()
        {
            if (!File.Exists(SEGY_FILENAME))
            {
                Console.WriteLine("File {0} not found. Convertion cancelled.", SEGY_FILENAME);
                return;
            }

            // set the target file name for this example
            TargetFileName = TARGET_FILENAME;

            // create a segy reader 
            SoVRSegyFileReader mySegYreader = new SoVRSegyFileReader();

            mySegYreader.SetFilename(SEGY_FILENAME);
            mySegYreader.ScanningProgressCallback = ScanningCB;
            
            // Set before the text header is fetched; the default false leaves the header treated
            // as not ASCII.
            mySegYreader.SetSegyTextHeaderAscii(SEGY_TEXT_HEADER_ASCII);
            string ebcdicASCII = mySegYreader.GetSegyTextHeader();

            SoVRSegyFileHeader binaryHeader;
            SoVRSegyFileReader.SegyByteOrders byteOrder;


            // step 1: text header

            Console.WriteLine("-- Step 1 -----------------------------------------------------------------------");

            // displaying segy text header info
            int len = ebcdicASCII.Length;
            // Prints the header as 80-character lines; a standard 3200-byte SEG-Y text header
            // gives 40 lines.
            for (int i = 0; i < len; i+=80)
            {
                Console.WriteLine(ebcdicASCII.Substring(i, 80));
            }


            //step 2.1 : binary header, byte order

            SoVRSegyFileReader.SegyByteOrders initByteOrder = mySegYreader.GetSegyByteOrder();

            // determine the good live sample format (big/little endian + format of sample)
            // we try the detected byte order, then big endian, then little endian
            for (int whichtest = 1; whichtest <= 3; whichtest++)
            {
                // Each pass changes the reader's byte order in place, which is why the detected
                // order is saved before the loop and restored after it.
                switch (whichtest)
                { 
                   case 2: mySegYreader.SetSegyByteOrder(SoVRSegyFileReader.SegyByteOrders.UNIX_BYTE_ORDER);
                            break;
                   case 3: mySegYreader.SetSegyByteOrder(SoVRSegyFileReader.SegyByteOrders.PC_BYTE_ORDER);
                            break;
                   case 1:
                            break;
                }

                // read binary header
                mySegYreader.GetSegyFileHeader(out binaryHeader, true);

                // Read back after the header so the printed order is the one actually in force for
                // this pass.
                byteOrder = mySegYreader.GetSegyByteOrder();


                // displaying info
                string[] formatString = {"Fixed point (1 bytes)",
                                         "Floating point (4 bytes)",
                                         "Fixed point (4 bytes)",
                                         "Fixed point (2 bytes)",
                                         "Fixed point w/ gain code (4 bytes)",
                                         "Floating point IEEE (4 bytes)",
                                         "Signed integer (1 byte)",
                                         "Not currently use",
                                         "Two's complement integer (1 byte)"};

                Console.WriteLine("-- Step 2.{0} ---------------------------------------------------------------------", whichtest);
                Console.WriteLine("Byte order: {0}", (byteOrder == SoVRSegyFileReader.SegyByteOrders.PC_BYTE_ORDER) ? "Little Endian (PC)" : "Big Endian (Workstation)");
                Console.WriteLine("Sample interval(us):    {0}", binaryHeader.Hdt);
                Console.WriteLine("Num. samples per trace: {0}", binaryHeader.Hns);
                string txtFormat = "";
                // Guards the table lookup: Format 5 prints "Floating point IEEE (4 bytes)", while
                // a Format outside 0 to 8 prints with an empty description.
                if (binaryHeader.Format >= 0 && binaryHeader.Format <= 8)
                {
                    txtFormat = formatString[(int)binaryHeader.Format];
                }
                Console.WriteLine("Data sample format:     {0} = {1}", binaryHeader.Format, txtFormat);
            }

            // restore init byte order (not scan again)
            mySegYreader.SetSegyByteOrder(initByteOrder);


            //step 2.2 : binary header, custom byte positions


            // custom bytepositions
            SoVRSegyTraceHeaderBytePosition customBytepositions = mySegYreader.GetSegyTraceHeaderBytePosition();
            int numTraces = mySegYreader.GetNumTraces();

            // One header slot per sampled trace, filled only after the custom byte positions are
            // set.
            SoVRSegyTraceIdHeader[] relevantTraceHeaders = new SoVRSegyTraceIdHeader[SEGY_NUM_TR_TO_READ];

            // set custom bytepositions
            customBytepositions.SetBytePosition(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_CDP, SEGY_XLINE_BYTE_POS);
            // Step 3 prints CDP as the crossline number and TRACR as the inline number, so these
            // two calls decide which header bytes feed each label: bytes 21 and 9 by default.
            customBytepositions.SetBytePosition(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_TRACR, SEGY_INLINE_BYTE_POS);
            // Off by default, leaving the source-coordinate positions as the reader reported them;
            // when on, the X and Y positions are replaced together.
            if (DEFINED_SEGY_SX_BYTE_POS)
            {
                customBytepositions.SetBytePosition(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_SX, SEGY_SX_BYTE_POS);
                customBytepositions.SetBytePosition(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_SY, SEGY_SY_BYTE_POS);
            }
            if (DEFINED_SEGY_SX_BYTE_FORMAT)
            {

                customBytepositions.SetByteFormat(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_SX, SEGY_SX_BYTE_FORMAT);
                customBytepositions.SetByteFormat(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_SY, SEGY_SY_BYTE_FORMAT);

            }

            // relaod reader bytepositions
            mySegYreader.SetSegyTraceHeaderBytePosition(customBytepositions);


            // test traces to check new values
            for (int i = 0; i < SEGY_NUM_TR_TO_READ; i++)
            {
                // Trace numbers in SEGY_TraceToRead are 1-based while the reader indexes from 0,
                // so trace 68 is read at index 67.
                mySegYreader.GetSegyTraceHeader(SEGY_TraceToRead[i] - 1, out relevantTraceHeaders[i]); 
            }

            
            // step 3 : trace headers

            // read some traces and display number of traces, values of various trace headers
            // try to find more relevant bytepositions (all trace headers have same value ...)

            Console.WriteLine("-- Step 3 -----------------------------------------------------------------------");

            {
                Console.WriteLine("Num traces: {0}", numTraces);

                for (int whichtrace = 0; whichtrace < SEGY_NUM_TR_TO_READ; whichtrace++)
                {
                    Console.WriteLine("Trace #{0}", SEGY_TraceToRead[whichtrace]);
                    // Each line shows the attribute's byte position in brackets, then its value
                    // taken from that trace's header through the custom positions.
                    Console.WriteLine("Crossline number [{0}] {1}", customBytepositions.GetBytePosition(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_CDP), customBytepositions.GetFieldValue(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_CDP, relevantTraceHeaders[whichtrace]));
                    Console.WriteLine("Inline number    [{0}] {1}", customBytepositions.GetBytePosition(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_TRACR), customBytepositions.GetFieldValue(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_TRACR, relevantTraceHeaders[whichtrace]));
                    Console.WriteLine("Coord. scaling   [{0}] {1}", customBytepositions.GetBytePosition(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_SCALCO), customBytepositions.GetFieldValue(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_SCALCO, relevantTraceHeaders[whichtrace]));
                    Console.WriteLine("Source coord. X  [{0}] {1}", customBytepositions.GetBytePosition(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_SX), customBytepositions.GetFieldValue(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_SX, relevantTraceHeaders[whichtrace]));
                    Console.WriteLine("Source coord. Y  [{0}] {1}", customBytepositions.GetBytePosition(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_SY), customBytepositions.GetFieldValue(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_SY, relevantTraceHeaders[whichtrace]));
                    Console.WriteLine("Delay rec. time  [{0}] {1}", customBytepositions.GetBytePosition(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_DELRT), customBytepositions.GetFieldValue(SoVRSegyTraceHeaderBytePosition.TraceAttributes.SEGY_DELRT, relevantTraceHeaders[whichtrace]));
                }

            }


            // step 4 : ranges

            // read crossline/inline range, range of Z, regularity, then data size needed to create ldm

            bool regular = mySegYreader.IsSegyRegular();

            // read crossline range, inline range and z-range
            {
                int crosslineMin, crosslineMax, crosslineStep;
                int inlineMin, inlineMax, inlineStep;
                int zMin, zMax, zStep;

                // Each range comes back as minimum, maximum and step through out parameters and is
                // only printed here.
                mySegYreader.GetCrosslineRange(out crosslineMin, out crosslineMax, out crosslineStep);
                mySegYreader.GetInlineRange(out inlineMin, out inlineMax, out inlineStep);
                mySegYreader.GetZRange(out zMin, out zMax, out zStep);

                Console.WriteLine("-- Step 4 -----------------------------------------------------------------------");
                Console.WriteLine("SegY regular: {0}", (regular ? "Yes" : "No"));
                Console.WriteLine("Crossline from {0} to {1} [{2}]", crosslineMin, crosslineMax, crosslineStep);
                Console.WriteLine("Inline    from {0} to {1} [{2}]", inlineMin, inlineMax, inlineStep);
                Console.WriteLine("Z (ms)    from {0} to {1} [{2}]", zMin, zMax, zStep);
            }


            // step 5 : coordinates plane

            // look theoretically for an inline/crossline/Z frame

            // read the three SegY coordinates (inline crossline value)
            // to guess in-plane and Z axis coordinates
            SbVec2d origin;     // (crossline/inline), (Z/crossline) or (inline/Z)
            SbVec2d lastC0, lastC1, lastC2;
            // Yields the origin P1, three further corner points and whether the
            // crossline/inline/time axes form a right-handed frame; the flag is stored on the
            // reader that later performs the conversion.
            bool directCoor = mySegYreader.GetP1P2P3Coordinates(out origin, out lastC0, out lastC1, out lastC2);
            mySegYreader.SetDirectCoorSys(directCoor);

            Console.WriteLine("-- Step 5 -----------------------------------------------------------------------");

            // info
            Console.WriteLine("P1 ({0}, {1})", origin[0], origin[1]);
            Console.WriteLine("Xline/Inline/Time axes {0} handed.", (directCoor ? "right" : "left"));
            // Printed as two rows, P4 beside P3 above P1 beside P2, with lastC2, lastC1 and lastC0
            // standing for P4, P3 and P2.
            Console.WriteLine("P4 ({0}, {1})   P3 ({2}, {3})", lastC2[0], lastC2[1], lastC1[0], lastC1[1]);
            Console.WriteLine("P1 ({0}, {1})   P2 ({2}, {3})", origin[0], origin[1], lastC0[0], lastC0[1]);


            // step 6 : trace nsamples/length

            int[] tracelen = new int[SEGY_NUM_TR_TO_READ];
            SbNativeArray<byte> tracedata;
            for (int i = 0; i < SEGY_NUM_TR_TO_READ; i++)
            {
               // Only the returned length is kept; tracedata is overwritten by each call and not
               // used afterwards.
               tracelen[i] = mySegYreader.GetSegyTraceData(SEGY_TraceToRead[i] - 1, out tracedata);
            }


            Console.WriteLine("-- Step 6 -----------------------------------------------------------------------");
            for (int i = 0; i < SEGY_NUM_TR_TO_READ; i++)
            {
                Console.WriteLine("Trace #{0}, length={1}", SEGY_TraceToRead[i], tracelen[i]);
            }


            /// value type > 255
            if (DEFINED_SEGY_RANGE_MIN)
            {
                // Applied before GetDataChar, so the type printed below is UNSIGNED_SHORT when the
                // flag is on; by default the reader's own type is reported.
                mySegYreader.SetOutputDataType(true, SoDataSet.DataTypes.UNSIGNED_SHORT);
            }
            
            // dimension of L.D.M.
            SbBox3f sizes;
            SoDataSet.DataTypes type;
            SbVec3i32 dims;
            mySegYreader.GetDataChar(out sizes, out type, out dims);

            Console.WriteLine("---------------------------------------------------------------------------------");
            Console.WriteLine(" size = {0} {1} {2} - {3} {4} {5}", sizes.Min[0], sizes.Min[1], sizes.Min[2], sizes.Max[0], sizes.Max[1], sizes.Max[2]);
            Console.WriteLine(" type = {0}", type);
            Console.WriteLine(" dim  = {0} {1} {2}", dims[0], dims[1], dims[2]);
            Console.WriteLine("---------------------------------------------------------------------------------");


            // convert

            cbabort = false;

            // The converter receives this same reader, so every byte order, position, handedness
            // and type set above governs the conversion.
            SegYConverter conv = new SegYConverter();
            conv.SetReader(mySegYreader);

            // force tile size
            SoConverterParameters parameters = new SoConverterParameters();
            // The input name is set too, although GetReader ignores it and returns the configured
            // reader.
            parameters.SetTileDim(128);
            parameters.SetInputFileName(SEGY_FILENAME);

            // launch a synchronous conversion
            conv.Convert(parameters);
        }
    }
}
