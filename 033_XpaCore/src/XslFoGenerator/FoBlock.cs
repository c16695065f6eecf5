namespace XpaCore.XslFoGenerator
{
    // This maps on to an fo block tag
    public class FoBlock : FoTextBlock
    {
        /// <summary>
        /// Maps to an fo:block tag.
        /// </summary>
        public FoBlock()
            : base("block")
        {
        }
    } 
}
