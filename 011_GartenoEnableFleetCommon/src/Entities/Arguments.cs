/*
 * Reads the process command line into a dictionary keyed by the first character after each slash.
 * The value stored is the argument that follows the switch. Init must run before the flags or
 * dictionary are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Garteno.EnableFleet.Common.Entities
{
    public class Arguments : IArguments
    {
        /// <summary>
        /// Lazy creates the single shared instance on first access to Instance.
        /// </summary>
        private static readonly Lazy<Arguments> _instance = new Lazy<Arguments>(() =>
        {
            return new Arguments();
        });

        public static Arguments Instance
        {
            get => _instance.Value;
        }

        private readonly Regex _regex = new Regex(Pattern, RegexOptions.Compiled | RegexOptions.IgnoreCase);

        private const string Pattern = @"\/(?<argname>\w+):(?<argvalue>.+)";

        public Dictionary<string, string> AllArguments { get; private set; } = new Dictionary< string, string>();
        public bool IsCommandline { get; private set; }
        public bool DoSync { get; private set; }

        public void Init()
        {
            // extract arguments from commandline
            var args = Environment.GetCommandLineArgs();

            // args[0] is the program path, which starts with "/" on Mono under Linux; skip it so
            // it is not read as a switch.
            for (var i = 1; i < args.Length; i++)
            {
                var arg = args[i];
                // Only the letter right after the slash becomes the key, so "/sync foo" is stored
                // as "s" mapped to "foo". A switch in last place gets an empty value.
                if (arg.StartsWith(@"/") & arg.Length > 1)
                {
                    var nextargi = i + 1;
                    var nextarg = nextargi < args.Length ? args[nextargi] : "";
                    // The following argument is stored as the value even if it is a switch itself.
                    // Repeating a letter, or calling Init twice, makes Add throw
                    // ArgumentException.
                    AllArguments.Add(args[i].Substring(1, 1), nextarg);
                }
            }


            IsCommandline = AllArguments.Count > 0;
            DoSync = AllArguments.ContainsKey("s");
        }        

        public void Dispose()
        {
            
        }
    }
}
