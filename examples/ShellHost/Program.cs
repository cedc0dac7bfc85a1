using System;

namespace ShellHost
{
    /// <summary>
    /// Does the desktop shell's part for the desktop controls and the shell's services: each
    /// command runs one job of the shell with the real classes.
    /// Usage: ShellHost.exe dxf DRAWING_FILE OUTPUT.dxf [INACTIVE_LAYER...]
    ///        ShellHost.exe action X,Y,Z [X,Y,Z ...]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: ShellHost.exe dxf DRAWING_FILE OUTPUT.dxf [INACTIVE_LAYER...] | action X,Y,Z [X,Y,Z ...]");
                return 2;
            }
            switch (args[0])
            {
                case "dxf":
                    return DxfSteps.Run(args);
                case "action":
                    return ShellSteps.Run(args);
                default:
                    Console.Error.WriteLine("unknown command " + args[0]);
                    return 2;
            }
        }
    }
}
