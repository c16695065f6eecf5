// Stand-in for Ninject (not served by any registry): modules that declare bindings.
using Ninject.Syntax;

namespace Ninject.Modules
{
    public interface INinjectModule
    {
        void OnLoad(IKernel kernel);
    }

    public abstract class NinjectModule : INinjectModule
    {
        public IKernel Kernel { get; private set; }

        public void OnLoad(IKernel kernel)
        {
            Kernel = kernel;
            Load();
        }

        public abstract void Load();

        protected IBindingToSyntax<T> Bind<T>()
        {
            return Kernel.Bind<T>();
        }

        protected IBindingToSyntax<T1, T2> Bind<T1, T2>()
        {
            return Kernel.Bind<T1, T2>();
        }

        protected IBindingToSyntax<T1, T2, T3> Bind<T1, T2, T3>()
        {
            return Kernel.Bind<T1, T2, T3>();
        }
    }
}
