/*
 * Builds the game world around one player. SetUpLocations and SetUpNPCs each append to their lists
 * without clearing them, so each should run once, before any code indexes npcList.
 */
using System.Collections.Generic;

namespace Ashleys_beauty
{
    public class Backroms
    {
        public Ashly player = new Ashly();
        public List<Location> locations = new List<Location>();
        public List<Animatronics> npcList = new List<Animatronics>();

        public void SetUpLocations()
        {
            locations.Add(new Location("BonsRoom"));
            locations.Add(new Location("ShasRoom"));
            locations.Add(new Location("BoozoosRoom"));
            locations.Add(new Location("BansRoom"));
            locations.Add(new Location("BillysRoom"));
            locations.Add(new Location("ScrapeRoom"));


        }
        /// <summary>
        /// The add order fixes the indexes MainWindow uses: 0 Bon, 1 Banny, 2 Billy, 3 Sha, 4
        /// Boozoo.
        /// </summary>
        public void SetUpNPCs()
        {
            npcList.Add(new Bluebunny("Bon"));
            npcList.Add(new Purplebunny("Banny"));
            npcList.Add(new Clown("Billy"));
            npcList.Add(new Sheep("Sha"));
            npcList.Add(new Man("Boozoo"));
        
        
        }


    }
}
