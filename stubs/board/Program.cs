// Stand-in for the board, not project code: plugs the board stand-in in under a serial port name
// and lets the user unplug and plug it again. Usage: mono Board.exe [/dev/ttyUSB0]
using System;

namespace BoardStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            using (Board board = new Board(args.Length > 0 ? args[0] : "/dev/ttyUSB0"))
            {
                board.Plug();
                Console.WriteLine("Board plugged in. Enter: unplug / plug again, q: quit.");
                bool plugged = true;
                string input;
                while ((input = Console.ReadLine()) != null && input != "q")
                {
                    if (plugged) board.Unplug(); else board.Plug();
                    plugged = !plugged;
                    Console.WriteLine(plugged ? "Plugged in." : "Unplugged.");
                    lock (board.Memory)
                    {
                        foreach (var place in board.Memory)
                            Console.WriteLine("channel {0} address 0x{1:X} offset 0x{2:X}: {3} bytes", place.Key.Item1, place.Key.Item2, place.Key.Item3, place.Value.Length);
                    }
                }
            }
        }
    }
}
