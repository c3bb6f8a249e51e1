/*
 * Checks the world that Backroms builds: SetUpNPCs fills npcList in a fixed order with each
 * animatronic's welcome text, a new player starts at Start holding a camera and flashlight, and
 * clothing is kept apart from other items.
 */
using System;
using System.Linq;
using Xunit;

namespace Ashleys_beauty.Tests
{
    public class BackromsTests
    {
        [Fact]
        public void EachRoomFindsItsAnimatronicAtTheIndexItReads()
        {
            Backroms world = new Backroms();
            world.SetUpNPCs();

            // Order is checked as well as names because the welcome messages below are read by
            // position, so index 0 must be Bon and index 4 must be Boozoo.
            Assert.Equal(new[] { "Bon", "Banny", "Billy", "Sha", "Boozoo" }, world.npcList.Select(n => n.name));
            // StartsWith ties each check only to a message's opening words, including its two
            // leading newlines.
            Assert.StartsWith("\n\n Bon animatronic looks sinister", world.npcList[0].ReturnWelcomeMessage());
            Assert.StartsWith("\n\n Banny seems to be malfuntioning", world.npcList[1].ReturnWelcomeMessage());
            Assert.StartsWith("\n\n what is this...Clown I've never seen", world.npcList[2].ReturnWelcomeMessage());
            Assert.StartsWith("\n\n Sha ...you were my favorite", world.npcList[3].ReturnWelcomeMessage());
            Assert.StartsWith("\n\n Poor Boozoo you have been abused", world.npcList[4].ReturnWelcomeMessage());
        }

        [Fact]
        public void PlayerStartsAtStartWithCameraAndFlashlight()
        {
            Backroms world = new Backroms();

            // The header line ends in a bare \n, while every later line ends in
            // Environment.NewLine.
            Assert.Equal("Player 1\nLocation:  Start" + Environment.NewLine + "Inventory: " + Environment.NewLine
                + "      - Camera" + Environment.NewLine + "      - Flashlight" + Environment.NewLine,
                world.player.GetPlayerInformation());
        }

        [Fact]
        public void ClothingGoesOnlyToTheClothingHud()
        {
            Ashly player = new Backroms().player;
            // A fresh player has no clothing, so the clothing text is empty.
            Assert.Equal("", player.GetClothInformation());

            player.AddCItemtoInventory("Jacket");
            player.AddItemtoInventory("BackKeys");

            Assert.Equal("      - Jacket" + Environment.NewLine, player.GetClothInformation());
            Assert.DoesNotContain("Jacket", player.GetPlayerInformation());
            Assert.Contains("      - BackKeys", player.GetPlayerInformation());
        }
    }
}
