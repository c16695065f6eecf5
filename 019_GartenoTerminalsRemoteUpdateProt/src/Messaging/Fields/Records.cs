/*
 * A ListField of T whose constructor passes 1 to the ListField base. Create builds each new item
 * through the parameterless constructor that the new() constraint guarantees.
 */
using System;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields
{
    public class Records<T> : ListField<T>
        where T : Field, new()
    {
        public Records() : base(1)
        {
        }

        protected override T Create()
        {
            return Activator.CreateInstance<T>();
        }
    }
}
