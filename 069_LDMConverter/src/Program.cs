using System;
using System.Reflection;

namespace LDMConverter
{
   /// <summary>
   /// LDMConverter is a command line tool which converts an existing volume dataset 
   /// into the LDM format.
   /// </summary>
   class Program
   {
      [STAThread]
      static int Main(string[] args)
      {
         IXLAVIK.VolumeViz.Converters.SoVolumeConverter converter = new IXLAVIK.VolumeViz.Converters.SoVolumeConverter();

         // One extra slot so the executable path can sit at index 0 ahead of the user's arguments,
         // matching the C-style argc/argv layout that Create parses.
         string[] arguments = new string[args.Length + 1];
         int i = 1;

         // Program name goes first; user arguments start at index 1.
         arguments[0] = Assembly.GetExecutingAssembly().Location;

         foreach (string val in args)
         {
            arguments[i++] = val;
         }

         IXLAVIK.LDM.Converters.SoConverterParameters parameters = IXLAVIK.LDM.Converters.SoConverterParameters.Create(arguments.Length, arguments);

         //Start converting
         return converter.Convert(parameters);
      }
   }
}
