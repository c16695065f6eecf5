/*
 * Builds method identifiers from lambdas: a name-only MethodId for naming a dependency, or a
 * RunableMethodId that also holds an instance and can call the lambda on it.
 */
using System;
using System.Linq.Expressions;

namespace Types.Handlers
{
    public static class Method
    {
        public static IMethodId Id<T>(Expression<Action<T>> method, string idSuffix = null)
        {
            return new MethodId<T>(method.Body, idSuffix);
        }

        public static IRunableMethodId Id<T>(T type, Expression<Action<T, IProvider>> method, string idSuffix = null)
        {
            return new RunableMethodId<T>(type, method, idSuffix);
        }

        public static IRunableMethodId Id<T>(T type, Expression<Action<T>> method, string idSuffix = null)
        {
            return new RunableMethodId<T>(type, method, idSuffix);
        }
    }
}
