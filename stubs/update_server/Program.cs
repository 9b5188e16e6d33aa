// Stand-in for the maker's update server, not project code. Usage: mono update_server.exe [version]
// Serves the version list on http://127.0.0.1:8765/ until Enter.
using System;

namespace UpdateServerStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            using (new Update_server("http://127.0.0.1:8765/", args.Length > 0 ? args[0] : "v_1.06"))
            {
                Console.WriteLine("Serving the version list on http://127.0.0.1:8765/ - Enter ends it.");
                Console.ReadLine();
            }
        }
    }
}
