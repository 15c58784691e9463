// Stand-in for the game's dedicated server program, which is not part of this project. It reads
// the control panel's INI file from its working folder, prints what it would host and then runs
// until it is killed, as the real server does.
using System;
using System.Threading;
using Nini.Ini;

namespace StandIn.Server
{
    static class Program
    {
        static void Main(string[] args)
        {
            IniDocument doc = new IniDocument("sots_server.ini");
            string gameName = doc.GetValue("Server", "GameName", string.Empty);

            Console.WriteLine("Stand-in server started with arguments: " + string.Join(" ", args));
            Console.WriteLine("Game: " + gameName);
            Console.WriteLine("Host name: " + doc.GetValue("Server", "HostName", string.Empty));
            Console.WriteLine("Port: " + doc.GetValue("Server", "Port", string.Empty));
            Console.WriteLine("LAN only: " + doc.GetValue("Server", "LanOnly", string.Empty));

            IniSection gameSection = doc.Sections[gameName];
            if (gameSection != null)
            {
                foreach (string key in gameSection.GetKeys())
                {
                    Console.WriteLine("  " + key + "=" + gameSection.GetValue(key));
                }
            }

            Thread.Sleep(Timeout.Infinite);
        }
    }
}
