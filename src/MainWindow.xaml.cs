/*
 * Runs the game as room buttons on one window. Each click checks the player's inventories in the
 * shared Backroms, then sets the image, the message and possibly a new item, and refreshes the
 * HUD. Progress is gated by item names: Camp gives keys and then the jacket; Bon, Sha and Boozoo
 * each give the next key; Banny gives ScrapeKey; Scrape gives BanFood; Banny trades that for
 * GlassesV; Scrape then gives Tape. Billy with the tape starts the ending, and RUN, HIDE and
 * ESCAPE then run in that order.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Ashleys_beauty
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// This is the one world object for the window. Every handler reads and changes its player
        /// and NPC list, so game state lasts as long as the window does.
        /// </summary>
        Backroms world = new Backroms();
        public MainWindow()
        {
            InitializeComponent();
        }

        private void CampButton_Click(object sender, RoutedEventArgs e)
        {
            // Camp needs no key, so the image is set before any branch.
            imageBox.Source = new BitmapImage(new Uri("media\\Screenshot 2022-04-23 114816.png", UriKind.Relative));
            // Overwrites the name of the player's single Location object. From the first room
            // visit on, the HUD's Location line and the name appended to messages below are empty.
            world.player.currentLocation.name = "";

            // Contains is a substring test on the joined name text, so the "BackKeys" item added
            // below satisfies this "BackKey" check. On the second visit the keys are held but the
            // jacket is not, so the jacket is added and its on/off buttons appear.
            if (Utilitys.GetAllItemNames(world.player.inventory).Contains("BackKey") && !Utilitys.GetAllCItemNames(world.player.Cinventory).Contains("Jacket"))
            {
                LocationInformationBox.Text = "ive already been here " + world.player.currentLocation.name + ".";
                LocationInformationBox.Text += "\n But I Guess I could grab my jacket... " + world.player.currentLocation.name + ".";
                world.player.AddCItemtoInventory("Jacket");
                JacketButton.Visibility = Visibility.Visible;
                JacketButtonOff.Visibility = Visibility.Visible;
            }
            else if (Utilitys.GetAllItemNames(world.player.inventory).Contains("BackKey") && Utilitys.GetAllCItemNames(world.player.Cinventory).Contains("Jacket"))
            {
                LocationInformationBox.Text = "ive already been here..let them sleep... " + world.player.currentLocation.name + ".";
            }
            else
            {
                LocationInformationBox.Text = "Yes! ive got the keys time to explore.";
                LocationInformationBox.Text += "\n\n Youve got the 'BackKeys'";
                world.player.AddItemtoInventory("BackKeys");
            }
            UpdatePlayerInfomation();
            // The cloth HUD is refreshed because the jacket branch changes Cinventory.
            UpdateClothInfomation();

        }

        private void BonButton_Click(object sender, RoutedEventArgs e)
        {
            // Bon and Billy need both the camp keys and the jacket. The other rooms need only the
            // key from the previous room.
            if (Utilitys.GetAllItemNames(world.player.inventory).Contains("BackKey") && Utilitys.GetAllCItemNames(world.player.Cinventory).Contains("Jacket"))
            {
                imageBox.Source = new BitmapImage(new Uri("media\\Screenshot 2022-04-23 122709.png", UriKind.Relative));
                world.player.currentLocation.name = "";
                if (Utilitys.GetAllItemNames(world.player.inventory).Contains("Shakey"))
                {
                    LocationInformationBox.Text = "ive already been here, nothing else for now " + world.player.currentLocation.name + ".";

                }
                else
                {
                    // npcList[0] is the Bluebunny "Bon", by the order in SetUpNPCs. The message
                    // names ShaKeys, but the stored item is "Shakey", which is the name Sha's room
                    // checks.
                    LocationInformationBox.Text = world.npcList[0].ReturnWelcomeMessage();
                    LocationInformationBox.Text += "\n\n Youve got the 'ShaKeys'";
                    world.player.AddItemtoInventory("Shakey");
                }
            }
            else
            {
                LocationInformationBox.Text = "I need the backroom key from camp to explore..and my jacket cuz its cold...";
            }
            UpdatePlayerInfomation();
        }

        private void BillyButton_Click(object sender, RoutedEventArgs e)
        {
            if (Utilitys.GetAllItemNames(world.player.inventory).Contains("BackKey") && Utilitys.GetAllCItemNames(world.player.Cinventory).Contains("Jacket"))
            {
                imageBox.Source = new BitmapImage(new Uri("media\\Screenshot 2022-04-23 120001.png", UriKind.Relative));
                world.player.currentLocation.name = "";
                // With the tape the ending starts. The second image replaces the one just set, and
                // every room control, clothing control and the player picture is hidden, so only
                // RUN is left.
                if (Utilitys.GetAllItemNames(world.player.inventory).Contains("Tape"))
                {
                    imageBox.Source = new BitmapImage(new Uri("media\\Screenshot 2022-04-23 120316.png", UriKind.Relative));
                    LocationInformationBox.Text = "..... " + world.player.currentLocation.name + ".";

                    GlassesBox.Visibility = Visibility.Hidden;
                    GlassesButton.Visibility = Visibility.Hidden;
                    JacketButton.Visibility = Visibility.Hidden;
                    GlassesButtonOff.Visibility = Visibility.Hidden;
                    JacketButtonOff.Visibility = Visibility.Hidden;

                    BillyButton.Visibility = Visibility.Hidden;
                    BannyButton.Visibility = Visibility.Hidden;
                    CampButton.Visibility = Visibility.Hidden;
                    BoozooButton.Visibility = Visibility.Hidden;
                    ScrapeButton.Visibility = Visibility.Hidden;
                    BonButton.Visibility = Visibility.Hidden;
                    ShaButton.Visibility = Visibility.Hidden;
                    AshlyBox.Visibility = Visibility.Hidden;
                    
                    RUNButton.Visibility = Visibility.Visible;
                }
                else
                {
                    // Without the tape, the clown's text at npcList[2] is shown and nothing is
                    // given.
                    LocationInformationBox.Text = world.npcList[2].ReturnWelcomeMessage();
                    LocationInformationBox.Text += "\n\n Explore somewhere else";
                }
            }
            else
            {
                LocationInformationBox.Text = "I need the backroom key from camp to explore..and my jacket cuz its cold...";
            }
            UpdatePlayerInfomation();
        }

        private void ShaButton_Click(object sender, RoutedEventArgs e)
        {
            // Sha's room opens with Shakey from Bon and gives Boozookey once; npcList[3] is the
            // Sheep.
            if (Utilitys.GetAllItemNames(world.player.inventory).Contains("Shakey"))
            {
                imageBox.Source = new BitmapImage(new Uri("media\\Screenshot 2022-04-23 122623.png", UriKind.Relative));
                world.player.currentLocation.name = "";
                if (Utilitys.GetAllItemNames(world.player.inventory).Contains("Boozookey"))
                {
                    LocationInformationBox.Text = "ive already been here, nothing else for now " + world.player.currentLocation.name + ".";

                }
                else
                {
                    LocationInformationBox.Text = world.npcList[3].ReturnWelcomeMessage();
                    LocationInformationBox.Text += "\n\n Youve got the 'BoozooKeys'";
                    world.player.AddItemtoInventory("Boozookey");
                }
            }
            else
            {
                LocationInformationBox.Text = "I need a key For That...";
            }
            UpdatePlayerInfomation();
        }

        private void BoozooButton_Click(object sender, RoutedEventArgs e)
        {
            // Boozoo's room opens with Boozookey and gives BannyKey once; npcList[4] is the Man.
            if (Utilitys.GetAllItemNames(world.player.inventory).Contains("Boozookey"))
            {
                imageBox.Source = new BitmapImage(new Uri("media\\Screenshot 2022-04-23 122925.png", UriKind.Relative));
                world.player.currentLocation.name = "";
                if (Utilitys.GetAllItemNames(world.player.inventory).Contains("BannyKey"))
                {
                    LocationInformationBox.Text = "ive already been here, nothing else for now " + world.player.currentLocation.name + ".";

                }
                else
                {
                    LocationInformationBox.Text = world.npcList[4].ReturnWelcomeMessage();
                    LocationInformationBox.Text += "\n\n Youve got the 'BannyKey'";
                    world.player.AddItemtoInventory("BannyKey");
                }
            }
            else
            {
                LocationInformationBox.Text = "I need a key For That...";
            }
            UpdatePlayerInfomation();
        }

        /// <summary>
        /// Needs "ScrapeKey" from Banny. Without GlassesV it gives "BanFood"; with GlassesV worn in
        /// Cinventory it gives "Tape", which opens the ending in Billy's room. Each is given once.
        /// </summary>
        private void ScrapeButton_Click(object sender, RoutedEventArgs e)
        {
            if (Utilitys.GetAllItemNames(world.player.inventory).Contains("ScrapeKey"))
            {
                imageBox.Source = new BitmapImage(new Uri("media\\Screenshot 2022-04-23 123245.png", UriKind.Relative));
                world.player.currentLocation.name = "";
                // Either item marks a completed visit. Banny's trade removes BanFood, so a return
                // visit with GlassesV and no Tape reaches the Tape branch.
                if(Utilitys.GetAllItemNames(world.player.inventory).Contains("BanFood") || Utilitys.GetAllItemNames(world.player.inventory).Contains("Tape"))
                {
                    LocationInformationBox.Text = "ive already been here, nothing else for now..at least " + world.player.currentLocation.name + ".";

                }
                else if (Utilitys.GetAllCItemNames(world.player.Cinventory).Contains("GlassesV"))
                {
                    imageBox.Source = new BitmapImage(new Uri("media\\Screenshot 2022-04-23 115935.png", UriKind.Relative));
                    LocationInformationBox.Text = "Holy moly I found It!! " + world.player.currentLocation.name + ".";
                    LocationInformationBox.Text += "\n\n Youve got the 'Tape'";
                    world.player.AddItemtoInventory("Tape");

                }
                else
                {
                    LocationInformationBox.Text = "Geez this place is creepy and its a dump..";
                    LocationInformationBox.Text += "\n\n Youve got the 'BanFood'";
                    world.player.AddItemtoInventory("BanFood");
                }
            }
            else
            {
                LocationInformationBox.Text = "I need a key For That...";
            }
            UpdatePlayerInfomation();
        }

        /// <summary>
        /// Needs "BannyKey". Having BanFood trades it for the glasses; otherwise the first visit
        /// gives "ScrapeKey".
        /// </summary>
        private void BannyButton_Click(object sender, RoutedEventArgs e)
        {
            if (Utilitys.GetAllItemNames(world.player.inventory).Contains("BannyKey"))
            {
                imageBox.Source = new BitmapImage(new Uri("media\\banny stand.png", UriKind.Relative));
                world.player.currentLocation.name = "";
                // Holding ScrapeKey without BanFood covers the visit right after getting the key
                // and every visit after the trade.
                if (Utilitys.GetAllItemNames(world.player.inventory).Contains("ScrapeKey") && !Utilitys.GetAllItemNames(world.player.inventory).Contains("BanFood"))
                {
                    LocationInformationBox.Text = "ive already been here, nothing else for now..at least " + world.player.currentLocation.name + ".";

                }
                else if (Utilitys.GetAllItemNames(world.player.inventory).Contains("BanFood"))
                {
                    LocationInformationBox.Text = "The Rabbit vomits something out its mouth onto the floor.";
                    LocationInformationBox.Text += "well thats freaking digusting...";
                    LocationInformationBox.Text += "\n\n Youve got the 'GlassesV'";
                    LocationInformationBox.Text += "I guess with this glasses i get new vision...Ill have to look around...";
                    world.player.AddCItemtoInventory("GlassesV");
                    world.player.inventory.RemoveAll(i => i.name == "BanFood");
                    GlassesButton.Visibility = Visibility.Visible;
                    GlassesButtonOff.Visibility = Visibility.Visible;
                }
                else
                {
                    LocationInformationBox.Text = world.npcList[1].ReturnWelcomeMessage();
                    LocationInformationBox.Text += "\n\n Youve got the 'ScrapeKey'";
                    world.player.AddItemtoInventory("ScrapeKey");
                }
            }
            else
            {
                LocationInformationBox.Text = "I need a key For That...";
            }
            UpdatePlayerInfomation();
            // The cloth HUD refresh matters only for the trade branch, which adds GlassesV.
            UpdateClothInfomation();

        }

        /// <summary>
        /// Swaps the player picture to the jacket version; Cinventory is untouched.
        /// </summary>
        private void JacketButton_Click(object sender, RoutedEventArgs e)
        {
            AshlyBox.Source = new BitmapImage(new Uri("media\\Ashly_customize-J.png", UriKind.Relative));
        }

        private void GlassesButton_Click(object sender, RoutedEventArgs e)
        {
            GlassesBox.Visibility=Visibility.Visible;
        }


        /// <summary>
        /// Restores the plain player picture. The jacket and glasses toggles change only images,
        /// never the inventories.
        /// </summary>
        private void JacketButtonOff_Click(object sender, RoutedEventArgs e)
        {
            AshlyBox.Source = new BitmapImage(new Uri("media\\Ashly_customize.png", UriKind.Relative));
        }

        private void GlassesButtonOff_Click(object sender, RoutedEventArgs e)
        {
            GlassesBox.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Rebuilds the whole HUD text from the player each time rather than appending, so repeated
        /// calls do not duplicate lines.
        /// </summary>
        private void UpdatePlayerInfomation()
        {
            PlayerInformationHUD.Text = world.player.GetPlayerInformation();


        }
        private void UpdateClothInfomation()
        {
            ClothInformationHUD.Text = world.player.GetClothInformation();


        }

        /// <summary>
        /// Hides the ending and clothing controls until the story reveals them, and fills the HUD
        /// with the starting inventory. The NPC setup has to run before any room click, because the
        /// handlers index npcList directly.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            RUNButton.Visibility = Visibility.Hidden;
            HIDEButton.Visibility = Visibility.Hidden;
            ESCAPEButton.Visibility = Visibility.Hidden;
            GlassesBox.Visibility = Visibility.Hidden;
            GlassesButton.Visibility = Visibility.Hidden;
            JacketButton.Visibility = Visibility.Hidden;
            GlassesButtonOff.Visibility = Visibility.Hidden;
            JacketButtonOff.Visibility = Visibility.Hidden;
            UpdatePlayerInfomation();
            UpdateClothInfomation();
            world.SetUpLocations();
            world.SetUpNPCs();
        }

        /// <summary>
        /// This first ending step shows only after Billy's room has hidden the rest. It hides
        /// itself and shows HIDE.
        /// </summary>
        private void RUNButton_Click(object sender, RoutedEventArgs e)
        {
            imageBox.Source = new BitmapImage(new Uri("media\\Screenshot 2022-04-23 120558.png", UriKind.Relative));
            LocationInformationBox.Text = " I want to thank you... " + world.player.currentLocation.name + ".";
            RUNButton.Visibility = Visibility.Hidden;
            HIDEButton.Visibility = Visibility.Visible;


        }

        /// <summary>
        /// This second step hides itself and shows ESCAPE.
        /// </summary>
        private void HIDEButton_Click(object sender, RoutedEventArgs e)
        {
            imageBox.Source = new BitmapImage(new Uri("media\\Screenshot 2022-04-23 121139.png", UriKind.Relative));
            LocationInformationBox.Text = " Thank you.. for making me beautiful.. " + world.player.currentLocation.name + ".";
            HIDEButton.Visibility = Visibility.Hidden;
            ESCAPEButton.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Hiding ESCAPE leaves none of the buttons this window controls visible, which ends the
        /// game.
        /// </summary>
        private void ESCAPEButton_Click(object sender, RoutedEventArgs e)
        {
            imageBox.Source = new BitmapImage(new Uri("media\\Screenshot 2022-04-23 121542.png", UriKind.Relative));
            LocationInformationBox.Text = " YOUR JOURNY ENDS HERE.";
            LocationInformationBox.Text += "\n YOUR LOCATION...HERE FOREVER...";
            ESCAPEButton.Visibility = Visibility.Hidden;
        }
    }
}
