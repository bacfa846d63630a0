namespace dalleno
{
    /// <summary>
    /// Test AudioNav-EF (vertical): the key test with the vertical orientation's key names.
    /// </summary>
    public class test_vertical : self_test
    {
        /// <summary>
        /// Key names by key slot, vertical orientation.
        /// </summary>
        static readonly string[] verticalKeyNames = { "Right", "Down", "Up", "Enter", "Left", "Volume-Up", "Volume-Down", "Speed-Up", "Speed-Down", "Jack IN", "Jack OUT" };

        public test_vertical()
        {
            this.Text = "Test AudioNav-EF - Vertical";
        }

        protected override string[] KeyNames
        {
            get { return verticalKeyNames; }
        }
    }
}
