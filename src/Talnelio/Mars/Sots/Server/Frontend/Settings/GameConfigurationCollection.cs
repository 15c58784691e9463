using System;
using System.Collections;
using System.Collections.Generic;

namespace Talnelio.Mars.Sots.Server.Frontend.Settings
{
    delegate void GameConfigurationRemovedEventHandler(object sender, GameConfiguration value);

    /// <summary>
    /// The game configurations in the order they were added.
    /// </summary>
    class GameConfigurationCollection : IEnumerable<GameConfiguration>
    {
        private List<GameConfiguration> items = new List<GameConfiguration>();

        /// <summary>
        /// Raised after a configuration has left the collection through Remove.
        /// </summary>
        public event GameConfigurationRemovedEventHandler ItemRemoved;

        /// <summary>
        /// The configuration with this game name, in any case, or null when there is none.
        /// </summary>
        public GameConfiguration this[string gameName]
        {
            get
            {
                return items.Find(delegate(GameConfiguration item)
                {
                    return gameName.Equals(item.GameName, StringComparison.OrdinalIgnoreCase);
                });
            }
        }

        public void Add(GameConfiguration value)
        {
            items.Add(value);
        }

        public void Remove(GameConfiguration value)
        {
            if (items.Remove(value) && ItemRemoved != null)
            {
                ItemRemoved(this, value);
            }
        }

        public bool Contains(GameConfiguration value)
        {
            return items.Contains(value);
        }

        public void Clear()
        {
            items.Clear();
        }

        public GameConfiguration[] ToArray()
        {
            return items.ToArray();
        }

        public IEnumerator<GameConfiguration> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
