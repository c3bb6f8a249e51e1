/*
 * Animatronic shown in Boozoo's room, with welcome text that embeds the name given at
 * construction.
 */
namespace Ashleys_beauty
{
    public class Man : Animatronics
    {
        public Man (string _name) : base(_name)
        {
            name = _name;
            faction = "The Man";
            welcomeMessage = "\n\n Poor " + name + " you have been abused so many times your beyond repair";
        }
        
    }

}
