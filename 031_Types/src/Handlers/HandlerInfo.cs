/*
 * Runs one method at most once per pass, after first running the methods named as its
 * dependencies, which it finds by identifier in a dictionary shared by all handlers of that pass.
 */
using System;
using System.Collections.Generic;

namespace Types.Handlers
{
    public class HandlerInfo
    {
        /// <summary>
        /// Set only after the method has run; Reset clears it for the next pass.
        /// </summary>
        private bool _handled;

        public HandlerInfo(IRunableMethodId methodId, params IMethodId[] dependencies)
        {
            MethodId = methodId;
            Dependencies = dependencies;
        }

        public HandlerInfo(IRunableMethodId methodId) : this(methodId, new IMethodId[0])
        {
        }

        public IRunableMethodId MethodId { get; }

        public IMethodId[] Dependencies { get; }

        public void Reset()
        {
            _handled = false;
        }

        /// <summary>
        /// Works depth first: a dependency already run in this pass returns at once, so a method
        /// that several handlers depend on still runs only once. A missing dependency throws before
        /// this method runs.
        /// </summary>
        public void Run(ITier tier, Dictionary<string, HandlerInfo> handlers)
        {
            if (_handled)
                return;

            foreach (var dependency in Dependencies)
            {
                if (handlers.ContainsKey(dependency.Identifier))
                {
                    handlers[dependency.Identifier].Run(tier, handlers);
                }
                else
                {
                    throw new MissingMethodException($"Configured to run '{dependency.Identifier}' before '{MethodId.Identifier}', but it could not be found.");
                }
            }

            MethodId.Run(tier.CurrentProvider);
            _handled = true;
        }
    }
}
