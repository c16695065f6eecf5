// Stand-in for Ninject.Extensions.Factory (not served by any registry): ToFactory implements a
// factory interface whose methods resolve their return type, passing the method's arguments to
// that type's constructor by parameter name.
using System.Linq;
using Castle.DynamicProxy;
using Ninject.Planning.Bindings;
using Ninject.Syntax;

namespace Ninject.Extensions.Factory
{
    public static class FactoryExtensions
    {
        private static readonly ProxyGenerator _generator = new ProxyGenerator();

        public static IBindingWhenInNamedWithOrOnSyntax<TInterface> ToFactory<TInterface>(this IBindingToSyntax<TInterface> syntax)
            where TInterface : class
        {
            object factory = null;
            return syntax.ToMethod(context =>
            {
                if (factory == null)
                {
                    factory = _generator.CreateInterfaceProxyWithoutTarget(typeof(TInterface), new FactoryInterceptor(context.Kernel));
                }

                return (TInterface)factory;
            });
        }

        private class FactoryInterceptor : IInterceptor
        {
            private readonly IKernel _kernel;

            public FactoryInterceptor(IKernel kernel)
            {
                _kernel = kernel;
            }

            public void Intercept(IInvocation invocation)
            {
                var parameters = invocation.Method.GetParameters();
                var arguments = parameters
                    .Select((p, i) => new ConstructorArgument(p.Name, invocation.Arguments[i]))
                    .ToArray();
                invocation.ReturnValue = _kernel.Get(invocation.Method.ReturnType, arguments);
            }
        }
    }
}
