using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Provides access to the DSDBM_TALKGROUP table.
	/// </summary>
	public class DSDBM_TALKGROUP : DataSchemaItem<DSDBM_TALKGROUPRow>
	{
		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID;

		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID;

		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_ID.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_ID;

		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_MEMBER_SET_ID.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_MEMBER_SET_ID;

		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_LABEL_POINTER.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_LABEL_POINTER;

		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_ENCRYPT_MODE.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_ENCRYPT_MODE;

		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE;

		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_ENCRYPT_KEY_SELECTABLE.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_ENCRYPT_KEY_SELECTABLE;

		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_FALLBACK_ENABLE.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_FALLBACK_ENABLE;

		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_FALLBACK_CHANNEL.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_FALLBACK_CHANNEL;

		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_FAILSOFT_RX_FREQUENCY.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_FAILSOFT_RX_FREQUENCY;

		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_FAILSOFT_TX_FREQUENCY.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_FAILSOFT_TX_FREQUENCY;

		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_RX_ONLY.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_RX_ONLY;

		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_ROW_ID.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_ROW_ID;

		/// <summary>
		/// Provides access to the field DSDBM_VIRTUAL_TALKGROUP_ID.
		/// </summary>
		public readonly IDbField DSDBM_VIRTUAL_TALKGROUP_ID;

		/// <summary>
		/// Provides access to the field DSDBM_VIRTUAL_TALKGROUP_ID_HEX.
		/// </summary>
		public readonly IDbField DSDBM_VIRTUAL_TALKGROUP_ID_HEX;

		/// <summary>
		/// Provides access to the field DSDBM_VIRTUAL_TALKGROUP_LABEL.
		/// </summary>
		public readonly IDbField DSDBM_VIRTUAL_TALKGROUP_LABEL;

		/// <summary>
		/// Provides access to the field DSDBM_VIRTUAL_TG_TX_FREQ_UI.
		/// </summary>
		public readonly IDbField DSDBM_VIRTUAL_TG_TX_FREQ_UI;

		/// <summary>
		/// Provides access to the field DSDBM_VIRTUAL_TG_RX_FREQ_UI.
		/// </summary>
		public readonly IDbField DSDBM_VIRTUAL_TG_RX_FREQ_UI;

		/// <summary>
		/// Provides access to the field DSDBM_VIRTUAL_TG_ENCRYPTION_MODE.
		/// </summary>
		public readonly IDbField DSDBM_VIRTUAL_TG_ENCRYPTION_MODE;

		/// <summary>
		/// Provides access to the field DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE.
		/// </summary>
		public readonly IDbField DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE;

		/// <summary>
		/// Provides access to the field DSDBM_VIRTUAL_TG_FAILSOFT_ZONE.
		/// </summary>
		public readonly IDbField DSDBM_VIRTUAL_TG_FAILSOFT_ZONE;

		/// <summary>
		/// Provides access to the field DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL.
		/// </summary>
		public readonly IDbField DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL;

		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_VIRTUAL_ENCR_KEY.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_VIRTUAL_ENCR_KEY;

		/// <summary>
		/// Instantiates the DSDBM_TALKGROUP table for the specified partition.
		/// </summary>
		public DSDBM_TALKGROUP(IDbPartition partition)
			: base(202, partition)
		{
			// Fields are bound by name, so the order of these lines does not have to match the
			// column order. A name that is spelled wrong here fails only for that field.
			DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID = GetField("DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID");
			DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID = GetField("DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID");
			DSDBM_TALKGROUP_ID = GetField("DSDBM_TALKGROUP_ID");
			DSDBM_TALKGROUP_MEMBER_SET_ID = GetField("DSDBM_TALKGROUP_MEMBER_SET_ID");
			DSDBM_TALKGROUP_LABEL_POINTER = GetField("DSDBM_TALKGROUP_LABEL_POINTER");
			DSDBM_TALKGROUP_ENCRYPT_MODE = GetField("DSDBM_TALKGROUP_ENCRYPT_MODE");
			DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE = GetField("DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE");
			DSDBM_TALKGROUP_ENCRYPT_KEY_SELECTABLE = GetField("DSDBM_TALKGROUP_ENCRYPT_KEY_SELECTABLE");
			DSDBM_TALKGROUP_FALLBACK_ENABLE = GetField("DSDBM_TALKGROUP_FALLBACK_ENABLE");
			DSDBM_TALKGROUP_FALLBACK_CHANNEL = GetField("DSDBM_TALKGROUP_FALLBACK_CHANNEL");
			DSDBM_TALKGROUP_FAILSOFT_RX_FREQUENCY = GetField("DSDBM_TALKGROUP_FAILSOFT_RX_FREQUENCY");
			DSDBM_TALKGROUP_FAILSOFT_TX_FREQUENCY = GetField("DSDBM_TALKGROUP_FAILSOFT_TX_FREQUENCY");
			DSDBM_TALKGROUP_RX_ONLY = GetField("DSDBM_TALKGROUP_RX_ONLY");
			DSDBM_TALKGROUP_ROW_ID = GetField("DSDBM_TALKGROUP_ROW_ID");
			DSDBM_VIRTUAL_TALKGROUP_ID = GetField("DSDBM_VIRTUAL_TALKGROUP_ID");
			DSDBM_VIRTUAL_TALKGROUP_ID_HEX = GetField("DSDBM_VIRTUAL_TALKGROUP_ID_HEX");
			DSDBM_VIRTUAL_TALKGROUP_LABEL = GetField("DSDBM_VIRTUAL_TALKGROUP_LABEL");
			DSDBM_VIRTUAL_TG_TX_FREQ_UI = GetField("DSDBM_VIRTUAL_TG_TX_FREQ_UI");
			DSDBM_VIRTUAL_TG_RX_FREQ_UI = GetField("DSDBM_VIRTUAL_TG_RX_FREQ_UI");
			DSDBM_VIRTUAL_TG_ENCRYPTION_MODE = GetField("DSDBM_VIRTUAL_TG_ENCRYPTION_MODE");
			DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE = GetField("DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE");
			DSDBM_VIRTUAL_TG_FAILSOFT_ZONE = GetField("DSDBM_VIRTUAL_TG_FAILSOFT_ZONE");
			DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL = GetField("DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL");
			DSDBM_TALKGROUP_VIRTUAL_ENCR_KEY = GetField("DSDBM_TALKGROUP_VIRTUAL_ENCR_KEY");
		}
	}

	/// <summary>
	/// Type-safe accessor for DSDBM_TALKGROUP table row.
	/// </summary>
	public class DSDBM_TALKGROUPRow : Row<DSDBM_TALKGROUP>
	{
		/// <summary>
		/// Access the DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID field.</summary>
		public int DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID
		{
			get
			{
				// The value is returned as an int, so the stored field must fit in the int range
				// for this accessor to hold it.
				return Parent.DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID field.</summary>
		public int DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID
		{
			get
			{
				return Parent.DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_TALKGROUP_ID field.</summary>
		public int DSDBM_TALKGROUP_ID
		{
			get
			{
				return Parent.DSDBM_TALKGROUP_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_TALKGROUP_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_TALKGROUP_MEMBER_SET_ID field.</summary>
		public int DSDBM_TALKGROUP_MEMBER_SET_ID
		{
			get
			{
				return Parent.DSDBM_TALKGROUP_MEMBER_SET_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_TALKGROUP_MEMBER_SET_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_TALKGROUP_LABEL_POINTER field.</summary>
		public int DSDBM_TALKGROUP_LABEL_POINTER
		{
			get
			{
				return Parent.DSDBM_TALKGROUP_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_TALKGROUP_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_TALKGROUP_ENCRYPT_MODE field.</summary>
		public psapcv_apcoEncryptMode_t DSDBM_TALKGROUP_ENCRYPT_MODE
		{
			get
			{
				// Any stored number is cast to psapcv_apcoEncryptMode_t without a check, so
				// callers must be ready for a value that matches no member.
				return (psapcv_apcoEncryptMode_t)Parent.DSDBM_TALKGROUP_ENCRYPT_MODE.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				// The mode is stored as its int value, so the members of the enum must keep their
				// numbers for existing records to read back the same.
				Parent.DSDBM_TALKGROUP_ENCRYPT_MODE.set_ValueLongUnsafe(RecordNumber, (int)value);
			}
		}

		/// <summary>
		/// Access the DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE field.</summary>
		public int DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE
		{
			get
			{
				return Parent.DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_TALKGROUP_ENCRYPT_KEY_SELECTABLE field.</summary>
		public psapcv_apcoStrappedSelectable_t DSDBM_TALKGROUP_ENCRYPT_KEY_SELECTABLE
		{
			get
			{
				// The selectable setting is kept as a raw int and cast on read, in the same way as
				// the encrypt mode above.
				return (psapcv_apcoStrappedSelectable_t)Parent.DSDBM_TALKGROUP_ENCRYPT_KEY_SELECTABLE.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_TALKGROUP_ENCRYPT_KEY_SELECTABLE.set_ValueLongUnsafe(RecordNumber, (int)value);
			}
		}

		/// <summary>
		/// Access the DSDBM_TALKGROUP_FALLBACK_ENABLE field.</summary>
		public dsdbm_enable_t DSDBM_TALKGROUP_FALLBACK_ENABLE
		{
			get
			{
				// The fallback enable flag is an enum stored as an int, not a bool, so its stored
				// numbers are those of dsdbm_enable_t.
				return (dsdbm_enable_t)Parent.DSDBM_TALKGROUP_FALLBACK_ENABLE.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_TALKGROUP_FALLBACK_ENABLE.set_ValueLongUnsafe(RecordNumber, (int)value);
			}
		}

		/// <summary>
		/// Access the DSDBM_TALKGROUP_FALLBACK_CHANNEL field.</summary>
		public int DSDBM_TALKGROUP_FALLBACK_CHANNEL
		{
			get
			{
				return Parent.DSDBM_TALKGROUP_FALLBACK_CHANNEL.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_TALKGROUP_FALLBACK_CHANNEL.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_TALKGROUP_FAILSOFT_RX_FREQUENCY field.</summary>
		public double DSDBM_TALKGROUP_FAILSOFT_RX_FREQUENCY
		{
			get
			{
				// Failsoft frequencies are read through the double accessor, unlike the virtual
				// talkgroup frequencies further down, which are stored as text.
				return Parent.DSDBM_TALKGROUP_FAILSOFT_RX_FREQUENCY.get_ValueDoubleUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_TALKGROUP_FAILSOFT_RX_FREQUENCY.set_ValueDoubleUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_TALKGROUP_FAILSOFT_TX_FREQUENCY field.</summary>
		public double DSDBM_TALKGROUP_FAILSOFT_TX_FREQUENCY
		{
			get
			{
				return Parent.DSDBM_TALKGROUP_FAILSOFT_TX_FREQUENCY.get_ValueDoubleUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_TALKGROUP_FAILSOFT_TX_FREQUENCY.set_ValueDoubleUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_TALKGROUP_RX_ONLY field.</summary>
		public dsdbm_yesNo_t DSDBM_TALKGROUP_RX_ONLY
		{
			get
			{
				// The receive-only flag is kept as a dsdbm_yesNo_t cast from the stored int, so
				// its meaning depends on that enum's numbering.
				return (dsdbm_yesNo_t)Parent.DSDBM_TALKGROUP_RX_ONLY.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_TALKGROUP_RX_ONLY.set_ValueLongUnsafe(RecordNumber, (int)value);
			}
		}

		/// <summary>
		/// Access the DSDBM_TALKGROUP_ROW_ID field.</summary>
		public int DSDBM_TALKGROUP_ROW_ID
		{
			get
			{
				return Parent.DSDBM_TALKGROUP_ROW_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_TALKGROUP_ROW_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_VIRTUAL_TALKGROUP_ID field.</summary>
		public int DSDBM_VIRTUAL_TALKGROUP_ID
		{
			get
			{
				return Parent.DSDBM_VIRTUAL_TALKGROUP_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_VIRTUAL_TALKGROUP_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_VIRTUAL_TALKGROUP_ID_HEX field.</summary>
		public string DSDBM_VIRTUAL_TALKGROUP_ID_HEX
		{
			get
			{
				// The hex form of the virtual talkgroup ID is a separate text field. Nothing in
				// this accessor keeps it in step with the numeric DSDBM_VIRTUAL_TALKGROUP_ID.
				return Parent.DSDBM_VIRTUAL_TALKGROUP_ID_HEX.get_ValueStringUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_VIRTUAL_TALKGROUP_ID_HEX.set_ValueStringUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_VIRTUAL_TALKGROUP_LABEL field.</summary>
		public string DSDBM_VIRTUAL_TALKGROUP_LABEL
		{
			get
			{
				return Parent.DSDBM_VIRTUAL_TALKGROUP_LABEL.get_ValueStringUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_VIRTUAL_TALKGROUP_LABEL.set_ValueStringUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_VIRTUAL_TG_TX_FREQ_UI field.</summary>
		public string DSDBM_VIRTUAL_TG_TX_FREQ_UI
		{
			get
			{
				// The transmit and receive frequencies for the virtual talkgroup are stored as
				// strings, so the row does no numeric parsing or checking of them.
				return Parent.DSDBM_VIRTUAL_TG_TX_FREQ_UI.get_ValueStringUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_VIRTUAL_TG_TX_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_VIRTUAL_TG_RX_FREQ_UI field.</summary>
		public string DSDBM_VIRTUAL_TG_RX_FREQ_UI
		{
			get
			{
				return Parent.DSDBM_VIRTUAL_TG_RX_FREQ_UI.get_ValueStringUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_VIRTUAL_TG_RX_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_VIRTUAL_TG_ENCRYPTION_MODE field.</summary>
		public psapcv_apcoEncryptMode_t DSDBM_VIRTUAL_TG_ENCRYPTION_MODE
		{
			get
			{
				// This field uses the same encrypt-mode enum as the plain talkgroup, but it is a
				// separate column with its own stored value.
				return (psapcv_apcoEncryptMode_t)Parent.DSDBM_VIRTUAL_TG_ENCRYPTION_MODE.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_VIRTUAL_TG_ENCRYPTION_MODE.set_ValueLongUnsafe(RecordNumber, (int)value);
			}
		}

		/// <summary>
		/// Access the DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE field.</summary>
		public psapcv_apcoStrappedSelectable_t DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE
		{
			get
			{
				return (psapcv_apcoStrappedSelectable_t)Parent.DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE.set_ValueLongUnsafe(RecordNumber, (int)value);
			}
		}

		/// <summary>
		/// Access the DSDBM_VIRTUAL_TG_FAILSOFT_ZONE field.</summary>
		public string DSDBM_VIRTUAL_TG_FAILSOFT_ZONE
		{
			get
			{
				// The failsoft zone and channel for virtual talkgroups are text fields, while the
				// plain talkgroup's fallback channel is an int.
				return Parent.DSDBM_VIRTUAL_TG_FAILSOFT_ZONE.get_ValueStringUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_VIRTUAL_TG_FAILSOFT_ZONE.set_ValueStringUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL field.</summary>
		public string DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL
		{
			get
			{
				return Parent.DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL.get_ValueStringUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL.set_ValueStringUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_TALKGROUP_VIRTUAL_ENCR_KEY field.</summary>
		public string DSDBM_TALKGROUP_VIRTUAL_ENCR_KEY
		{
			get
			{
				// The virtual encryption key is held as a string field, apart from the int key
				// reference in DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE.
				return Parent.DSDBM_TALKGROUP_VIRTUAL_ENCR_KEY.get_ValueStringUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_TALKGROUP_VIRTUAL_ENCR_KEY.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
	}
}
