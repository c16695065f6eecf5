using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace CommandLineInterface
{
    /// <summary>
    /// Class to specify the settings that we want to use for serializing objects that have internal set properties.
    /// Unlike the JSON library, we do not want to rename our member variables when they serialized (public set properties pick this up)
    /// We want to keep track of equipment, and therefore would like to serialize and deserialize an instance of something
    /// by it's internal set properties
    /// </summary>
    internal class InternalJsonSettings : JsonSerializerSettings
    {
        public InternalJsonSettings()
        {
            ContractResolver = new InternalResolver();
        }

        /// <summary>
        /// Class that specifies how property tag names should be generate for our JSON object conversion.
        /// This tells it to do this for internal properties.
        /// </summary>
        private class InternalResolver : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo memberInfo, MemberSerialization memberSerialization)
            {
                var prop = base.CreateProperty(memberInfo, memberSerialization);

                if (memberInfo is PropertyInfo)
                {
                    var pi = (PropertyInfo)memberInfo;
                    // Passing true returns non-public setters; the parameterless overload returns
                    // null for internal ones, which leaves the property read-only to the
                    // serializer.
                    var setMethod = pi.GetSetMethod(true); // for some reason internal set methods are not "reflected"

                    // IsAssembly is true only for internal setters, so private and protected
                    // internal setters stay unwritable.
                    if ((setMethod != null) && (setMethod.IsAssembly))
                    {
                        // Base naming is kept; only writability changes, so internal-set values
                        // are restored on deserialization.
                        prop.Writable = true;
                    }
                }

                return prop;
            }
        }
    }
}
