/*
 * Turns an item list into display text, one line per item: six spaces, a dash, the name, then
 * Environment.NewLine. MainWindow also searches that text to test what the player holds.
 */
using System;
using System.Collections.Generic;

namespace Ashleys_beauty
{
    public class Utilitys
    {
        public static string GetAllItemNames(List<Items> _inputList)
        {
            string itemNames = "";
            foreach (Items i in _inputList)
            {
                itemNames = itemNames + "      - " + i.name + Environment.NewLine;
            }
            return itemNames;

        }
        /// <summary>
        /// Uses the same format as GetAllItemNames, and an empty list yields an empty string.
        /// </summary>
        public static string GetAllCItemNames(List<Items> _inputList)
        {
            string itemNames = "";
            foreach (Items i in _inputList)
            {
                itemNames = itemNames + "      - " + i.name + Environment.NewLine;
            }
            return itemNames;

        }
    }
}
