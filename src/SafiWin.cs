namespace Melrero
{
    /// <summary>
    /// A profit and loss report line: its text, the gain and the loss.
    /// </summary>
    public class SafiWin
    {
        private string _type;
        private double _win;
        private double _lose;

        public string type { get => _type; set => _type = value; }
        public double win { get => _win; set => _win = value; }
        public double lose { get => _lose; set => _lose = value; }

        public SafiWin(string type, double win, double lose)
        {
            this._type = type;
            this._win = win;
            this._lose = lose;
        }
    }
}
