using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

namespace Talnelio.Mars.Sots.Server.Frontend.Settings
{
    /// <summary>
    /// The scenario script files (*.txt) in the working folder's Scenarios folder, each named as
    /// the INI stores it, for example "Scenarios\HolyLands.txt".
    /// </summary>
    class Scenarios
    {
        /// <summary>
        /// The folder is read on each call, so files added while the program runs are listed too.
        /// </summary>
        public static ReadOnlyCollection<string> Values
        {
            get
            {
                List<string> values = new List<string>();
                if (Directory.Exists("Scenarios"))
                {
                    foreach (string file in Directory.GetFiles("Scenarios", "*.txt"))
                    {
                        values.Add(@"Scenarios\" + Path.GetFileName(file));
                    }
                }
                values.Sort(StringComparer.OrdinalIgnoreCase);
                return new ReadOnlyCollection<string>(values);
            }
        }
    }
}
