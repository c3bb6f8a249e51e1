/*
 * Blue bunny animatronic shown in Bon's room, with welcome text built from its name.
 */
namespace Ashleys_beauty
{
    public class Bluebunny: Animatronics
    {
        public Bluebunny(string _name) : base(_name)
        {
            name = _name;
            faction = "Blue Bunny";
            welcomeMessage = "\n\n " + name + " animatronic looks sinister But it was holding something";
        }

    }
}
