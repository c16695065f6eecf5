// Stand-in for Ninject (not served by any registry): the fluent Bind(...).To(...) syntax.
using System;
using Ninject.Activation;
using Ninject.Planning.Bindings;

namespace Ninject.Syntax
{
    public interface IBindingWhenInNamedWithOrOnSyntax<T>
    {
        IBindingWhenInNamedWithOrOnSyntax<T> InSingletonScope();
        IBindingWhenInNamedWithOrOnSyntax<T> WithConstructorArgument(string name, object value);
        IBindingWhenInNamedWithOrOnSyntax<T> WithConstructorArgument<TValue>(TValue value);

        /// <summary>The configuration these calls fill in.</summary>
        BindingConfiguration BindingConfiguration { get; }
    }

    public interface IBindingToSyntax<T1>
    {
        IBindingWhenInNamedWithOrOnSyntax<TImplementation> To<TImplementation>() where TImplementation : T1;
        IBindingWhenInNamedWithOrOnSyntax<T1> ToMethod(Func<IContext, T1> method);
        IBindingWhenInNamedWithOrOnSyntax<T1> ToConstant(T1 value);

        /// <summary>The configuration these calls fill in.</summary>
        BindingConfiguration BindingConfiguration { get; }
    }

    public interface IBindingToSyntax<T1, T2>
    {
        IBindingWhenInNamedWithOrOnSyntax<TImplementation> To<TImplementation>() where TImplementation : T1, T2;
        IBindingWhenInNamedWithOrOnSyntax<TImplementation> ToMethod<TImplementation>(Func<IContext, TImplementation> method) where TImplementation : T1, T2;
        IBindingWhenInNamedWithOrOnSyntax<TImplementation> ToConstant<TImplementation>(TImplementation value) where TImplementation : T1, T2;
    }

    public interface IBindingToSyntax<T1, T2, T3>
    {
        IBindingWhenInNamedWithOrOnSyntax<TImplementation> To<TImplementation>() where TImplementation : T1, T2, T3;
        IBindingWhenInNamedWithOrOnSyntax<TImplementation> ToMethod<TImplementation>(Func<IContext, TImplementation> method) where TImplementation : T1, T2, T3;
        IBindingWhenInNamedWithOrOnSyntax<TImplementation> ToConstant<TImplementation>(TImplementation value) where TImplementation : T1, T2, T3;
    }

    /// <summary>
    /// Fills in one BindingConfiguration, shared by all the services of the Bind call.
    /// </summary>
    internal class BindingBuilder<T1, T2, T3> :
        IBindingToSyntax<T1>, IBindingToSyntax<T1, T2>, IBindingToSyntax<T1, T2, T3>
    {
        public BindingBuilder(BindingConfiguration configuration)
        {
            BindingConfiguration = configuration;
        }

        public BindingConfiguration BindingConfiguration { get; }

        IBindingWhenInNamedWithOrOnSyntax<TImplementation> IBindingToSyntax<T1>.To<TImplementation>()
        {
            return Implement<TImplementation>(typeof(TImplementation));
        }

        IBindingWhenInNamedWithOrOnSyntax<TImplementation> IBindingToSyntax<T1, T2>.To<TImplementation>()
        {
            return Implement<TImplementation>(typeof(TImplementation));
        }

        IBindingWhenInNamedWithOrOnSyntax<TImplementation> IBindingToSyntax<T1, T2, T3>.To<TImplementation>()
        {
            return Implement<TImplementation>(typeof(TImplementation));
        }

        public IBindingWhenInNamedWithOrOnSyntax<T1> ToMethod(Func<IContext, T1> method)
        {
            return Method<T1>(c => method(c));
        }

        IBindingWhenInNamedWithOrOnSyntax<TImplementation> IBindingToSyntax<T1, T2>.ToMethod<TImplementation>(Func<IContext, TImplementation> method)
        {
            return Method<TImplementation>(c => method(c));
        }

        IBindingWhenInNamedWithOrOnSyntax<TImplementation> IBindingToSyntax<T1, T2, T3>.ToMethod<TImplementation>(Func<IContext, TImplementation> method)
        {
            return Method<TImplementation>(c => method(c));
        }

        public IBindingWhenInNamedWithOrOnSyntax<T1> ToConstant(T1 value)
        {
            return Method<T1>(c => value);
        }

        IBindingWhenInNamedWithOrOnSyntax<TImplementation> IBindingToSyntax<T1, T2>.ToConstant<TImplementation>(TImplementation value)
        {
            return Method<TImplementation>(c => value);
        }

        IBindingWhenInNamedWithOrOnSyntax<TImplementation> IBindingToSyntax<T1, T2, T3>.ToConstant<TImplementation>(TImplementation value)
        {
            return Method<TImplementation>(c => value);
        }

        private IBindingWhenInNamedWithOrOnSyntax<T> Implement<T>(Type implementation)
        {
            BindingConfiguration.Implementation = implementation;
            BindingConfiguration.Method = null;
            return new BindingOptions<T>(BindingConfiguration);
        }

        private IBindingWhenInNamedWithOrOnSyntax<T> Method<T>(Func<IContext, object> method)
        {
            BindingConfiguration.Implementation = null;
            BindingConfiguration.Method = method;
            return new BindingOptions<T>(BindingConfiguration);
        }
    }

    internal class BindingOptions<T> : IBindingWhenInNamedWithOrOnSyntax<T>
    {
        public BindingOptions(BindingConfiguration configuration)
        {
            BindingConfiguration = configuration;
        }

        public BindingConfiguration BindingConfiguration { get; }

        public IBindingWhenInNamedWithOrOnSyntax<T> InSingletonScope()
        {
            BindingConfiguration.IsSingleton = true;
            return this;
        }

        public IBindingWhenInNamedWithOrOnSyntax<T> WithConstructorArgument(string name, object value)
        {
            BindingConfiguration.ConstructorArguments.Add(new ConstructorArgument(name, value));
            return this;
        }

        public IBindingWhenInNamedWithOrOnSyntax<T> WithConstructorArgument<TValue>(TValue value)
        {
            BindingConfiguration.ConstructorArguments.Add(new ConstructorArgument(typeof(TValue), value));
            return this;
        }
    }
}
