/*
 * Describes one device entry of a configuration update as a composite field: eight bits split into
 * network id, reserved and FPGA flag, then a four-byte bundle variant, an eight-bit version family
 * and a four-byte bundle id. The base class builds the fields and exposes typed values, and the
 * subclass appends them, which fixes their order in the composite.
 */
using System;
using System.Linq;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields
{
    public abstract class DeviceFieldBase : CompositeField
    {
        protected readonly BitField _networkIdField;
        protected readonly BitField _reservedField;
        protected readonly BitField _fpgaUpdateField;
        protected readonly NumberField<uint> _bundleVariantField;
        protected readonly BitField _versionFamilyField;
        protected readonly DataField _bundleIdField;

        public DeviceFieldBase()
        {
            // Offsets 0, 4 and 7 with lengths 4, 3 and 1 tile exactly eight bits with no overlap.
            _networkIdField = new BitField() { BitLength = 4, Name = "NWID" };
            _reservedField = new BitField() { Offset = 4, BitLength = 3, Name = "Reserved" };
            _fpgaUpdateField = new BitField() { Offset = 7, BitLength = 1, Name = "FU" };
            _bundleVariantField = new NumberField() { Length = 4, Name = "bVar" };
            _versionFamilyField = new BitField() { BitLength = 8, Name = "vFam" };
            _bundleIdField = new DataField() { Length = 4, Name = "Bundle ID" };
        }

        public virtual byte NetworkId => _networkIdField.Value;

        /// <summary>
        /// Any nonzero flag value converts to true.
        /// </summary>
        public virtual bool FactoryFpgaUpgradeAvailable => Convert.ToBoolean(_fpgaUpdateField.Value);

        public virtual uint BundleVariant => _bundleVariantField.Value;

        public virtual byte VersionFamily => _versionFamilyField.Value;

        public virtual byte[] BundleId => _bundleIdField.Value;
        
        /// <summary>
        /// Filtering is by name string, so the reserved bits stay out of log text only while that
        /// field's Name is "Reserved".
        /// </summary>
        public override string ToString() 
            => $"  [{string.Join(" ", _fields.Where(f => f.Name != "Reserved"))}]";
    }


    public class DeviceUpdateFields : DeviceFieldBase
    {
        public DeviceUpdateFields() : base()
        {
            AppendField(_networkIdField);
            AppendField(_reservedField);
            AppendField(_fpgaUpdateField);
            AppendField(_bundleVariantField);
            AppendField(_versionFamilyField);
            AppendField(_bundleIdField);
        }
    }
}
