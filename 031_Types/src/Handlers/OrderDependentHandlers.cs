/*
 * Keeps handlers keyed by method identifier and runs them, together with another instance's
 * handlers, so that each method runs after its dependencies. AddAfter makes each new method depend
 * on the one added before it, which builds a chain. Run merges both sets, clears every flag, then
 * runs each handler.
 */
using System.Collections.Generic;

namespace Types.Handlers
{
    public class OrderDependentHandlers
    {
        private IMethodId _lastAdded;
        private Dictionary<string, HandlerInfo> _handlers = new Dictionary<string, HandlerInfo>();

        public void Add(IRunableMethodId method, params IMethodId[] dependencies)
        {
            // Dictionary.Add throws on an identifier that is already present.
            _handlers.Add(method.Identifier, new HandlerInfo(method, dependencies));
            _lastAdded = method;
        }

        public void AddAfter(IRunableMethodId method)
        {
            if (_lastAdded == null)
            {
                Add(method);
            }
            else
            {
                Add(method, _lastAdded);
            }
        }

        public IEnumerable<HandlerInfo> Handlers => _handlers.Values;

        public void Run(ITier tier, OrderDependentHandlers extraHandlers)
        {
            var all = new Dictionary<string, HandlerInfo>();
            foreach (var handler in _handlers) all.Add(handler.Key, handler.Value);
            // Both sets share one key space, so a clash throws here, before any handler runs.
            foreach (var handler in extraHandlers.Handlers) all.Add(handler.MethodId.Identifier, handler);

            // All flags are cleared before any handler runs; clearing them inside the run loop
            // would rerun a handler that already ran as a dependency.
            foreach (var handler in all) handler.Value.Reset();
            foreach (var handler in all) handler.Value.Run(tier, all);
        }
    }
}
