namespace Domain.Algorithm
{
    public class SmoothCommand
    {
        public SmoothType Type { get; set; }

        public int BoxcarWinSize { get; set; }

        /// <summary>
        /// The Savitzky-Golay passes; -1 chooses them automatically.
        /// </summary>
        public int SavitzkyGolayIterator { get; set; } = -1;
    }
}
