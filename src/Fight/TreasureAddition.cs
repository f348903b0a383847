using System.Collections.Generic;

namespace Fight
{
    /// <summary>
    /// The bonuses a player's treasures bring into battle, kept with the treasure list they come
    /// from.
    /// </summary>
    public class TreasureAddition
    {
        private List<TreasureIntData> m_Treasures = new List<TreasureIntData>();

        public List<TreasureIntData> Treasures
        {
            get { return m_Treasures; }
        }

        public static TreasureAddition Create(List<TreasureIntData> treasures)
        {
            TreasureAddition addition = new TreasureAddition();
            if (treasures != null)
            {
                addition.m_Treasures.AddRange(treasures);
            }
            return addition;
        }
    }
}
