/*
 * Holds one firmware component's identifier, the code and version that QCode parses from it, and
 * its code definition table address, status, algorithm, group and operation mode. All properties
 * except CameFromFile are getter-only and take their values in the constructor.
 */
using System;
using Garteno.FirmwareImageParser;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;

namespace Garteno.Protocols.UpgradeApplication.Products
{
	public class ProductFirmwareComponent : IProductFirmwareComponent
	{
		public string Id { get; }
		public string QCode { get; }
		public string Version { get; }
		public string ComponentType { get; }
		public uint CodeDefinitionTableAddress { get; } 

		public CodeStatus CodeDefinitionStatus { get; }
		public byte AlgorithmId { get; }
		public string GroupId { get; }
		public OperationMode? OperationMode { get; }

		public bool CameFromFile { get; set;}
		public string FileName { get; }

		public ProductFirmwareComponent(string id, uint codeDefinitionTableAddress, CodeStatus codeDefinitionStatus, byte algorithmId, string groupId, OperationMode? operationMode)
		{
			Id = id;
			// The identifier is parsed once here, so QCode and Version always reflect the Id given
			// to the constructor.
			var qcode = new QCode(id);
			QCode = qcode.Code;
			Version = qcode.Version;
			CodeDefinitionTableAddress = codeDefinitionTableAddress;
			CodeDefinitionStatus = codeDefinitionStatus;
			AlgorithmId = algorithmId;
			GroupId = groupId;
			OperationMode = operationMode;
			CameFromFile = false;
		}

		/// <summary>
		/// Components are equal when they report the same component in the same place, so a device
		/// from one configuration report equals the same device from the next (Device.Equals and
		/// Device.AddFirmwareComponent compare their configurations).
		/// </summary>
		public override bool Equals(object obj)
		{
			var other = obj as ProductFirmwareComponent;
			// CameFromFile and FileName are left out, so a component compares equal whether or not
			// it was loaded from a file.
			return other != null && Id == other.Id && CodeDefinitionTableAddress == other.CodeDefinitionTableAddress &&
			       CodeDefinitionStatus == other.CodeDefinitionStatus && AlgorithmId == other.AlgorithmId &&
			       GroupId == other.GroupId && OperationMode == other.OperationMode;
		}

		public override int GetHashCode()
		{
			// A null Id hashes as the empty string. Both hashed values are among those Equals
			// compares, so equal components hash alike.
			return (Id ?? string.Empty).GetHashCode() ^ (int)CodeDefinitionTableAddress;
		}
	}
}
