using System.Collections.Generic;

namespace Garteno.CalibrationParametersReader
{
    /// <summary>
    /// A Table element of CalibrationTables: a named set of parameters.
    /// </summary>
    public class Table
    {
        public Table(string name)
        {
            Name = name;
            Values = new List<Parameter>();
        }

        public string Name { get; }

        /// <summary>The table's parameters, in file order.</summary>
        public IList<Parameter> Values { get; }
    }
}
