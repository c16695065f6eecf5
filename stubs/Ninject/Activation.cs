// Stand-in for Ninject (not served by any registry): what a ToMethod binding is handed.
using System;
using System.Reflection;
using Ninject.Planning.Targets;

namespace Ninject.Activation
{
    public interface IContext
    {
        IKernel Kernel { get; }
        IRequest Request { get; }
    }

    public interface IRequest
    {
        /// <summary>The service asked for.</summary>
        Type Service { get; }

        /// <summary>The constructor parameter being filled, or null for a direct Get.</summary>
        ITarget Target { get; }
    }

    internal class Context : IContext, IRequest
    {
        public Context(IKernel kernel, Type service, ITarget target)
        {
            Kernel = kernel;
            Service = service;
            Target = target;
        }

        public IKernel Kernel { get; }
        public IRequest Request => this;
        public Type Service { get; }
        public ITarget Target { get; }
    }
}

namespace Ninject.Planning.Targets
{
    /// <summary>
    /// A constructor parameter being injected; Member is the constructor, so
    /// Member.DeclaringType is the class being built.
    /// </summary>
    public interface ITarget
    {
        MemberInfo Member { get; }
        Type Type { get; }
        string Name { get; }
    }

    internal class ParameterTarget : ITarget
    {
        public ParameterTarget(ParameterInfo parameter)
        {
            Member = parameter.Member;
            Type = parameter.ParameterType;
            Name = parameter.Name;
        }

        public MemberInfo Member { get; }
        public Type Type { get; }
        public string Name { get; }
    }
}
