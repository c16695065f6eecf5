/*
 * Gives the parsed command-line switches and the flags worked out from them.
 */
using System;
using System.Collections.Generic;

namespace Garteno.EnableFleet.Common.Entities
{
    public interface IArguments : IDisposable
    {
        bool IsCommandline { get; }
        bool DoSync { get; }
        Dictionary<string, string> AllArguments { get; }
        void Init();
    }
}
