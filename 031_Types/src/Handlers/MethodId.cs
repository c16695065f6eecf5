/*
 * Names a method by the type argument T, the called method's name and an optional suffix.
 */
using System.Linq.Expressions;

namespace Types.Handlers
{
    public class MethodId<T> : IMethodId
    {
        public MethodId(Expression method, string idSuffix)
        {
            // The lambda body must be a method call, or this cast throws; T = Bar.Foo, x =>
            // x.Init() and suffix "A" give "Bar.Foo.Init.A".
            var m = (MethodCallExpression)method;
            var suffix = string.IsNullOrEmpty(idSuffix) ? string.Empty : "." + idSuffix;
            Identifier = $"{typeof(T)}.{m.Method.Name}{suffix}";
        }

        public string Identifier { get; }
    }
}
