/*
 * Names a method by a read-only string identifier.
 */
namespace Types.Handlers
{
    public interface IMethodId
    {
        string Identifier { get; }
    }
}
