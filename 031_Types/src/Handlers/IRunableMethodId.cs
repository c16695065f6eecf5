/*
 * Extends IMethodId with a Run call that receives the provider to act on.
 */
namespace Types.Handlers
{
    public interface IRunableMethodId : IMethodId
    {
        void Run(IProvider provider);
    }
}
