/*
 * Datagram type codes from 0x01 to 0x11 for registration, activation, file transfer, group
 * membership, queries, rollback and discovery file data, several paired with a matching response
 * code. 0xFF is named Invalid and sits apart from that contiguous range.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    public enum DatagramType
    {
        Register = 0x01,
        RegisterResponse = 0x02,
        ActivateCommand = 0x03,
        GetFileCommand = 0x04,
        PutFileCommand = 0x05,
        GetDataCommand = 0x06,
        SetGroupMembershipCommand = 0x07,
        QueryProgrammingGroupsResponse = 0x08,
        QueryDeviceListResponse = 0x09,
        RollbackCommand = 0x0A,
        QueryStatusCommand = 0x0B,
        QueryStatusResponse = 0x0C,
        ActivateResponse = 0x0D,
        RollbackResponse = 0x0E,
        GetDiscoveryFileDataCommand = 0x0F,
        DiscoveryFileDataSuccessfulResp = 0x10,
        DiscoveryFileDataErrorResp = 0x11,

        Invalid = 0xFF
    }
}
