// Stand-in for a radio (a device): the description of what the stand-in radio holds, read from a
// small JSON file. See RadioServer.cs for what the stand-in answers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;

namespace Stubs.UpgradeRadio
{
    /// <summary>
    /// What the radio holds: its memory devices with their flash and the components programmed in
    /// it, which components it lets be loaded (and with which group key), and the link it speaks.
    /// Numbers may be written as decimal or as "0x..." hex strings.
    /// </summary>
    public class Holdings
    {
        /// <summary>Serial number sent in each configuration report.</summary>
        public uint SerialNumber { get; set; }

        /// <summary>True for a radio that answers the upgrade login with the DSB link.</summary>
        public bool Dsb { get; set; }

        /// <summary>Baud rates the boot-loader accepts in a set baud rate command.</summary>
        public List<int> BaudRates { get; set; } = new List<int> { 19200, 115200, 460800 };

        public List<DeviceHolding> Devices { get; set; } = new List<DeviceHolding>();

        /// <summary>A DSB radio's OTAP entity id (24 bits).</summary>
        public uint EntityId { get; set; } = 0x000101;

        /// <summary>A DSB radio's OTAP capability level.</summary>
        public byte OtapCapabilityLevel { get; set; } = 4;

        /// <summary>The devices a DSB radio reports in its system configuration report.</summary>
        public List<OtapDeviceHolding> OtapDevices { get; set; } = new List<OtapDeviceHolding>();

        /// <summary>The keys a DSB radio holds; a radio holding a key lets only a transaction authenticated with one run.</summary>
        public List<KeyHolding> Keys { get; set; } = new List<KeyHolding>();

        public static Holdings Load(string path)
        {
            return Parse(File.ReadAllText(path));
        }

        public static Holdings Parse(string json)
        {
            return JsonConvert.DeserializeObject<Holdings>(json);
        }

        internal static uint Number(string text)
        {
            text = text.Trim();
            return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? uint.Parse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                : uint.Parse(text, CultureInfo.InvariantCulture);
        }

        internal static byte[] Hex(string text)
        {
            var bytes = new byte[text.Length / 2];
            for (var i = 0; i < bytes.Length; i++)
            {
                bytes[i] = byte.Parse(text.Substring(2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }

            return bytes;
        }
    }

    /// <summary>
    /// One memory device, addressed by its network id and device id.
    /// </summary>
    public class DeviceHolding
    {
        public byte NetworkId { get; set; }

        public byte DeviceId { get; set; }

        /// <summary>The 8-byte unique id of the flash, as hex.</summary>
        public string UniqueId { get; set; } = "0000000000000000";

        public List<RegionHolding> Flash { get; set; } = new List<RegionHolding>();

        /// <summary>Components programmed in the flash when the radio starts.</summary>
        public List<ComponentHolding> Components { get; set; } = new List<ComponentHolding>();

        /// <summary>The Q-codes the radio lets be loaded into (or erased from) this device.</summary>
        public List<AuthorisationHolding> Authorisations { get; set; } = new List<AuthorisationHolding>();

        /// <summary>The system configuration table, if the device has one.</summary>
        public SctHolding Sct { get; set; }
    }

    /// <summary>
    /// A flash region: equal blocks from a start address. The block size is a multiple of 256.
    /// </summary>
    public class RegionHolding
    {
        public string Start { get; set; } = "0";

        public int BlockSize { get; set; } = 4096;

        public int Blocks { get; set; } = 1;
    }

    /// <summary>
    /// A component whose code definition table starts the flash block at Address.
    /// </summary>
    public class ComponentHolding
    {
        public string Address { get; set; } = "0";

        public string Id { get; set; }

        public byte AlgorithmId { get; set; }

        /// <summary>Four characters when the component is read/write protected by a group key.</summary>
        public string GroupId { get; set; }

        /// <summary>0 active, 1 inactive, 2 backup, 3 rejected.</summary>
        public int OperationMode { get; set; }
    }

    /// <summary>
    /// Lets components whose Q-code starts with QCode be loaded. With a Key (16 bytes, hex) the
    /// radio first challenges the loader with a random number that must come back encrypted
    /// under that key.
    /// </summary>
    public class AuthorisationHolding
    {
        public string QCode { get; set; }

        public string GroupId { get; set; } = "0000";

        public byte AlgorithmId { get; set; }

        public string Key { get; set; }
    }

    public class SctHolding
    {
        public string Start { get; set; } = "0";

        public string Module { get; set; } = string.Empty;
    }

    /// <summary>
    /// A device of a DSB radio as its system configuration report gives it.
    /// </summary>
    public class OtapDeviceHolding
    {
        public string HardwareId { get; set; }

        public string PackageName { get; set; }

        public string FactoryFpga { get; set; }

        public string LegacyVersion { get; set; }

        public uint SerialNumber { get; set; }

        public byte HardwareCompatibilityLevel { get; set; }

        public uint BundleVariant { get; set; }

        public byte VersionFamily { get; set; }

        /// <summary>Four bytes, as hex.</summary>
        public string BundleId { get; set; } = "00000000";

        public bool FactoryFpgaUpdate { get; set; }

        public bool Unsupported { get; set; }
    }

    /// <summary>
    /// A key a DSB radio holds: its algorithm and four-character id, and for an HMAC-SHA256 key
    /// (algorithm 1) the secret (hex) that a transaction's authentication must be made with.
    /// </summary>
    public class KeyHolding
    {
        public byte AlgorithmId { get; set; }

        public string KeyId { get; set; }

        public string Key { get; set; }
    }
}
