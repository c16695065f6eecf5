using System;
using System.Collections.Generic;

namespace Garteno.Protocols.PacketStructure
{
    /// <summary>
    /// This base class represents 'payload' encapsulation packets, where a counter defines the actual packet that follows
    /// everything that is 'greedy', as in, extends to the end of the packet belongs here.
    /// </summary>
    public class DataPacket : Packet
    {
        private GreedyDataField _dataField;

        public DataPacket() : base()
        {
            _dataField = new GreedyDataField();
            Fields = new List<Field>();
            Fields.Add(_dataField);
            Data = new byte[0];
        }

        public DataPacket(byte[] data) : this()
        {
            Data = data;
        }

        public virtual byte[] Data
        {
            get { return _dataField.Value; }
            set
            {
                //Assign new instances always
                byte[] nv = new byte[value.Length];
                Array.Copy(value, nv, value.Length);

                _dataField.Value = nv;
            }
        }
    }
}
