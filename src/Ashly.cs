/*
 * Holds the player's state: a name, the current Location, a general inventory that starts with a
 * camera and a flashlight, and a separate clothing list that starts empty. Both lists grow only
 * through the two add methods. They are rendered to text through Utilitys, and that text feeds the
 * HUD.
 */
using System;
using System.Collections.Generic;

namespace Ashleys_beauty
{
    public class Ashly
    {
        public Location currentLocation;
        public string name = "Player 1";
        public List<Items> inventory = new List<Items>();
        public List<Items> Cinventory = new List<Items>();
        public Ashly()
        {
            currentLocation = new Location("Start");
            inventory.Add(new Items("Camera"));
            inventory.Add(new Items("Flashlight"));
        }

        public void AddItemtoInventory(string _addedItemName)
        {
            inventory.Add(new Items(_addedItemName));
        }
        public void AddCItemtoInventory(string _addedItemName)
        {
            Cinventory.Add(new Items(_addedItemName));
        }

        public string GetPlayerInformation()
        {
            string playerInformation = "";
            playerInformation = playerInformation + name + "\n";
            // The Location line reads currentLocation.name. Room clicks in MainWindow set that
            // name to empty, so after the first visit this line shows only the label.
            playerInformation = playerInformation + "Location:  " + currentLocation.name + Environment.NewLine + "Inventory: " + Environment.NewLine;
            playerInformation += Utilitys.GetAllItemNames(inventory);
            return playerInformation;
        }
        public string GetClothInformation()
        {
            return Utilitys.GetAllCItemNames(Cinventory);
        }
    }
}
