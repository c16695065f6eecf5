namespace Types
{
    /// <summary>
    /// A group of forms that the form tree can be filtered to.
    /// </summary>
    public class FormCategory
    {
        public string Category { get; set; }

        public string ToolTip { get; set; }
    }
}
