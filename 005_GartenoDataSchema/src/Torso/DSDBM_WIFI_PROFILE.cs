/*
 * Maps table schema 242 onto a class whose public fields are named handles to that table's
 * columns. The constructor gives the schema id and a partition to DataSchemaItem, then resolves
 * every column by name through GetField and keeps each handle in a readonly field. A row such as
 * DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATIONRow reads a cell by passing its own RecordNumber to a
 * handle on its Parent table object. All 48 handles are looked up once, when the object is built,
 * and are not looked up again.
 */
using Garteno.DataSchema;
using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Pairs this table with DSDBM_WIFI_PROFILERow as its row type through the generic base.
	/// </summary>
	public class DSDBM_WIFI_PROFILE : DataSchemaItem<DSDBM_WIFI_PROFILERow>
	{
		#region Global Fields
		#pragma warning disable 0169,  0067, 0414, 0219, 0649, 1591, 1572

		/// <summary>
		/// Schema id handed to the base constructor; because it is a constant, every instance of
		/// this class names the same schema, only the partition differs.
		/// </summary>
		private const int DataSchemaId = 242;
		/// <summary>
		/// Column handles are public so rows and other callers can use them directly. They are
		/// readonly, so each is assigned only in the constructor and keeps the same reference for
		/// the object's life.
		/// </summary>
		public readonly IDbField DSDBM_WIFI_SSID;
		public readonly IDbField DSDBM_WIFI_IP_ADDRESS;
		public readonly IDbField DSDBM_WIFI_SUBNET_MASK;
		public readonly IDbField DSDBM_WIFI_GATEWAY_IP_ADDRESS;
		public readonly IDbField DSDBM_WIFI_DNS_IP_ADDRESS;
		public readonly IDbField DSDBM_WIFI_DHCP;
		public readonly IDbField DSDBM_WIFI_HIDDEN_SSID;
		public readonly IDbField DSDBM_WIFI_OPERATION_MODE;
		public readonly IDbField DSDBM_WIFI_REGION_COUNTRY;
		public readonly IDbField DSDBM_WIFI_CHANNEL;
		public readonly IDbField DSDBM_WIFI_CHANNEL_MODE;
		public readonly IDbField DSDBM_WIFI_TRANSMIT_POWER;
		public readonly IDbField DSDBM_WIFI_SECURITY_MODE;
		public readonly IDbField DSDBM_WIFI_PRE_SHARED_KEY;
		public readonly IDbField DSDBM_WIFI_USERNAME;
		public readonly IDbField DSDBM_WIFI_PASSWORD;
		public readonly IDbField DSDBM_WIFI_RADIUS_SERVER_IP_ADDRESS;
		public readonly IDbField DSDBM_WIFI_RADIUS_SERVER_PORT;
		public readonly IDbField DSDBM_WIFI_TRU_PROFILE_ID;
		public readonly IDbField DSDBM_WIFI_TRU_PROFILE_RECORD;
		public readonly IDbField DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT;
		public readonly IDbField DSDBM_WIFI_EAP_METHOD;
		public readonly IDbField DSDBM_WIFI_ANONYMOUS_IDENTITY;
		public readonly IDbField DSDBM_WIFI_INNER_AUTHENTICATION;
		/// <summary>
		/// From here, the IP address, subnet mask, gateway and DNS columns above each gain a
		/// _STRING column and four numbered VIRTUAL columns. The names are kept exactly as the
		/// strings passed to GetField.
		/// </summary>
		public readonly IDbField DSDBM_WIFI_IP_ADDRESS_STRING;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM1;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM2;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM3;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM4;
		public readonly IDbField DSDBM_WIFI_SUBNET_MASK_STRING;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM1;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM2;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM3;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM4;
		public readonly IDbField DSDBM_WIFI_GATEWAY_IP_ADDRESS_STRING;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM1;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM2;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM3;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM4;
		public readonly IDbField DSDBM_WIFI_DNS_IP_ADDRESS_STRING;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM1;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM2;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM3;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM4;
		/// <summary>
		/// The RADIUS server address has four numbered VIRTUAL columns but, unlike the four
		/// addresses above, no _STRING column.
		/// </summary>
		public readonly IDbField DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM1;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM2;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM3;
		public readonly IDbField DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM4;

		#pragma warning restore 0169,  0067, 0414, 0219, 0649, 1591, 1572

		#endregion

		#region Constructors

		/// <summary>
		/// The base constructor runs before this body, so every GetField call happens after the
		/// base has received the schema id and the partition. No column is resolved lazily: all 48
		/// lookups happen here, so the whole cost is paid when the object is built.
		/// </summary>
		public DSDBM_WIFI_PROFILE(IDbPartition partition) : base(DataSchemaId, partition)
		{
			// Assignments follow the declaration order one for one. A field with no line here
			// would stay null, since a readonly reference field that is never assigned keeps its
			// default.
			DSDBM_WIFI_SSID = GetField("DSDBM_WIFI_SSID");
			DSDBM_WIFI_IP_ADDRESS = GetField("DSDBM_WIFI_IP_ADDRESS");
			DSDBM_WIFI_SUBNET_MASK = GetField("DSDBM_WIFI_SUBNET_MASK");
			DSDBM_WIFI_GATEWAY_IP_ADDRESS = GetField("DSDBM_WIFI_GATEWAY_IP_ADDRESS");
			DSDBM_WIFI_DNS_IP_ADDRESS = GetField("DSDBM_WIFI_DNS_IP_ADDRESS");
			DSDBM_WIFI_DHCP = GetField("DSDBM_WIFI_DHCP");
			DSDBM_WIFI_HIDDEN_SSID = GetField("DSDBM_WIFI_HIDDEN_SSID");
			DSDBM_WIFI_OPERATION_MODE = GetField("DSDBM_WIFI_OPERATION_MODE");
			DSDBM_WIFI_REGION_COUNTRY = GetField("DSDBM_WIFI_REGION_COUNTRY");
			DSDBM_WIFI_CHANNEL = GetField("DSDBM_WIFI_CHANNEL");
			DSDBM_WIFI_CHANNEL_MODE = GetField("DSDBM_WIFI_CHANNEL_MODE");
			DSDBM_WIFI_TRANSMIT_POWER = GetField("DSDBM_WIFI_TRANSMIT_POWER");
			DSDBM_WIFI_SECURITY_MODE = GetField("DSDBM_WIFI_SECURITY_MODE");
			DSDBM_WIFI_PRE_SHARED_KEY = GetField("DSDBM_WIFI_PRE_SHARED_KEY");
			DSDBM_WIFI_USERNAME = GetField("DSDBM_WIFI_USERNAME");
			DSDBM_WIFI_PASSWORD = GetField("DSDBM_WIFI_PASSWORD");
			DSDBM_WIFI_RADIUS_SERVER_IP_ADDRESS = GetField("DSDBM_WIFI_RADIUS_SERVER_IP_ADDRESS");
			DSDBM_WIFI_RADIUS_SERVER_PORT = GetField("DSDBM_WIFI_RADIUS_SERVER_PORT");
			DSDBM_WIFI_TRU_PROFILE_ID = GetField("DSDBM_WIFI_TRU_PROFILE_ID");
			DSDBM_WIFI_TRU_PROFILE_RECORD = GetField("DSDBM_WIFI_TRU_PROFILE_RECORD");
			DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT = GetField("DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT");
			DSDBM_WIFI_EAP_METHOD = GetField("DSDBM_WIFI_EAP_METHOD");
			DSDBM_WIFI_ANONYMOUS_IDENTITY = GetField("DSDBM_WIFI_ANONYMOUS_IDENTITY");
			DSDBM_WIFI_INNER_AUTHENTICATION = GetField("DSDBM_WIFI_INNER_AUTHENTICATION");
			// Lookups for the _STRING and numbered VIRTUAL columns start here. Adding such a
			// column takes both a field declaration above and a matching GetField line in this
			// constructor.
			DSDBM_WIFI_IP_ADDRESS_STRING = GetField("DSDBM_WIFI_IP_ADDRESS_STRING");
			DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM1 = GetField("DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM1");
			DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM2 = GetField("DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM2");
			DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM3 = GetField("DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM3");
			DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM4 = GetField("DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM4");
			DSDBM_WIFI_SUBNET_MASK_STRING = GetField("DSDBM_WIFI_SUBNET_MASK_STRING");
			DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM1 = GetField("DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM1");
			DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM2 = GetField("DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM2");
			DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM3 = GetField("DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM3");
			DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM4 = GetField("DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM4");
			DSDBM_WIFI_GATEWAY_IP_ADDRESS_STRING = GetField("DSDBM_WIFI_GATEWAY_IP_ADDRESS_STRING");
			DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM1 = GetField("DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM1");
			DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM2 = GetField("DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM2");
			DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM3 = GetField("DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM3");
			DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM4 = GetField("DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM4");
			DSDBM_WIFI_DNS_IP_ADDRESS_STRING = GetField("DSDBM_WIFI_DNS_IP_ADDRESS_STRING");
			DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM1 = GetField("DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM1");
			DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM2 = GetField("DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM2");
			DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM3 = GetField("DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM3");
			DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM4 = GetField("DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM4");
			// The last four lookups cover the RADIUS numbered columns. They follow the DNS group
			// without a _STRING lookup, matching the declarations above.
			DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM1 = GetField("DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM1");
			DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM2 = GetField("DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM2");
			DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM3 = GetField("DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM3");
			DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM4 = GetField("DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM4");
		}

		#endregion

	}
}
