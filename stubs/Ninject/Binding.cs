// Stand-in for Ninject (not served by any registry): the binding model of the kernel below.
using System;
using System.Collections.Generic;
using Ninject.Activation;

namespace Ninject.Planning.Bindings
{
    /// <summary>
    /// What a binding resolves to. One configuration is shared by every service named in the same
    /// Bind call, so a singleton is the same object whichever of those services asks for it.
    /// </summary>
    public class BindingConfiguration
    {
        private readonly object _singletonLock = new object();
        private bool _hasSingleton;
        private object _singleton;

        /// <summary>Type to construct, when bound with To.</summary>
        public Type Implementation { get; set; }

        /// <summary>Method to call, when bound with ToMethod, ToConstant or ToFactory.</summary>
        public Func<IContext, object> Method { get; set; }

        public bool IsSingleton { get; set; }

        public List<ConstructorArgument> ConstructorArguments { get; } = new List<ConstructorArgument>();

        internal object GetOrCreate(Func<object> create)
        {
            if (!IsSingleton)
            {
                return create();
            }

            lock (_singletonLock)
            {
                if (!_hasSingleton)
                {
                    _singleton = create();
                    _hasSingleton = true;
                }

                return _singleton;
            }
        }
    }

    /// <summary>
    /// A value for a constructor parameter, matched by name or, when Name is null, by type.
    /// </summary>
    public class ConstructorArgument
    {
        public ConstructorArgument(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public ConstructorArgument(Type type, object value)
        {
            Type = type;
            Value = value;
        }

        public string Name { get; }
        public Type Type { get; }
        public object Value { get; }

        internal bool Matches(System.Reflection.ParameterInfo parameter)
        {
            return Name != null
                ? Name == parameter.Name
                : parameter.ParameterType.IsAssignableFrom(Type);
        }
    }
}
