/*
 * Gives each record of the Wi-Fi profile schema item a typed face. Every property forwards to the
 * matching IDbField handle on Parent, indexed by RecordNumber, and picks an accessor pair by
 * column kind. Strings use the string accessors, number-list columns come back as VLong, enum
 * columns round-trip through Int32 casts, and plain numbers pass straight through. Several
 * addresses appear in up to three forms: a VLong list, a string, and four Int32 parts. Each form
 * is a separate column with its own accessors. Nothing is cached, so each read calls the accessor
 * again.
 */
using System;
using Types;
using Types.Vector;
// ReSharper disable InconsistentNaming

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Parent is DSDBM_WIFI_PROFILE. Its field handles must already be set when any property here
    /// runs, because every getter and setter dereferences them directly.
    /// </summary>
    public class DSDBM_WIFI_PROFILERow
        : Garteno.DataSchema.Row<DSDBM_WIFI_PROFILE>
    {

        /// <summary>
        /// The SSID is read and written as a whole string. This accessor does no length or
        /// character checks before passing it on.
        /// </summary>
        public String DSDBM_WIFI_SSID
        {
			get { return Parent.DSDBM_WIFI_SSID.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_SSID.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Uses the number-list accessors and carries the address as one VLong. The _STRING and
        /// NUM1 to NUM4 properties for the same address use different columns.
        /// </summary>
        public VLong DSDBM_WIFI_IP_ADDRESS
        {
			get { return Parent.DSDBM_WIFI_IP_ADDRESS.get_ValueNumListUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_IP_ADDRESS.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        public VLong DSDBM_WIFI_SUBNET_MASK
        {
			get { return Parent.DSDBM_WIFI_SUBNET_MASK.get_ValueNumListUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_SUBNET_MASK.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        public VLong DSDBM_WIFI_GATEWAY_IP_ADDRESS
        {
			get { return Parent.DSDBM_WIFI_GATEWAY_IP_ADDRESS.get_ValueNumListUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_GATEWAY_IP_ADDRESS.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        public VLong DSDBM_WIFI_DNS_IP_ADDRESS
        {
			get { return Parent.DSDBM_WIFI_DNS_IP_ADDRESS.get_ValueNumListUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_DNS_IP_ADDRESS.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Enable flags round-trip as integers: (System.Int32)value on write, and an unchecked cast
        /// to dsdbm_enable_t on read. Undefined stored numbers pass through as raw enum values.
        /// </summary>
        public dsdbm_enable_t DSDBM_WIFI_DHCP
        {
			get { return (dsdbm_enable_t)Parent.DSDBM_WIFI_DHCP.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_DHCP.set_ValueLongUnsafe(RecordNumber, (System.Int32)value); }
        }

        public dsdbm_enable_t DSDBM_WIFI_HIDDEN_SSID
        {
			get { return (dsdbm_enable_t)Parent.DSDBM_WIFI_HIDDEN_SSID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_HIDDEN_SSID.set_ValueLongUnsafe(RecordNumber, (System.Int32)value); }
        }

        /// <summary>
        /// The property name says OPERATION_MODE, but the type is dsdbm_wifiConnectionMode_t. The
        /// cast only reinterprets the stored integer.
        /// </summary>
        public dsdbm_wifiConnectionMode_t DSDBM_WIFI_OPERATION_MODE
        {
			get { return (dsdbm_wifiConnectionMode_t)Parent.DSDBM_WIFI_OPERATION_MODE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_OPERATION_MODE.set_ValueLongUnsafe(RecordNumber, (System.Int32)value); }
        }

        public dsdbm_wifiRegion_t DSDBM_WIFI_REGION_COUNTRY
        {
			get { return (dsdbm_wifiRegion_t)Parent.DSDBM_WIFI_REGION_COUNTRY.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_REGION_COUNTRY.set_ValueLongUnsafe(RecordNumber, (System.Int32)value); }
        }

        /// <summary>
        /// Plain integer column. The getter returns the accessor's result as Int32 with no cast,
        /// and the setter passes the value unchanged. A channel of 0 or -5 is stored as given.
        /// </summary>
        public System.Int32 DSDBM_WIFI_CHANNEL
        {
			get { return Parent.DSDBM_WIFI_CHANNEL.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_CHANNEL.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The property name says CHANNEL_MODE, but the stored integer is cast to
        /// dsdbm_wifiStandard_t.
        /// </summary>
        public dsdbm_wifiStandard_t DSDBM_WIFI_CHANNEL_MODE
        {
			get { return (dsdbm_wifiStandard_t)Parent.DSDBM_WIFI_CHANNEL_MODE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_CHANNEL_MODE.set_ValueLongUnsafe(RecordNumber, (System.Int32)value); }
        }

        public System.Int32 DSDBM_WIFI_TRANSMIT_POWER
        {
			get { return Parent.DSDBM_WIFI_TRANSMIT_POWER.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_TRANSMIT_POWER.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Stored as an integer on its own. Nothing in this row cross-checks it against the key,
        /// username or password columns.
        /// </summary>
        public dsdbm_wifiSecurityMode_t DSDBM_WIFI_SECURITY_MODE
        {
			get { return (dsdbm_wifiSecurityMode_t)Parent.DSDBM_WIFI_SECURITY_MODE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_SECURITY_MODE.set_ValueLongUnsafe(RecordNumber, (System.Int32)value); }
        }

        /// <summary>
        /// The key is stored and returned as a plain string, through the same string accessors as
        /// the SSID.
        /// </summary>
        public String DSDBM_WIFI_PRE_SHARED_KEY
        {
			get { return Parent.DSDBM_WIFI_PRE_SHARED_KEY.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_PRE_SHARED_KEY.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public String DSDBM_WIFI_USERNAME
        {
			get { return Parent.DSDBM_WIFI_USERNAME.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_USERNAME.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public String DSDBM_WIFI_PASSWORD
        {
			get { return Parent.DSDBM_WIFI_PASSWORD.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_PASSWORD.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The RADIUS server address uses the number-list form. Its four-part form is the
        /// DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM properties at the end of the class.
        /// </summary>
        public VLong DSDBM_WIFI_RADIUS_SERVER_IP_ADDRESS
        {
			get { return Parent.DSDBM_WIFI_RADIUS_SERVER_IP_ADDRESS.get_ValueNumListUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_RADIUS_SERVER_IP_ADDRESS.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// A plain Int32 with no range check here, so values outside 0 to 65535 pass through
        /// unchanged.
        /// </summary>
        public System.Int32 DSDBM_WIFI_RADIUS_SERVER_PORT
        {
			get { return Parent.DSDBM_WIFI_RADIUS_SERVER_PORT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_RADIUS_SERVER_PORT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// ID and RECORD are read and written independently. Setting one does not update the other.
        /// </summary>
        public System.Int32 DSDBM_WIFI_TRU_PROFILE_ID
        {
			get { return Parent.DSDBM_WIFI_TRU_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_TRU_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public System.Int32 DSDBM_WIFI_TRU_PROFILE_RECORD
        {
			get { return Parent.DSDBM_WIFI_TRU_PROFILE_RECORD.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_TRU_PROFILE_RECORD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The MTU goes straight through as Int32, with no bounds applied by the row.
        /// </summary>
        public System.Int32 DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT
        {
			get { return Parent.DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The EAP method and the inner authentication are separate enum columns. Each is cast to
        /// and from Int32 like the other enum properties.
        /// </summary>
        public dsdbm_eapMethod_t DSDBM_WIFI_EAP_METHOD
        {
			get { return (dsdbm_eapMethod_t)Parent.DSDBM_WIFI_EAP_METHOD.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_EAP_METHOD.set_ValueLongUnsafe(RecordNumber, (System.Int32)value); }
        }

        public String DSDBM_WIFI_ANONYMOUS_IDENTITY
        {
			get { return Parent.DSDBM_WIFI_ANONYMOUS_IDENTITY.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_ANONYMOUS_IDENTITY.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public dsdbm_eapInnerMethod_t DSDBM_WIFI_INNER_AUTHENTICATION
        {
			get { return (dsdbm_eapInnerMethod_t)Parent.DSDBM_WIFI_INNER_AUTHENTICATION.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_INNER_AUTHENTICATION.set_ValueLongUnsafe(RecordNumber, (System.Int32)value); }
        }

        /// <summary>
        /// String form of the IP address, in a column distinct from the VLong DSDBM_WIFI_IP_ADDRESS
        /// and the four NUM columns. It writes only its own column and does not parse or format the
        /// text.
        /// </summary>
        public String DSDBM_WIFI_IP_ADDRESS_STRING
        {
			get { return Parent.DSDBM_WIFI_IP_ADDRESS_STRING.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_IP_ADDRESS_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// First of four Int32 parts of the IP address, each its own column. Nothing here limits a
        /// part to 0 to 255, so writing 300 or -1 is passed on unchanged.
        /// </summary>
        public System.Int32 DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM1
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM1.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM1.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public System.Int32 DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM2
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM2.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM2.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public System.Int32 DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM3
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM3.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM3.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Updating a full address from this row takes four separate setter calls, one per part.
        /// </summary>
        public System.Int32 DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM4
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM4.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM4.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Like the IP address, the subnet mask string sits beside a VLong and four NUM columns,
        /// with no conversion between them here.
        /// </summary>
        public String DSDBM_WIFI_SUBNET_MASK_STRING
        {
			get { return Parent.DSDBM_WIFI_SUBNET_MASK_STRING.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_SUBNET_MASK_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public System.Int32 DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM1
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM1.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM1.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public System.Int32 DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM2
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM2.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM2.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public System.Int32 DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM3
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM3.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM3.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public System.Int32 DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM4
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM4.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM4.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The gateway string is handled like the other _STRING columns and is independent of the
        /// VLong gateway column.
        /// </summary>
        public String DSDBM_WIFI_GATEWAY_IP_ADDRESS_STRING
        {
			get { return Parent.DSDBM_WIFI_GATEWAY_IP_ADDRESS_STRING.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_GATEWAY_IP_ADDRESS_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Gateway parts NUM1 to NUM4 take the same plain Int32 path as the IP and mask parts.
        /// </summary>
        public System.Int32 DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM1
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM1.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM1.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public System.Int32 DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM2
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM2.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM2.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public System.Int32 DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM3
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM3.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM3.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public System.Int32 DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM4
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM4.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM4.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The DNS string column is independent of its VLong and NUM forms.
        /// </summary>
        public String DSDBM_WIFI_DNS_IP_ADDRESS_STRING
        {
			get { return Parent.DSDBM_WIFI_DNS_IP_ADDRESS_STRING.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_WIFI_DNS_IP_ADDRESS_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// DNS parts are four more per-part Int32 columns with no range check.
        /// </summary>
        public System.Int32 DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM1
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM1.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM1.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public System.Int32 DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM2
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM2.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM2.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public System.Int32 DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM3
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM3.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM3.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public System.Int32 DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM4
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM4.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM4.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The RADIUS server parts pair with the VLong DSDBM_WIFI_RADIUS_SERVER_IP_ADDRESS. This
        /// class has no string property for the RADIUS address.
        /// </summary>
        public System.Int32 DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM1
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM1.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM1.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public System.Int32 DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM2
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM2.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM2.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public System.Int32 DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM3
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM3.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM3.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Like every accessor in the row, this one touches only its own column. The parts and the
        /// list form of an address can hold different values unless the caller writes both.
        /// </summary>
        public System.Int32 DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM4
        {
			get { return Parent.DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM4.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM4.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
