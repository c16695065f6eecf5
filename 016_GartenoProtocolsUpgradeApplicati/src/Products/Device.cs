/*
 * Holds what is known about one device of a product: its Id and NetworkId, the firmware components
 * reported for it, its flash blocks and flash id. Firmware components go in through
 * AddFirmwareComponent, which drops duplicates and sets HardwareId from components whose id starts
 * with "T". The flags IsFpga2C5, SkipSelectCommand, IsMobile and IsControlHead are all computed
 * from HardwareId, so they only give meaningful answers once the configuration has been added.
 * Equals compares contents, while GetHashCode uses only Id and NetworkId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Utilities.Standard;
using HexFormat = Garteno.Utilities.HexFormat;

namespace Garteno.Protocols.UpgradeApplication.Products
{
	public class Device : IDevice
	{
		public byte Id { get; protected set; } // E.g. ReceiveSiteId

		public byte NetworkId { get; protected set; }
		/// <summary>
		/// True as soon as a minimum hardware compatibility level has been set, whatever its value;
		/// no other field is checked.
		/// </summary>
		public bool IsOtap2 { get { return MinimumHardwareCompatibilityLevel.HasValue; } }

		public byte? MinimumHardwareCompatibilityLevel { get; internal set; }
		public uint? BundleVariant { get; internal set; }
		public byte? VersionFamily { get; internal set; }
		public virtual byte[] BundleId { get; internal set; }
		public string OtapKeyId { get; internal set; }

		public string HardwareId { get; set; }
		public uint SerialNumber { get; set; }
		public bool ReadWriteProtectionSupported { get; internal set; }

		public IEnumerable<byte> FlashId { get; set; }

		public string FlashIdString
		{
			get
			{
				// The constructor starts FlashId as an empty array, which formats to an empty
				// string.
				return new HexFormat().Format( FlashId.ToArray() ).ToUpper();
			}
		}

		/// <summary>
		/// Does the device have an FPGA-2 component with an id of {01 01} in SLOT5.
		/// </summary>
		public bool IsFpga2C5
		{
			get
			{
				// All four conditions must hold: Id 1, NetworkId 1, at least one flash id byte,
				// and a HardwareId matching the pattern below.
				return Id == 1 && NetworkId == 1 && FlashId.Count() > 0 && IsTM8100Hardware;
			}
		}

		private bool IsTM8100Hardware
		{
			get
			{
				// The pattern is not anchored, so a match anywhere counts: "TMAB1x" and "xDMAD1"
				// both match. HardwareId must not be null, because Regex.IsMatch throws on null
				// input.
				return Regex.IsMatch( HardwareId, "[TD]MA[BD]1" );
			}
		}

		#region Configuration

		/// <summary>
		/// This is a substring test on each component id, so "AB" matches a component "XABY". The
		/// loop stops at the first hit; an empty configuration gives false.
		/// </summary>
		public bool HasComponentId( string id )
		{
			Boolean rv = false;

			foreach( var item in Configuration )
			{
				if( item.Id.Contains( id ) )
				{
					rv = true;
					break;
				}
			}
			return rv;
		} // HasComponentId

		public IEnumerable<IFlashBlock> FlashBlocks { get; set; }

		public IList<IProductFirmwareComponent> Configuration { get; }

		/// <summary>
		/// Null, empty or whitespace ids are ignored and null is returned. Otherwise the component
		/// is added with address 0 and status IsOk.
		/// </summary>
		public IProductFirmwareComponent AddFirmwareComponent( String firmwareId, byte algorithmId, String groupId, OperationMode? operationMode )
		{
			if( String.IsNullOrWhiteSpace( firmwareId ) )
			{
				return null;
			}

			return AddFirmwareComponent( firmwareId, 0, CodeStatus.IsOk, algorithmId, groupId, operationMode );
		}

		public IProductFirmwareComponent AddFirmwareComponent( string firmwareId, UInt32 codeDefinitionTableAddress, CodeStatus codeStatusReport, byte algorithmId, String groupId, OperationMode? operationMode )
		{
			var firmwareComponent = new ProductFirmwareComponent( firmwareId, codeDefinitionTableAddress, codeStatusReport,
				algorithmId, groupId, operationMode );

			if( !Configuration.Contains( firmwareComponent ) )
			{
				// Only a newly added component can set HardwareId. Its id must start with "T"
				// (case-insensitive) and its status must not be HasNoSegments. A later qualifying
				// component overwrites an earlier one.
				if( firmwareComponent.Id.ToUpper().StartsWith( "T" ) &&
					firmwareComponent.CodeDefinitionStatus != CodeStatus.HasNoSegments )
					HardwareId = firmwareComponent.Id;

				Configuration.Add( firmwareComponent );
				return firmwareComponent;
			}
			else
			{
				// Returns the instance already stored, so every caller shares that object and the
				// duplicate just built is discarded.
				return Configuration[Configuration.IndexOf( firmwareComponent )];
			}
		}

		public bool HasHardwareIdConfiguration
		{
			get
			{
				// Unlike AddFirmwareComponent, this ignores code status, so a "T" component with
				// no segments still counts.
				return Configuration.Any( c => c.Id.ToUpper().StartsWith( "T" ) );
			}
		}

		#endregion Configuration

		public Device( byte deviceId, byte networkId )
		{
			Id = deviceId;
			NetworkId = networkId;
			HardwareId = string.Empty;

			// Configuration is get-only, so this is the one place its list is created.
			Configuration = new List<IProductFirmwareComponent>();
			FlashBlocks = new List<IFlashBlock>();

			ReadWriteProtectionSupported = true;
			FlashId = new byte[0];
		}

		public override bool Equals(Object other)
		{
			// A null argument, or one that is not an IDevice, gives false.
			var others = other as IDevice;
			if (others == null)
			{
				return false;
			}
			else
			{
				return this.Equals( others );
			}
		} // Equals

		public bool Equals(IDevice other)
		{
			// other is dereferenced right away, so it must not be null. Lists are compared element
			// by element in order. BundleId, SerialNumber and the other OTAP fields are not part
			// of equality.
			if (other.Id == this.Id &&
				other.Configuration.SequenceEqual(this.Configuration) &&
				(((other.FlashBlocks != null) && (other.FlashBlocks.SequenceEqual(this.FlashBlocks)))
				 || ((other.FlashBlocks == null) && (this.FlashBlocks == null))
				) &&
				(((other.FlashId != null) && (other.FlashId.SequenceEqual(this.FlashId)))
				 || ((other.FlashId == null) && (this.FlashId == null))
				) &&
				other.FlashIdString == this.FlashIdString &&
				other.HardwareId == this.HardwareId &&
				other.HasHardwareIdConfiguration == this.HasHardwareIdConfiguration &&
				other.IsFpga2C5 == this.IsFpga2C5 &&
				other.NetworkId == this.NetworkId &&
				other.ReadWriteProtectionSupported == this.ReadWriteProtectionSupported
			   )
			{
				return true;
			}
			else
			{
				return false;
			}
		} // Equals()

		public override int GetHashCode()
		{
			// Id is shifted 16 bits and combined with NetworkId: Id 2 and NetworkId 5 give
			// 0x20005. Equal devices have the same two values, so their hashes agree.
			return ((Id << 16) | NetworkId);
		} // GetHashcode

		public bool SkipSelectCommand
		{
			get
			{
				// Needs Id 0, NetworkId 0 and the hardware pattern used by IsFpga2C5.
				return (Id == 0) && (NetworkId == 0) && IsTM8100Hardware;
			}
		}

		public SystemConfigurationTableIdentity SystemConfigurationTableIdentity { get; internal set; }

		public bool IsMobile
		{
			get
			{
				// This is a case-sensitive prefix test on HardwareId.
				return HardwareId.StartsWith( "TM" );
			}
		}

		/// <summary>
		/// Support method.  Returns true if HardwareID is a C-series control-head.
		/// </summary>
		public bool IsControlHead
		{
			get
			{
				// The length test guards the index 3 access. For example, "TMAC12" has 'T' first
				// and 'C' fourth, so it gives true.
				return ( HardwareId.Length > 3 ) && ( HardwareId[0] == 'T' ) && ( HardwareId[3] == 'C' );
			}
		} // IsControlHead
	}
}
