namespace Ashleys_beauty
{
    /// <summary>
    /// The base of every animatronic. Each subclass sets its faction and builds its welcome
    /// message in its constructor.
    /// </summary>
    public class Animatronics
    {
        public string name;
        public string faction;
        public string welcomeMessage;

        public Animatronics(string _name)
        {
            name = _name;
        }

        public string ReturnWelcomeMessage()
        {
            return welcomeMessage;
        }
    }
}
