namespace Ashleys_beauty
{
    /// <summary>
    /// A place is known only by its name, which the window may change as the player moves.
    /// </summary>
    public class Location
    {
        public string name;

        public Location(string _name)
        {
            name = _name;
        }
    }
}
