namespace XpaCore.XslFoGenerator
{
    // This maps to fo inline tag
    public class FoInlineTextBlock : FoTextBlock
    {
        /// <summary>
        /// Maps to fo:inline, for text within a block.
        /// </summary>
        public FoInlineTextBlock()
            : base("inline")
        {
        }
    } 
}
