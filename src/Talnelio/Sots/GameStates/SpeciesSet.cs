using System;
using System.Collections.Generic;
using Talnelio.Mars.Sots.Server.Frontend.Settings;

namespace Talnelio.Sots.GameStates
{
    /// <summary>
    /// A set of species. Adding a present species or removing an absent one changes nothing.
    /// </summary>
    class SpeciesSet
    {
        private List<Species> species = new List<Species>();

        /// <summary>
        /// A new set holding every species.
        /// </summary>
        public static SpeciesSet Filled
        {
            get
            {
                SpeciesSet filled = new SpeciesSet();
                filled.Fill();
                return filled;
            }
        }

        public void Fill()
        {
            species = new List<Species>((Species[])Enum.GetValues(typeof(Species)));
        }

        public bool Contains(Species value)
        {
            return species.Contains(value);
        }

        public void Add(Species value)
        {
            if (!species.Contains(value))
            {
                species.Add(value);
            }
        }

        public void Remove(Species value)
        {
            species.Remove(value);
        }

        /// <summary>
        /// Copies the other set's members into this one, in place.
        /// </summary>
        public void CopyFrom(SpeciesSet value)
        {
            species = new List<Species>(value.species);
        }

        /// <summary>
        /// The species names in enumeration order, separated by commas; empty for the empty set.
        /// </summary>
        public string ToIniValue()
        {
            List<string> names = new List<string>();
            foreach (Species value in Enum.GetValues(typeof(Species)))
            {
                if (species.Contains(value))
                {
                    names.Add(value.ToString());
                }
            }
            return string.Join(",", names.ToArray());
        }

        /// <summary>
        /// Replaces the members with the comma separated names, read in any case.
        /// </summary>
        public void CopyFromIniValue(string value)
        {
            species.Clear();
            foreach (string name in value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Add((Species)Enum.Parse(typeof(Species), name.Trim(), true));
            }
        }
    }
}
