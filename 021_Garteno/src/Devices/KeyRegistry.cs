/*
 * Stores key entries by name, checks a value against a name's validity rule, and inserts entries
 * so that a new one replaces any held under the same name.
 */
using System.Collections.Generic;

namespace Devices
{
    public class KeyRegistry : Dictionary<string, KeyEntry>
    {
        public bool CheckValidity(string name, int value)
        {
            var isValid = false;
            // A missing name, or an entry that is not a ValidityRule, gives false.
            if (ContainsKey(name) && this[name] is ConfigDeviceTypePair.ValidityRule)
            {
                isValid = ((ConfigDeviceTypePair.ValidityRule)this[name]).IsValid(value);
            }

            return isValid;
        }

        public void AddOrReplace(KeyEntry entry)
        {
            // Removing first means Add does not throw on a duplicate name.
            if (ContainsKey(entry.GetName()))
            {
                Remove(entry.GetName());
            }

            Add(entry.GetName(), entry);
        }
    }
}
