/*
 * Converts an Inventor scene file named on the command line into a binary STL file beside it. Main
 * prints usage when there are no arguments or the first is "-h", stops if reading returns null,
 * then configures a write action and applies it to the root.
 */
using System;
using System.IO;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.IO;
using IXLAVIK.Inventor.IO.STL;
using IXLAVIK.Inventor.Nodes;

namespace IvToSTL {
class Program {

    static void Main(string[] args) {
        if (args.Length == 0 || args[0].Equals("-h")) {
            Console.WriteLine("Inventor To STL File Format Converter");
            Console.WriteLine("Usage: IvToSTL [filename]");
            Console.WriteLine("Copyright Northwind Graphics");
            return;
        }
        SoSeparator root = InventorTools.SceneGraph.ReadFile(args[0]);
        if (root == null) {
            Console.WriteLine("Error reading {0}", args[0]);
            return;
        }
        // The extension is appended rather than replaced, so "model.iv" becomes "model.iv.stl".
        string stlFileName = args[0] + ".stl";
        Console.WriteLine("Converting {0} to {1} ...", args[0], stlFileName);
        SoSTLWriteAction root_write = new SoSTLWriteAction();
        // The file name and binary mode are set before Apply, which does the writing.
        root_write.SetOutputFileName(stlFileName);
        root_write.SetBinaryOutput(true);
        root_write.Apply(root);
        Console.WriteLine("Done.");
    }
}
}
