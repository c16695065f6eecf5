/*
 * Adds an instance and a lambda to a method identifier, compiles the lambda on the first Run, and
 * on each Run calls the stored delegate with the instance and the provider.
 */
using System;
using System.Linq.Expressions;

namespace Types.Handlers
{
    public class RunableMethodId<T> : MethodId<T>, IRunableMethodId
    {
        private T _instance;
        private Func<Action<T, IProvider>> _methodCompiler;
        private Action<T, IProvider> _compiledMethod;

        public RunableMethodId(T instance, Expression<Action<T, IProvider>> method, string idSuffix) : base(method.Body, idSuffix)
        {
            _methodCompiler = method.Compile;
            _instance = instance;
        }

        public RunableMethodId(T instance, Expression<Action<T>> method, string idSuffix) : base(method.Body, idSuffix)
        {
            // Wraps the one-argument lambda to fit Action<T, IProvider>; the wrapper ignores its
            // arguments and calls the lambda on the instance given here.
            _methodCompiler = () => (T instances, IProvider provider) => method.Compile().Invoke(instance);
            _instance = instance;
        }

        public void Run(IProvider provider)
        {
            if (_compiledMethod == null)
                _compiledMethod = _methodCompiler();

            _compiledMethod(_instance, provider);
        }
    }
}
