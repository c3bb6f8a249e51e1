/*
 * Sheep animatronic shown in Sha's room on the first visit, with welcome text built from the name
 * given at construction.
 */
using System.Runtime.CompilerServices;

namespace Ashleys_beauty
{
    public class Sheep : Animatronics
    {
        public Sheep(string _name) : base(_name)
        {
            name = _name;
            faction = "Sheep";
            welcomeMessage = "\n\n " + name + " ...you were my favorite one...,but why is she leaking all over...the liqud is black and smells...";
        }
    }

}
