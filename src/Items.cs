namespace Ashleys_beauty
{
    /// <summary>
    /// An item, key or piece of clothing, known only by its name.
    /// </summary>
    public class Items
    {
        public string name;

        public Items(string _name)
        {
            name = _name;
        }
    }
}
