using System.Collections.Generic;

namespace Types
{
    /// <summary>
    /// CCTM commands to send to the radio in order: each entry is a command number and its
    /// parameters.
    /// </summary>
    public class CctmCommandCollection : List<KeyValuePair<int, string>>
    {
        public void Add(int command, string parameters)
        {
            Add(new KeyValuePair<int, string>(command, parameters));
        }
    }
}
