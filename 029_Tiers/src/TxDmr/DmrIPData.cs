/*
 * Keeps the DMR IP packet data settings in the provider's Torso tables consistent, for
 * conventional systems (rows of DSDBM_DMR_T2_NETWORK) and trunked data parameters (rows of
 * DSDBM_DMR_DATA_PARAMETERS). Change handlers rewrite dependent fields such as port ids,
 * addressing type, address octets, NAT list ids and MTU so they stay inside the ranges this class
 * computes. Should/Is/Validate queries decide whether a field may be edited or changed, and they
 * report refusals or automatic changes through provider.Messenger. The only state is the injected
 * collaborators, and every method reads the data afresh through the provider or tier it is given.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Types;
using Types.Vector;
using static TerminalSupportSoftwareResources.Properties.Resources;
using Tiers.Common;
using Tiers.T8200;

namespace Tiers.TxDmr
{
   /// <summary>
   /// Methods are virtual or public so each handler can be called per record number; record numbers
   /// are used directly as row indexes without bounds checks here.
   /// </summary>
   public class DmrIPData
   {
      #region members

      /// <summary>
      /// Collaborators are assigned only by the constructor and are used without null checks, so
      /// each must be supplied before any method that uses it runs.
      /// </summary>
      private IPAddressUtil _ipAddressUtil;
      private TrunkedNetworks _trunkedNetworks;
      private Otap _otap;
      private FleetIdentity _fleetIdentity;
      private IChannelProfile _channelProfile;

      #endregion

      #region constructors

      public DmrIPData( IPAddressUtil ipAddressUtil, TrunkedNetworks trunkedNetworks, Otap otap, FleetIdentity fleetIdentity, IChannelProfile channelProfile )
      {
         _ipAddressUtil = ipAddressUtil;
         _trunkedNetworks = trunkedNetworks;
         _otap = otap;
         _fleetIdentity = fleetIdentity;
         _channelProfile = channelProfile;
      }

      #endregion

      #region event methods

      public void OnPreWriteProcessing( IProvider provider )
      {
         // Converts the air interface IP address field to its raw form before writing;
         // OnPostReadProcessing performs the reverse mapping after reading, so the two must stay
         // paired.
         var dmrRow = provider.Torso().DSDBM_DMR_DATA_PARAMETERS;
         _ipAddressUtil.MapToRaw( dmrRow.DbItem, dmrRow.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS.FieldName );
      }

      public void OnPostReadProcessing( IProvider provider )
      {
         var dmrRow = provider.Torso().DSDBM_DMR_DATA_PARAMETERS;
         _ipAddressUtil.MapFromRaw( dmrRow.DbItem, dmrRow.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS.FieldName );
      }

      #endregion

      #region conventional

      /// <summary>
      /// Reads the conventional system's IP packet data services flag for the given T2 network row.
      /// </summary>
      public virtual bool IsConventionalIPPacketDataServicesEnabled( IProvider provider, int recordNumber )
      {
         var t2Network = provider.Torso().DSDBM_DMR_T2_NETWORK;
         return t2Network[recordNumber].DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES.ToBool();
      }

      /// <summary>
      /// Turning the flag on is always accepted. Turning it off is refused, with an alert naming
      /// both fields, when any network whose signalling id equals this system's id uses SmarTrunk
      /// 4.0 as its message service provider. EnableConventionalIPIfRequired enforces the same
      /// pairing from the network side.
      /// </summary>
      public virtual bool ValidateConventionalIPPacketDataServices( IProvider provider, int systemRecordNumber, dsdbm_enable_t newValue )
      {
         if ( newValue == dsdbm_enable_t.Enabled )
         {
            return true;
         }

         var t2Network = provider.Torso().DSDBM_DMR_T2_NETWORK;
         var systemId = t2Network[systemRecordNumber].DSDBM_NETWORK_DMR_T2_SYSTEM_ID;
         var networks = provider.Torso().DSDBM_NETWORKS;
         var anySmarTrunk = networks.Where( n => n.DSDBM_NETWORK_SIGNALLING_ID == systemId && n.DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER == pscmtm_serviceProvider_t.SmarTrunk_4_0 ).Any();

         if ( anySmarTrunk )
         {
            var t2IPPacketDataServicesLabel = t2Network.DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES.GetFieldLabel();
            var messageServiceProviderLabel = networks.DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER.GetFieldLabel();

            provider.Messenger.Notify( FieldCannotBeUncheckedBecauseOfOtherField, NotifyStyle.Alert, t2IPPacketDataServicesLabel, messageServiceProviderLabel );
            return false;
         }

         return true;
      }

      /// <summary>
      /// Here uiid is a port-id field (text or AVL); GetPortForPortId turns it into the paired port
      /// value. The id is available only when packet data and header compression are both on and
      /// the range for that port allows zero.
      /// </summary>
      public virtual bool IsConventionalPortIdAvailable( IProvider provider, string uiid, int recordNumber )
      {
         var dmrNetwork = provider.Torso().DSDBM_DMR_T2_NETWORK;
         var dmrNetworkRow = provider.Torso().DSDBM_DMR_T2_NETWORK[recordNumber];
         return ( dmrNetworkRow.DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES.ToBool() 
            && dmrNetworkRow.DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION.ToBool()
            && GetPortIdentifierRangeForPort( GetPortForPortId( dmrNetwork, uiid, recordNumber ) ).AllowZero );
      }

      public virtual FieldRange GetPortIdentifierRange( IProvider provider, string uiid, int recordNumber )
      {
         var dmrNetwork = provider.Torso().DSDBM_DMR_T2_NETWORK;
         var port = GetPortForPortId( dmrNetwork, uiid, recordNumber );
         return GetPortIdentifierRangeForPort( port );
      }

      /// <summary>
      /// Text port 5016 fixes the id at 1 and AVL port 5017 fixes it at 2, with bounds hidden. Any
      /// other port gets 95 to 127 built with an extra true flag. Callers branch on AllowZero of
      /// the returned range.
      /// </summary>
      public virtual FieldRange GetPortIdentifierRangeForPort( int port )
      {
         switch ( port )
         {
            case 5016: //text
               return new FieldRange( 1, 1, 1 ) { HideBounds = true };
            case 5017: //avl
               return new FieldRange( 2, 2, 1 ) { HideBounds = true };
            default:
               return new FieldRange( 95, 127, 1, true );
         }
      }

      /// <summary>
      /// Here uiid is a port field, not a port-id field. The new port's range is looked up, and a
      /// stored id outside it is replaced by 0 if the range allows zero, otherwise by its minimum.
      /// For example, changing the AVL port to 5017 while its id is 1 gives range 2..2, so the id
      /// becomes 2 when that range does not allow zero.
      /// </summary>
      public virtual void OnConventionalIPPortChanged( IProvider provider, string uiid, int recordNumber )
      {
         var dmrNetwork = provider.Torso().DSDBM_DMR_T2_NETWORK;
         var port = dmrNetwork.DbItem[uiid].ValueLong( recordNumber );
         var rangeForPort = GetPortIdentifierRangeForPort( port );
         if ( !rangeForPort.Includes ( GetPortIdForPort( dmrNetwork, uiid, recordNumber ) ) )
         {
            SetPortIdForPort( dmrNetwork, uiid, recordNumber, rangeForPort.AllowZero ? 0 : (int)rangeForPort.Min );
         }
      }

      /// <summary>
      /// Maps a port-id field UIID to the port stored in the same row. An empty table yields 0, and
      /// any UIID other than the two port-id fields throws.
      /// </summary>
      private int GetPortForPortId( DSDBM_DMR_T2_NETWORK dmrNetwork, string uiid, int recordNumber )
      {
         if ( dmrNetwork.Count() == 0 )
         {
            return 0;
         }
         else if ( uiid == dmrNetwork.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID.UIID )
         {
            return dmrNetwork[recordNumber].DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT;
         }
         else if ( uiid == dmrNetwork.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID.UIID )
         {
            return dmrNetwork[recordNumber].DSDBM_NETWORK_DMR_T2_IP_AVL_PORT;
         }
         else
         {
            throw new ArgumentOutOfRangeException( "uiid" );
         }
      }

      /// <summary>
      /// Inverse of GetPortForPortId: takes a port field UIID and returns the matching port id from
      /// the same row, with the same empty-table and unknown-UIID handling.
      /// </summary>
      private int GetPortIdForPort( DSDBM_DMR_T2_NETWORK dmrNetwork, string uiid, int recordNumber )
      {
         if ( dmrNetwork.Count() == 0 )
         {
            return 0;
         }
         else if ( uiid == dmrNetwork.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT.UIID )
         {
            return dmrNetwork[recordNumber].DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID;
         }
         else if ( uiid == dmrNetwork.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT.UIID )
         {
            return dmrNetwork[recordNumber].DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID;
         }
         else
         {
            throw new ArgumentOutOfRangeException( "uiid" );
         }
      }

      /// <summary>
      /// Writes the port id paired with a port field. It does nothing when the table is empty and
      /// throws for an unrecognised UIID.
      /// </summary>
      private void SetPortIdForPort( DSDBM_DMR_T2_NETWORK dmrNetwork, string uiid, int recordNumber, int value )
      {
         if ( dmrNetwork.Count() == 0 )
         {
            return;
         }
         else if ( uiid == dmrNetwork.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT.UIID )
         {
            dmrNetwork[recordNumber].DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID = value;
         }
         else if ( uiid == dmrNetwork.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT.UIID )
         {
            dmrNetwork[recordNumber].DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID = value;
         }
         else
         {
            throw new ArgumentOutOfRangeException( "uiid" );
         }
      }

      /// <summary>
      /// This applies only to a network record whose message service provider is SmarTrunk 4.0. The
      /// linked conventional system comes from the channel profile; if there is none, or its packet
      /// data is already on, nothing changes. Otherwise the flag is enabled and a passive notice
      /// names both fields.
      /// </summary>
      public virtual void EnableConventionalIPIfRequired( IProvider provider, int networkRecord )
      {
         var networks = provider.Torso().DSDBM_NETWORKS;
         if ( networks[networkRecord].DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER != pscmtm_serviceProvider_t.SmarTrunk_4_0 )
         {
            return;
         }
         var systemRow = _channelProfile.GetDmrConventionalSystem( provider, networkRecord );
         if ( systemRow == null || systemRow.DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES.ToBool() )
         {
            return;
         }

         var t2IpPacketDataServicesLabel = systemRow.Parent.DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES.GetFieldLabel();
         var messageServiceProviedrLabel = provider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER.GetFieldLabel();

         systemRow.DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES = dsdbm_enable_t.Enabled;
         provider.Messenger.Notify( FieldEnabledBeacuseOfOtherField, NotifyStyle.Passive, t2IpPacketDataServicesLabel, messageServiceProviedrLabel );
      }
      
      #endregion

      #region trunked

      /// <summary>
      /// Trunked counterpart of IsConventionalIPPacketDataServicesEnabled, reading the DMR data
      /// parameters row.
      /// </summary>
      public virtual bool IsTrunkedIPPacketDataServicesEnabled( IProvider provider, int recordNumber )
      {
         var dmrParams = provider.Torso().DSDBM_DMR_DATA_PARAMETERS;
         return dmrParams[recordNumber].DSDBM_DMR_IP_PACKET_DATA_SERVICES.ToBool();
      }

      public bool ShouldIPPacketDataServicesBeEnabled( IProvider provider )
      {
         if ( _trunkedNetworks.GetCurrentNetworkType( provider ) == dsdbm_dmrNetworkType_t.BaseRadioConnect )
         {
            return false;
         }

         return true;  //fall back when current record does not exist
      }

      /// <summary>
      /// Octets are editable only with packet data on and manual addressing. In DerivedFromRadioId
      /// mode, octets 2 to 4 are written by UpdateDmrIpAddressOctets instead.
      /// </summary>
      public bool ShouldAirInterfaceIPOctetsBeEnabled( IProvider provider, int recordNumber )
      {
         var dmrParams = provider.Torso().DSDBM_DMR_DATA_PARAMETERS;
         var dataRow = dmrParams[recordNumber];

         return IsTrunkedIPPacketDataServicesEnabled( provider, recordNumber )
            && dataRow.DSDBM_DMR_IP_ADDRESSING_TYPE == dsdbm_ipAddressingType_t.Manual;
      }
      
      /// <summary>
      /// Only a switch to BaseRadioConnect acts here. It disables packet data, forces manual
      /// addressing and resets the four octets and the NAT list id. This matches
      /// ShouldIPPacketDataServicesBeEnabled and ShouldNatListBeEnabled, which both return false
      /// for that network type.
      /// </summary>
      public virtual void OnTrunkedNetworkTypeChanged( IProvider provider, int recordNumber )
      {
         if ( _trunkedNetworks.GetNetworkType( provider, recordNumber ) != dsdbm_dmrNetworkType_t.BaseRadioConnect )
         {
            return;
         }

         var dmrParams = provider.Torso().DSDBM_DMR_DATA_PARAMETERS;
         var dataRow = dmrParams[recordNumber];
         dataRow.DSDBM_DMR_IP_PACKET_DATA_SERVICES = dsdbm_enable_t.Disabled;
         dataRow.DSDBM_DMR_IP_ADDRESSING_TYPE = dsdbm_ipAddressingType_t.Manual;
         //reset Air Interface IP address octets to default and nat list id
         dmrParams.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM1.ResetToDefault( recordNumber );
         dmrParams.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM2.ResetToDefault( recordNumber );
         dmrParams.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM3.ResetToDefault( recordNumber );
         dmrParams.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM4.ResetToDefault( recordNumber );
         dmrParams.DSDBM_DMR_NAT_LIST_SET_ID.ResetToDefault( recordNumber );
      }

      /// <summary>
      /// The TRU profile id is editable only when the current network type is SmartNetMotorola or
      /// Tier2Smartzone, OTAP is enabled and this record has packet data on; every other type
      /// returns false.
      /// </summary>
      public bool ShouldDmrTrunkedTruProfileIdBeEnabled( IProvider provider, int recordNumber )
      {
         var currentNetworkType = _trunkedNetworks.GetCurrentNetworkType( provider );
         switch ( currentNetworkType )
         {
            case dsdbm_dmrNetworkType_t.SmartNetMotorola:
            case dsdbm_dmrNetworkType_t.Tier2Smartzone:
               if ( !_otap.IsOtapEnabled( provider ) )
               {
                  return false;
               }

               if ( !provider.Torso().DSDBM_DMR_DATA_PARAMETERS[recordNumber].DSDBM_DMR_IP_PACKET_DATA_SERVICES.ToBool() )
               {
                  return false;
               }

               return true;

            default:
               return false;
         }
      }

      /// <summary>
      /// Acts only when leaving Manual. The first octet is checked against
      /// GetIPAddressFirstOctetRange, which reads the addressing type now stored in the row. For
      /// example, a manual first octet of 192 checked after the change to DerivedFromRadioId falls
      /// outside 1..125 and is set to 10.
      /// </summary>
      public virtual void OnIpAddressingTypeChange( IProvider provider, int recordNumber, dsdbm_ipAddressingType_t oldValue )
      {
         var dmrParams = provider.Torso().DSDBM_DMR_DATA_PARAMETERS;
         var dataRow = dmrParams[recordNumber];

         if ( oldValue == dsdbm_ipAddressingType_t.Manual && !IsIpOctetInRange( provider, recordNumber, dataRow.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM1 ) )
         {
            dataRow.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM1 = 10;
         }

         //Derived from radioId is automatically updated when displayed
      }

      /// <summary>
      /// Helper for OnIpAddressingTypeChange; the range depends on the row's current addressing
      /// type.
      /// </summary>
      private bool IsIpOctetInRange( IProvider provider, int recordNumber, int octetValue )
      {
         var range = GetIPAddressFirstOctetRange( provider, recordNumber );
         return range.Includes( octetValue );
      }

      /// <summary>
      /// Acts only in DerivedFromRadioId mode. The first three elements returned by the fleet
      /// identity become octets 2, 3 and 4, and the first octet is left as the user set it. The
      /// notice is sent only when a messenger is passed.
      /// </summary>
      public virtual void UpdateDmrIpAddressOctets( ITier tier, int recordNumber, IMessenger messenger = null )
      {
         var dmrParams = tier.CurrentProvider.Torso().DSDBM_DMR_DATA_PARAMETERS;
         var dataRow = dmrParams[recordNumber];

         if ( dataRow.DSDBM_DMR_IP_ADDRESSING_TYPE == dsdbm_ipAddressingType_t.DerivedFromRadioId )
         {
            var dmrIpAddress = _fleetIdentity.GetDmrIpAddressFromFleetAddress( tier, recordNumber );
            {
               dataRow.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM2 = dmrIpAddress[0];
               dataRow.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM3 = dmrIpAddress[1];
               dataRow.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM4 = dmrIpAddress[2];
            }

            messenger?.Notify( DmrIpAddressForDllDerivedUpdated, NotifyStyle.Passive );
         }
      }

      /// <summary>
      /// The NAT list is editable only when the current network type is not BaseRadioConnect and
      /// this record has packet data on.
      /// </summary>
      public bool ShouldNatListBeEnabled( IProvider provider, int recordNumber )
      {
         if ( _trunkedNetworks.GetCurrentNetworkType( provider ) == dsdbm_dmrNetworkType_t.BaseRadioConnect )
         {
            return false;
         }

         var dmrProfiles = provider.Torso().DSDBM_DMR_DATA_PARAMETERS;
         if ( !dmrProfiles[recordNumber].DSDBM_DMR_IP_PACKET_DATA_SERVICES.ToBool() )
         {
            return false;
         }

         return true;
      }

      /// <summary>
      /// Here recordNumber indexes DSDBM_NAT_LISTS, not the DMR data parameters. An unreferenced
      /// set id may be deleted at once. Otherwise the user is asked: No refuses the delete, and any
      /// other answer resets every referring profile's NAT list id to its default before allowing
      /// it. The matching rows are copied to an array before the loop, so the resets do not change
      /// the sequence being iterated.
      /// </summary>
      public bool CanDeleteNatList( IProvider provider, int recordNumber )
      {
         var torso = provider.Torso();
         var dmrProfiles = torso.DSDBM_DMR_DATA_PARAMETERS;
         var natListSetId = torso.DSDBM_NAT_LISTS[recordNumber].DSDBM_NAT_LIST_SET_ID;
         var dmrProfilesUsingNatList = dmrProfiles.Where( dataParams => dataParams.DSDBM_DMR_NAT_LIST_SET_ID == natListSetId ).ToArray();
         if ( dmrProfilesUsingNatList.Length == 0 )
         {
            return true;
         }

         if ( provider.Messenger.Notify( NatListUsedInDmrTrunked, NotifyStyle.Question ) == NotifyResult.No )
         {
            return false;
         }

         foreach ( var dmrProfileRow in dmrProfilesUsingNatList )
         {
            dmrProfiles.DSDBM_DMR_NAT_LIST_SET_ID.ResetToDefault( dmrProfileRow.RecordNumber );
         }

         return true;
      }

      /// <summary>
      /// A NAT list set id of 0 counts as unassigned; any nonzero id on any data parameters row
      /// counts as assigned.
      /// </summary>
      public virtual bool IsNatListAssigned( IProvider provider )
      {
         return provider.Torso().DSDBM_DMR_DATA_PARAMETERS.Any( r => r.DSDBM_DMR_NAT_LIST_SET_ID != 0 );
      }

      /// <summary>
      /// Only the enable direction is propagated, to the MPT call options row with the same record
      /// number; disabling leaves data calls unchanged.
      /// </summary>
      public void OnIPPacketDataServicesChanged( IProvider provider, int recordNumber )
      {
         var torso = provider.Torso();
         if( torso.DSDBM_DMR_DATA_PARAMETERS[recordNumber].DSDBM_DMR_IP_PACKET_DATA_SERVICES.ToBool() )
         {
            //see Tracker #215586 - when IP packet data services is enabled then enable data calls
            torso.DSDBM_MPT_CALL_OPTIONS[recordNumber].DSDBM_MPT_DATA_CALLS = dsdbm_enable_t.Enabled;
         }
      }

      /// <summary>
      /// The MTU range normally spans the field's own bounds. With EnhancedFull_Dmr_2_0 payload
      /// encoding the maximum becomes 1266 regardless of the field's maximum.
      /// </summary>
      public virtual FieldRange GetMtuRange( IProvider provider, int recordNumber )
      {
         var dmrParams = provider.Torso().DSDBM_DMR_DATA_PARAMETERS;
         var dbField = dmrParams.DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT;
         var min = dbField.Min;
         var max = (long)dbField.Max;

         if ( dmrParams[recordNumber].DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING == dsdbm_payloadChannelEncoding_t.EnhancedFull_Dmr_2_0 )
         {
            max = 1266;
         }
         return new FieldRange( (long)min, max, 1 );
      }

      /// <summary>
      /// The first octet normally spans the field's own bounds. DerivedFromRadioId narrows it to
      /// 1..125.
      /// </summary>
      public virtual FieldRange GetIPAddressFirstOctetRange( IProvider provider, int recordNumber )
      {
         var dmrParams = provider.Torso().DSDBM_DMR_DATA_PARAMETERS;
         var dbField = dmrParams.DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM1;
         var min = (long)dbField.Min;
         var max = (long)dbField.Max;

         if ( dmrParams[recordNumber].DSDBM_DMR_IP_ADDRESSING_TYPE == dsdbm_ipAddressingType_t.DerivedFromRadioId )
         {
            min = 1;
            max = 125;
         }
         return new FieldRange( min, max, 1 );
      }

      /// <summary>
      /// ToArray forces ResetMtuIfRequired to run on every row before Contains is evaluated; a lazy
      /// Contains would stop at the first true and leave later rows unchecked. A single notice
      /// covers all rows that were reset.
      /// </summary>
      public virtual void BackwardsCompatibilityResetMtuIfRequired( IProvider provider )
      {
         var dmrParams = provider.Torso().DSDBM_DMR_DATA_PARAMETERS;
         var overridden = dmrParams.Select( r => ResetMtuIfRequired( provider, r.RecordNumber ) ).ToArray().Contains( true );
         if ( overridden )
         {
            var label = dmrParams.DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT.GetFieldLabel();
            provider.Messenger.Notify( _ResetAsOutOfRangePleaseReview, NotifyStyle.Passive, label );
         }
      }

      /// <summary>
      /// An out-of-range MTU is always set to the range maximum, even when it lies below the
      /// minimum. For example, 1500 on an EnhancedFull_Dmr_2_0 row becomes 1266 and the method
      /// returns true.
      /// </summary>
      public virtual bool ResetMtuIfRequired( IProvider provider, int recordNumber )
      {
         var valid = GetMtuRange( provider, recordNumber );
         var dmrParams = provider.Torso().DSDBM_DMR_DATA_PARAMETERS;
         var dataRow = dmrParams[recordNumber];

         if ( !valid.Includes( dataRow.DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT ) )
         {
            dataRow.DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT = (int)valid.Max;
            return true;
         }
         return false;
      }
      #endregion
   }
}
