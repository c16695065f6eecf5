// Stand-in for Ninject (not served by any registry): a kernel that really resolves bindings and
// constructors, covering what 016 (DsbModule, Factory) and 018 (TransmitManagerModule) use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ninject.Activation;
using Ninject.Modules;
using Ninject.Planning.Bindings;
using Ninject.Planning.Targets;
using Ninject.Syntax;

namespace Ninject
{
    public interface IKernel : IDisposable
    {
        /// <summary>
        /// Resolves service: its binding if there is one, else a Func of a resolvable type, else
        /// the service itself when it is a concrete class. arguments fill parameters of the
        /// constructor this call runs (not of those it runs to fill them).
        /// </summary>
        object Get(Type service, params ConstructorArgument[] arguments);

        IBindingToSyntax<T> Bind<T>();
        IBindingToSyntax<T1, T2> Bind<T1, T2>();
        IBindingToSyntax<T1, T2, T3> Bind<T1, T2, T3>();

        void Load(params INinjectModule[] modules);
    }

    public class ActivationException : Exception
    {
        public ActivationException(string message)
            : base(message)
        {
        }

        public ActivationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public static class ResolutionExtensions
    {
        public static T Get<T>(this IKernel kernel)
        {
            return (T)kernel.Get(typeof(T));
        }
    }

    public class StandardKernel : IKernel
    {
        private readonly Dictionary<Type, BindingConfiguration> _bindings = new Dictionary<Type, BindingConfiguration>();
        private readonly object _resolveLock = new object();
        private readonly Stack<Type> _activating = new Stack<Type>();

        public StandardKernel(params INinjectModule[] modules)
        {
            Load(modules);
        }

        public void Load(params INinjectModule[] modules)
        {
            foreach (var module in modules)
            {
                module.OnLoad(this);
            }
        }

        public IBindingToSyntax<T> Bind<T>()
        {
            return new BindingBuilder<T, object, object>(Add(typeof(T)));
        }

        public IBindingToSyntax<T1, T2> Bind<T1, T2>()
        {
            return new BindingBuilder<T1, T2, object>(Add(typeof(T1), typeof(T2)));
        }

        public IBindingToSyntax<T1, T2, T3> Bind<T1, T2, T3>()
        {
            return new BindingBuilder<T1, T2, T3>(Add(typeof(T1), typeof(T2), typeof(T3)));
        }

        private BindingConfiguration Add(params Type[] services)
        {
            var configuration = new BindingConfiguration();
            lock (_resolveLock)
            {
                foreach (var service in services)
                {
                    if (_bindings.ContainsKey(service))
                    {
                        throw new ActivationException($"More than one binding for {service}.");
                    }

                    _bindings.Add(service, configuration);
                }
            }

            return configuration;
        }

        public object Get(Type service, params ConstructorArgument[] arguments)
        {
            lock (_resolveLock)
            {
                return Resolve(service, null, arguments);
            }
        }

        private object Resolve(Type service, ITarget target, ConstructorArgument[] arguments)
        {
            BindingConfiguration binding;
            if (_bindings.TryGetValue(service, out binding))
            {
                return binding.GetOrCreate(() => Activate(service, binding, target, arguments));
            }

            if (service.IsGenericType && service.GetGenericTypeDefinition() == typeof(Func<>))
            {
                return CreateFunc(service.GetGenericArguments()[0]);
            }

            if (IsSelfBindable(service))
            {
                return Construct(service, arguments);
            }

            throw new ActivationException($"No matching bindings are available for {service}.");
        }

        private object Activate(Type service, BindingConfiguration binding, ITarget target, ConstructorArgument[] arguments)
        {
            if (binding.Method != null)
            {
                return binding.Method(new Context(this, service, target));
            }

            return Construct(binding.Implementation, binding.ConstructorArguments.Concat(arguments).ToArray());
        }

        private static bool IsSelfBindable(Type type)
        {
            return type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters && type != typeof(string);
        }

        private bool CanResolve(ParameterInfo parameter, ConstructorArgument[] arguments)
        {
            var type = parameter.ParameterType;
            return arguments.Any(a => a.Matches(parameter))
                   || _bindings.ContainsKey(type)
                   || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Func<>))
                   || IsSelfBindable(type)
                   || parameter.HasDefaultValue;
        }

        /// <summary>
        /// Runs the public constructor with the most parameters that can all be filled.
        /// </summary>
        private object Construct(Type type, ConstructorArgument[] arguments)
        {
            if (_activating.Contains(type))
            {
                throw new ActivationException($"Cyclical dependency while activating {type}: {string.Join(" <- ", _activating)}.");
            }

            var constructor = type.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => CanResolve(p, arguments)));

            if (constructor == null)
            {
                throw new ActivationException($"No constructor of {type} can be resolved.");
            }

            _activating.Push(type);
            try
            {
                var values = constructor.GetParameters().Select(p => ResolveParameter(p, arguments)).ToArray();
                return constructor.Invoke(values);
            }
            catch (TargetInvocationException e)
            {
                throw new ActivationException($"Activating {type} failed: {e.InnerException?.Message}", e.InnerException);
            }
            finally
            {
                _activating.Pop();
            }
        }

        private object ResolveParameter(ParameterInfo parameter, ConstructorArgument[] arguments)
        {
            var argument = arguments.FirstOrDefault(a => a.Matches(parameter));
            if (argument != null)
            {
                return argument.Value;
            }

            var type = parameter.ParameterType;
            if (parameter.HasDefaultValue && !_bindings.ContainsKey(type) && !IsSelfBindable(type))
            {
                return parameter.DefaultValue;
            }

            return Resolve(type, new ParameterTarget(parameter), new ConstructorArgument[0]);
        }

        /// <summary>
        /// A Func that resolves T each time it is called, so a dependency can be got lazily (and
        /// a cycle broken).
        /// </summary>
        private object CreateFunc(Type resultType)
        {
            var method = typeof(StandardKernel).GetMethod(nameof(MakeFunc), BindingFlags.NonPublic | BindingFlags.Instance)
                .MakeGenericMethod(resultType);
            return method.Invoke(this, null);
        }

        private Func<T> MakeFunc<T>()
        {
            return () => (T)Get(typeof(T));
        }

        public void Dispose()
        {
        }
    }
}
