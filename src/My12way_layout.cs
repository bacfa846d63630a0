namespace dalleno
{
    /// <summary>
    /// Customise Code Table (vertical). It derives from My4way_layout, so the static
    /// currentK1Code .. currentK11Code are shared by both.
    /// </summary>
    public class My12way_layout : My4way_layout
    {
        /// <summary>
        /// keyCodeArray index of each key's code (by key number), as button1_Click reads it for
        /// the vertical layout 2.
        /// </summary>
        static readonly int[] verticalCodeIndex = { 0, 13, 9, 1, 3, 5, 7, 17, 15, 19, 21, 11 };

        public My12way_layout()
        {
            this.Text = "Customise Code Table - Vertical";
        }

        protected override int[] Layout2CodeIndex
        {
            get { return verticalCodeIndex; }
        }
    }
}
