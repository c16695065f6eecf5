namespace Garteno.XpaPublicInterface.Mappings
{
    /// <summary>
    /// Result of a set value using a mapped value.
    /// </summary>
    public interface ISetMappedValueResult
    {
        /// <summary>
        /// Gets the message to be logged, which should be the same as what a <see cref="ITransformerFacade.StatusUpdate"/> message would be.
        /// </summary>
        string Message { get; }

        /// <summary>
        /// Gets a value indicating whether the message indicates an invalid value result.
        /// </summary>
        bool IsInvalidValueResult { get; }
    }
}
