/*
 * Holds the fixed list of map shape names. The static constructor fills a List once, and callers
 * only ever get a read-only wrapper over it. The order follows the Add calls, so "Sphere" is first
 * and "Custom" is last.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Talnelio.Mars.Sots.Server.Frontend.Settings
{
    class MapShapes
    {
        /// <summary>
        /// Never handed out directly. valuesRO wraps this same list instead of copying it.
        /// </summary>
        static List<string> values;
        static ReadOnlyCollection<string> valuesRO;

        static MapShapes()
        {
            values = new List<string>();

            // "Sphere" is also the default MapShape in CustomGameConfiguration.
            values.Add("Sphere");
            values.Add("Clusters");
            values.Add("Spiral");
            values.Add("Arm");
            values.Add("HourGlass");
            values.Add("Rift");
            values.Add("Tournament");
            values.Add("Hollow");
            values.Add("Collision");
            values.Add("2D");
            values.Add("Globular");
            values.Add("Tube");
            values.Add("Ring");
            values.Add("Nursery");
            values.Add("Barred");
            values.Add("Disk");
            values.Add("BarBell");
            values.Add("Clouds");
            values.Add("RealSpace");
            values.Add("Random");
            values.Add("Custom");

            // Built after every Add call, so the wrapper sees the complete list from the start.
            valuesRO = new ReadOnlyCollection<string>(values);
        }

        public static ReadOnlyCollection<string> Values
        {
            get
            {
                return valuesRO;
            }
        }

    }
}
