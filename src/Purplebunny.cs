/*
 * Purple bunny animatronic shown in Banny's room on the first visit. Its text hints that the
 * rabbit wants food.
 */
namespace Ashleys_beauty
{
    public class Purplebunny: Animatronics
    {
        public Purplebunny(string _name) : base(_name)
        {
            name = _name;
            faction = "Purple Bunny";
            welcomeMessage = "\n\n " + name + " seems to be malfuntioning... she keeps saying 'The Rabbit is starving...The Rabbit is Starving...'";
        }
    }
}
