/*
 * Clown animatronic shown in Billy's room before the tape is found. Its welcome text uses the
 * faction rather than the name.
 */
namespace Ashleys_beauty
{
    public class Clown : Animatronics
    {
        public Clown(string _name) : base(_name)
        {
            name = _name;
            faction = "Clown";
            welcomeMessage = "\n\n what is this..." + faction + " I've never seen this one before...and its less bruiserd than the other... there appears to be a casset tape entry...could be somewhere";
        }
    }

}
