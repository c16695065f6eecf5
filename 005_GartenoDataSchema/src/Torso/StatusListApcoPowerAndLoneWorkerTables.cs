/*
 * Declares typed schema tables and row views for status lists, status codes, APCO inhibit sources,
 * APCO globals, economy mode, high-power mobile, APCO site lists and sites, and lone-worker
 * settings. Each table class passes a distinct number from 207 to 215, plus the caller's
 * partition, to its DataSchemaItem base. It then resolves every column once in its constructor by
 * calling GetField with a name string and keeps the result in a readonly IDbField. Each row class
 * declares no column storage of its own: its properties index the parent table's field handles by
 * the row's RecordNumber, so reads and writes go through those handles. Enum-typed columns are
 * stored as integers and cast on the way in and out.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
   /// <summary>
   /// Mutli-Wholesaler: Status Button List Applicable
   /// </summary>
   public class DSDBM_STATUSLIST_SET : DataSchemaItem<DSDBM_STATUSLIST_SETRow>
   {
      /// <summary>
      /// Field handles are readonly, so they can be assigned only in the constructor below. The row
      /// class reads them through Parent and relies on that assignment having already happened.
      /// </summary>
      public readonly IDbField DSDBM_STATUSLIST_SET_ID;
      public readonly IDbField DSDBM_STATUSLIST_SET_LABEL_POINTER;
      public readonly IDbField DSDBM_STATUSLIST_SET_SUBLIST_SIZE;
      public readonly IDbField DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS;
      public readonly IDbField DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS;
      /// <summary>
      /// Protocol selector column; the row class exposes it as dsdbm_protoType_t rather than as a
      /// plain int.
      /// </summary>
      public readonly IDbField DSDBM_STATUSLIST_SET_PROTOCOL_SELECTOR;

      //Virtual fields
      public readonly IDbField DSDBM_STATUS_LIST_VFIELD_LABEL;

      /// <summary>
      /// C# runs the base constructor, with 207 and the partition, before this body, so every
      /// GetField call below runs against an already-initialised base.
      /// </summary>
      public DSDBM_STATUSLIST_SET(IDbPartition partition) : base( 207, partition )
       {
         // The string passed to GetField is the lookup key and is kept identical to the member
         // name. Renaming the member does not change which column is resolved, but changing the
         // string does.
         DSDBM_STATUSLIST_SET_ID = GetField("DSDBM_STATUSLIST_SET_ID");
         DSDBM_STATUSLIST_SET_LABEL_POINTER = GetField("DSDBM_STATUSLIST_SET_LABEL_POINTER");
         DSDBM_STATUSLIST_SET_SUBLIST_SIZE = GetField("DSDBM_STATUSLIST_SET_SUBLIST_SIZE");
         DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS = GetField("DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS");
         DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS = GetField("DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS");
         DSDBM_STATUSLIST_SET_PROTOCOL_SELECTOR = GetField("DSDBM_STATUSLIST_SET_PROTOCOL_SELECTOR");

         // The virtual label column is resolved the same way as the stored columns, but the row
         // class reads it with the string accessor instead of the integer one.
         DSDBM_STATUS_LIST_VFIELD_LABEL = GetField("DSDBM_STATUS_LIST_VFIELD_LABEL");
      }
   }

   /// <summary>
   /// Two row objects over the same table share the same Parent field handles and differ only by
   /// RecordNumber, so the record a property touches depends entirely on that number.
   /// </summary>
   public class DSDBM_STATUSLIST_SETRow : Row<DSDBM_STATUSLIST_SET>
   {
      /// <summary>
      /// Each integer property has the same shape: the getter calls get_ValueLongUnsafe and the
      /// setter calls set_ValueLongUnsafe on the parent's handle for the same column, with
      /// RecordNumber as the index.
      /// </summary>
      public int DSDBM_STATUSLIST_SET_ID
      {
         get{return Parent.DSDBM_STATUSLIST_SET_ID.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_STATUSLIST_SET_ID.set_ValueLongUnsafe(RecordNumber, value);}
      }
      public int DSDBM_STATUSLIST_SET_LABEL_POINTER
      {
         get{return Parent.DSDBM_STATUSLIST_SET_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_STATUSLIST_SET_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value);}
      }
      /// <summary>
      /// Sublist size is stored and returned as a plain int, and this accessor checks no bounds on
      /// it.
      /// </summary>
      public int DSDBM_STATUSLIST_SET_SUBLIST_SIZE
      {
         get{return Parent.DSDBM_STATUSLIST_SET_SUBLIST_SIZE.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_STATUSLIST_SET_SUBLIST_SIZE.set_ValueLongUnsafe(RecordNumber, value);}
      }
      /// <summary>
      /// The enable and disable lone-worker response status columns are separate integers, each
      /// read and written on its own; setting one does not touch the other.
      /// </summary>
      public int DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS
      {
         get{return Parent.DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS.set_ValueLongUnsafe(RecordNumber, value);}
      }
      public int DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS
      {
         get{return Parent.DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS.set_ValueLongUnsafe(RecordNumber, value);}
      }
      public dsdbm_protoType_t DSDBM_STATUSLIST_SET_PROTOCOL_SELECTOR
      {
         // The stored integer is cast straight to dsdbm_protoType_t. C# does not reject a number
         // that names no member of the enum, so such a stored value comes back as an undefined
         // enum value rather than raising an error.
         get{return (dsdbm_protoType_t)Parent.DSDBM_STATUSLIST_SET_PROTOCOL_SELECTOR.get_ValueLongUnsafe(RecordNumber);}
         // The setter writes the enum's underlying integer, so the stored number for a member is
         // whatever that member is declared as in dsdbm_protoType_t.
         set{Parent.DSDBM_STATUSLIST_SET_PROTOCOL_SELECTOR.set_ValueLongUnsafe(RecordNumber, (int)value);}
      }

      //Virtual fields
      public string DSDBM_STATUS_LIST_VFIELD_LABEL
      {
         // The label is read and written as a string through the virtual field, separately from
         // the integer label pointer above.
         get{return Parent.DSDBM_STATUS_LIST_VFIELD_LABEL.get_ValueStringUnsafe(RecordNumber);}
         set{Parent.DSDBM_STATUS_LIST_VFIELD_LABEL.set_ValueStringUnsafe(RecordNumber, value);}
      }
   }

   /// <summary>
   /// Status Code Settings
   /// </summary>
   public class DSDBM_STATUSID : DataSchemaItem<DSDBM_STATUSIDRow>
   {
      /// <summary>
      /// Column handles for status codes; this table passes 208 to its base and is typed against
      /// DSDBM_STATUSIDRow.
      /// </summary>
      public readonly IDbField DSDBM_STATUS_ID;
      public readonly IDbField DSDBM_STATUSID_MEMBER_SET_ID;
      public readonly IDbField DSDBM_STATUSID_LABEL_POINTER;
      public readonly IDbField DSDBM_STATUSID_CTRL_STATUS_TYPE;
      public readonly IDbField DSDBM_STATUSID_CTRL_STATUS_RX;
      public readonly IDbField DSDBM_STATUSID_CTRL_STATUS_TX;

      //Virtual fields
      public readonly IDbField DSDBM_STATUSID_VFIELD_LABEL;

      /// <summary>
      /// Same construction order as the status list set table: the base runs first with 208, then
      /// one GetField per column, with the stored columns resolved before the virtual label.
      /// </summary>
      public DSDBM_STATUSID(IDbPartition partition) : base( 208, partition )
       {
         DSDBM_STATUS_ID = GetField("DSDBM_STATUS_ID");
         DSDBM_STATUSID_MEMBER_SET_ID = GetField("DSDBM_STATUSID_MEMBER_SET_ID");
         DSDBM_STATUSID_LABEL_POINTER = GetField("DSDBM_STATUSID_LABEL_POINTER");
         DSDBM_STATUSID_CTRL_STATUS_TYPE = GetField("DSDBM_STATUSID_CTRL_STATUS_TYPE");
         DSDBM_STATUSID_CTRL_STATUS_RX = GetField("DSDBM_STATUSID_CTRL_STATUS_RX");
         DSDBM_STATUSID_CTRL_STATUS_TX = GetField("DSDBM_STATUSID_CTRL_STATUS_TX");

         DSDBM_STATUSID_VFIELD_LABEL = GetField("DSDBM_STATUSID_VFIELD_LABEL");
      }
   }

   /// <summary>
   /// Inhibit sources
   /// </summary>
   public class DSDBM_APCO_INHIBIT_LIST : DataSchemaItem<DSDBM_APCO_INHIBIT_LISTRow>
   {
      /// <summary>
      /// Each record carries one inhibit profile ID and one inhibit source ID, both as integer
      /// columns.
      /// </summary>
      public readonly IDbField DSDBM_APCO_INHIBIT_PROFILE_ID;
      public readonly IDbField DSDBM_NETWORK_APCO_INHIBIT_SRC_ID;

      /// <summary>
      /// Passes 209 to the base and resolves the two inhibit columns by name.
      /// </summary>
      public DSDBM_APCO_INHIBIT_LIST(IDbPartition partition) : base( 209, partition )
       {
         DSDBM_APCO_INHIBIT_PROFILE_ID = GetField("DSDBM_APCO_INHIBIT_PROFILE_ID");
         DSDBM_NETWORK_APCO_INHIBIT_SRC_ID = GetField("DSDBM_NETWORK_APCO_INHIBIT_SRC_ID");
      }
   }

   /// <summary>
   /// Row view for inhibit list records; both properties are plain integers with no enum mapping.
   /// </summary>
   public class DSDBM_APCO_INHIBIT_LISTRow : Row<DSDBM_APCO_INHIBIT_LIST>
   {
      public int DSDBM_APCO_INHIBIT_PROFILE_ID
      {
         get{return Parent.DSDBM_APCO_INHIBIT_PROFILE_ID.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_APCO_INHIBIT_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value);}
      }
      public int DSDBM_NETWORK_APCO_INHIBIT_SRC_ID
      {
         get{return Parent.DSDBM_NETWORK_APCO_INHIBIT_SRC_ID.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_NETWORK_APCO_INHIBIT_SRC_ID.set_ValueLongUnsafe(RecordNumber, value);}
      }
   }

   /// <summary>
   /// APCO infrastructure parameters
   /// </summary>
   public class DSDBM_APCO_GLOBAL : DataSchemaItem<DSDBM_APCO_GLOBALRow>
   {
      /// <summary>
      /// MFID and group-to-unit-ID conversion are plain integers; the row class exposes the four
      /// columns after them as dsdbm_enable_t.
      /// </summary>
      public readonly IDbField DSDBM_APCO_GLOBAL_MFID;
      public readonly IDbField DSDBM_APCO_GLOBAL_GROUP_TO_UNITID_CONVERSION;
      public readonly IDbField DSDBM_APCO_GLOBAL_DECODE_MOTOTOLA_SPECIALS;
      public readonly IDbField DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN;
      public readonly IDbField DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT;
      public readonly IDbField DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION;

      /// <summary>
      /// Passes 210 to the base and resolves six columns, none of them virtual.
      /// </summary>
      public DSDBM_APCO_GLOBAL(IDbPartition partition) : base( 210, partition )
       {
         DSDBM_APCO_GLOBAL_MFID = GetField("DSDBM_APCO_GLOBAL_MFID");
         DSDBM_APCO_GLOBAL_GROUP_TO_UNITID_CONVERSION = GetField("DSDBM_APCO_GLOBAL_GROUP_TO_UNITID_CONVERSION");
         DSDBM_APCO_GLOBAL_DECODE_MOTOTOLA_SPECIALS = GetField("DSDBM_APCO_GLOBAL_DECODE_MOTOTOLA_SPECIALS");
         DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN = GetField("DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN");
         DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT = GetField("DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT");
         DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION = GetField("DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION");
      }
   }

   /// <summary>
   /// Row view for APCO global settings; its four enable-style properties cast through
   /// dsdbm_enable_t in both directions.
   /// </summary>
   public class DSDBM_APCO_GLOBALRow : Row<DSDBM_APCO_GLOBAL>
   {
      public int DSDBM_APCO_GLOBAL_MFID
      {
         get{return Parent.DSDBM_APCO_GLOBAL_MFID.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_APCO_GLOBAL_MFID.set_ValueLongUnsafe(RecordNumber, value);}
      }
      public int DSDBM_APCO_GLOBAL_GROUP_TO_UNITID_CONVERSION
      {
         get{return Parent.DSDBM_APCO_GLOBAL_GROUP_TO_UNITID_CONVERSION.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_APCO_GLOBAL_GROUP_TO_UNITID_CONVERSION.set_ValueLongUnsafe(RecordNumber, value);}
      }
      public dsdbm_enable_t DSDBM_APCO_GLOBAL_DECODE_MOTOTOLA_SPECIALS
      {
         // Casts the stored integer to dsdbm_enable_t. As with the other enum casts here, an
         // undefined number passes through unchanged.
         get{return (dsdbm_enable_t)Parent.DSDBM_APCO_GLOBAL_DECODE_MOTOTOLA_SPECIALS.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_APCO_GLOBAL_DECODE_MOTOTOLA_SPECIALS.set_ValueLongUnsafe(RecordNumber, (int)value);}
      }
      public dsdbm_enable_t DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN
      {
         get{return (dsdbm_enable_t)Parent.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_APCO_GLOBAL_TRUNKING_BAND_SCAN.set_ValueLongUnsafe(RecordNumber, (int)value);}
      }
      public dsdbm_enable_t DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT
      {
         get{return (dsdbm_enable_t)Parent.DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT.set_ValueLongUnsafe(RecordNumber, (int)value);}
      }
      public dsdbm_enable_t DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION
      {
         get{return (dsdbm_enable_t)Parent.DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION.set_ValueLongUnsafe(RecordNumber, (int)value);}
      }
   }

   /// <summary>
   /// Economy Mode
   /// </summary>
   public class DSDBM_ECONOMY_MODE : DataSchemaItem<DSDBM_ECONOMY_MODERow>
   {
      /// <summary>
      /// The enabled flag is enum-typed, while the level and hang time are plain integers.
      /// </summary>
      public readonly IDbField DSDBM_ECONOMY_MODE_ENABLED;
      public readonly IDbField DSDBM_SPECS_ECONOMY_MODE_LEVEL;
      public readonly IDbField DSDBM_ECONOMY_HANG_TIME;

      /// <summary>
      /// Passes 211 to the base and resolves the three economy mode columns by name.
      /// </summary>
      public DSDBM_ECONOMY_MODE(IDbPartition partition) : base( 211, partition )
       {
         DSDBM_ECONOMY_MODE_ENABLED = GetField("DSDBM_ECONOMY_MODE_ENABLED");
         DSDBM_SPECS_ECONOMY_MODE_LEVEL = GetField("DSDBM_SPECS_ECONOMY_MODE_LEVEL");
         DSDBM_ECONOMY_HANG_TIME = GetField("DSDBM_ECONOMY_HANG_TIME");
      }
   }

   public class DSDBM_ECONOMY_MODERow : Row<DSDBM_ECONOMY_MODE>
   {
      public dsdbm_enable_t DSDBM_ECONOMY_MODE_ENABLED
      {
         get{return (dsdbm_enable_t)Parent.DSDBM_ECONOMY_MODE_ENABLED.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_ECONOMY_MODE_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value);}
      }
      /// <summary>
      /// The level is read as an int; this accessor attaches no unit or range to it.
      /// </summary>
      public int DSDBM_SPECS_ECONOMY_MODE_LEVEL
      {
         get{return Parent.DSDBM_SPECS_ECONOMY_MODE_LEVEL.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_SPECS_ECONOMY_MODE_LEVEL.set_ValueLongUnsafe(RecordNumber, value);}
      }
      /// <summary>
      /// Hang time is a raw integer, and no unit conversion happens here, so callers get and set
      /// the stored number as it is.
      /// </summary>
      public int DSDBM_ECONOMY_HANG_TIME
      {
         get{return Parent.DSDBM_ECONOMY_HANG_TIME.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_ECONOMY_HANG_TIME.set_ValueLongUnsafe(RecordNumber, value);}
      }
   }

   /// <summary>
   /// Single-column table holding one enable flag; it passes 212 to its base.
   /// </summary>
   public class DSDBM_HIGH_POWER_MOBILE : DataSchemaItem<DSDBM_HIGH_POWER_MOBILERow>
   {
      public readonly IDbField DSDBM_ENABLE_110W_BOOSTER;

      public DSDBM_HIGH_POWER_MOBILE(IDbPartition partition) : base( 212, partition )
       {
         DSDBM_ENABLE_110W_BOOSTER = GetField("DSDBM_ENABLE_110W_BOOSTER");
      }
   }

   public class DSDBM_HIGH_POWER_MOBILERow : Row<DSDBM_HIGH_POWER_MOBILE>
   {
      /// <summary>
      /// The booster flag is cast between int and dsdbm_enable_t on each read and write.
      /// </summary>
      public dsdbm_enable_t DSDBM_ENABLE_110W_BOOSTER
      {
         get{return (dsdbm_enable_t)Parent.DSDBM_ENABLE_110W_BOOSTER.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_ENABLE_110W_BOOSTER.set_ValueLongUnsafe(RecordNumber, (int)value);}
      }
   }

   /// <summary>
   /// APCO Referenced Site list
   /// </summary>
   public class DSDBM_APCO_SITELIST_SET : DataSchemaItem<DSDBM_APCO_SITELIST_SETRow>
   {
      /// <summary>
      /// Holds an integer set ID and an integer label pointer, plus a virtual label column resolved
      /// in the same constructor.
      /// </summary>
      public readonly IDbField DSDBM_APCO_SITELIST_SET_ID;
      public readonly IDbField DSDBM_APCO_SITE_SET_LABEL_POINTER;

      //Virtual fields
      public readonly IDbField DSDBM_APCO_SITE_LIST_VFIELD_LABEL;

      /// <summary>
      /// Passes 213 to the base; the virtual label is looked up last, after the two stored columns.
      /// </summary>
      public DSDBM_APCO_SITELIST_SET(IDbPartition partition) : base( 213, partition )
       {
         DSDBM_APCO_SITELIST_SET_ID = GetField("DSDBM_APCO_SITELIST_SET_ID");
         DSDBM_APCO_SITE_SET_LABEL_POINTER = GetField("DSDBM_APCO_SITE_SET_LABEL_POINTER");

         DSDBM_APCO_SITE_LIST_VFIELD_LABEL = GetField("DSDBM_APCO_SITE_LIST_VFIELD_LABEL");
      }
   }

   /// <summary>
   /// Mirrors the status list set row: an integer ID, an integer label pointer and a string label,
   /// all addressed by the same RecordNumber.
   /// </summary>
   public class DSDBM_APCO_SITELIST_SETRow : Row<DSDBM_APCO_SITELIST_SET>
   {
      public int DSDBM_APCO_SITELIST_SET_ID
      {
         get{return Parent.DSDBM_APCO_SITELIST_SET_ID.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_APCO_SITELIST_SET_ID.set_ValueLongUnsafe(RecordNumber, value);}
      }
      public int DSDBM_APCO_SITE_SET_LABEL_POINTER
      {
         get{return Parent.DSDBM_APCO_SITE_SET_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_APCO_SITE_SET_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value);}
      }

      //Virtual fields
      public string DSDBM_APCO_SITE_LIST_VFIELD_LABEL
      {
         // Uses the string accessor for the virtual label, unlike the integer accessors above.
         get{return Parent.DSDBM_APCO_SITE_LIST_VFIELD_LABEL.get_ValueStringUnsafe(RecordNumber);}
         set{Parent.DSDBM_APCO_SITE_LIST_VFIELD_LABEL.set_ValueStringUnsafe(RecordNumber, value);}
      }
   }

   /// <summary>
   /// Site Selection Constants Matching Profiles
   /// </summary>
   public class DSDBM_APCO_SITEID : DataSchemaItem<DSDBM_APCO_SITEIDRow>
   {
      /// <summary>
      /// The WACN ID, system ID, site ID, site list ID, label pointer and RFSS ID are all integer
      /// columns; only the site preferences column is enum-typed.
      /// </summary>
      public readonly IDbField DSDBM_SITEID_APCO_TRUNKED_WACN_ID;
      public readonly IDbField DSDBM_SITEID_APCO_TRUNKED_SYS_ID;
      public readonly IDbField DSDBM_APCO_SITE_ID;
      public readonly IDbField DSDBM_APCO_SITE_LIST_ID;
      public readonly IDbField DSDBM_APCO_SITEID_LABEL_POINTER;
      public readonly IDbField DSDBM_APCO_RFSS_ID;
      public readonly IDbField DSDBM_APCO_SITE_PREFERENCES;

      //Virtual fields
      public readonly IDbField DSDBM_APCO_SITEID_VFIELD_LABEL;

      /// <summary>
      /// Passes 214 to the base and resolves seven stored columns and one virtual label.
      /// </summary>
      public DSDBM_APCO_SITEID(IDbPartition partition) : base( 214, partition )
       {
         DSDBM_SITEID_APCO_TRUNKED_WACN_ID = GetField("DSDBM_SITEID_APCO_TRUNKED_WACN_ID");
         DSDBM_SITEID_APCO_TRUNKED_SYS_ID = GetField("DSDBM_SITEID_APCO_TRUNKED_SYS_ID");
         DSDBM_APCO_SITE_ID = GetField("DSDBM_APCO_SITE_ID");
         DSDBM_APCO_SITE_LIST_ID = GetField("DSDBM_APCO_SITE_LIST_ID");
         DSDBM_APCO_SITEID_LABEL_POINTER = GetField("DSDBM_APCO_SITEID_LABEL_POINTER");
         DSDBM_APCO_RFSS_ID = GetField("DSDBM_APCO_RFSS_ID");
         DSDBM_APCO_SITE_PREFERENCES = GetField("DSDBM_APCO_SITE_PREFERENCES");

         DSDBM_APCO_SITEID_VFIELD_LABEL = GetField("DSDBM_APCO_SITEID_VFIELD_LABEL");
      }
   }

   /// <summary>
   /// Every property of this row uses the same RecordNumber, so values read together through one
   /// row object all come from a single site record.
   /// </summary>
   public class DSDBM_APCO_SITEIDRow : Row<DSDBM_APCO_SITEID>
   {
      public int DSDBM_SITEID_APCO_TRUNKED_WACN_ID
      {
         get{return Parent.DSDBM_SITEID_APCO_TRUNKED_WACN_ID.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_SITEID_APCO_TRUNKED_WACN_ID.set_ValueLongUnsafe(RecordNumber, value);}
      }
      public int DSDBM_SITEID_APCO_TRUNKED_SYS_ID
      {
         get{return Parent.DSDBM_SITEID_APCO_TRUNKED_SYS_ID.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_SITEID_APCO_TRUNKED_SYS_ID.set_ValueLongUnsafe(RecordNumber, value);}
      }
      public int DSDBM_APCO_SITE_ID
      {
         get{return Parent.DSDBM_APCO_SITE_ID.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_APCO_SITE_ID.set_ValueLongUnsafe(RecordNumber, value);}
      }
      public int DSDBM_APCO_SITE_LIST_ID
      {
         get{return Parent.DSDBM_APCO_SITE_LIST_ID.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_APCO_SITE_LIST_ID.set_ValueLongUnsafe(RecordNumber, value);}
      }
      public int DSDBM_APCO_SITEID_LABEL_POINTER
      {
         get{return Parent.DSDBM_APCO_SITEID_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_APCO_SITEID_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value);}
      }
      public int DSDBM_APCO_RFSS_ID
      {
         get{return Parent.DSDBM_APCO_RFSS_ID.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_APCO_RFSS_ID.set_ValueLongUnsafe(RecordNumber, value);}
      }
      public dsdbm_sitePreferences_t DSDBM_APCO_SITE_PREFERENCES
      {
         // Casts the stored integer to dsdbm_sitePreferences_t; this accessor does not inspect the
         // value, so any combination or range rule comes from that enum's declaration.
         get{return (dsdbm_sitePreferences_t)Parent.DSDBM_APCO_SITE_PREFERENCES.get_ValueLongUnsafe(RecordNumber);}
         set{Parent.DSDBM_APCO_SITE_PREFERENCES.set_ValueLongUnsafe(RecordNumber, (int)value);}
      }

      //Virtual fields
      public string DSDBM_APCO_SITEID_VFIELD_LABEL
      {
         // The virtual site label is read and written as a string for the current record.
         get{return Parent.DSDBM_APCO_SITEID_VFIELD_LABEL.get_ValueStringUnsafe(RecordNumber);}
         set{Parent.DSDBM_APCO_SITEID_VFIELD_LABEL.set_ValueStringUnsafe(RecordNumber, value);}
      }
   }

   public class DSDBM_LONEWORKER_CONFIGURATION : DataSchemaItem<DSDBM_LONEWORKER_CONFIGURATIONRow>
   {
      /// <summary>
      /// Eighteen column handles covering lone-worker startup, emergency type, monitoring, display,
      /// hookswitch and timing, and man-down timing, retries and tilt angle.
      /// </summary>
      public readonly IDbField DSDBM_LONEWORKER_STARTUP;
      public readonly IDbField DSDBM_LONEWORKER_EMERGENCY_TYPE;
      public readonly IDbField DSDBM_LONEWORKER_MONITOR_TYPE;
      public readonly IDbField DSDBM_LONEWORKER_ENABLE_DISPLAY;
      public readonly IDbField DSDBM_LONEWORKER_IGNORE_HOOKSWITCH;
      /// <summary>
      /// The checking, reset and delay times come in two parallel triples, one for lone worker and
      /// one for man down, each held in its own column.
      /// </summary>
      public readonly IDbField DSDBM_LONEWORKER_CHECKING_TIME;
      public readonly IDbField DSDBM_LONEWORKER_RESET_TIME;
      public readonly IDbField DSDBM_LONEWORKER_DELAY_TIME;
      public readonly IDbField DSDBM_MANDOWN_CHECKING_TIME;
      public readonly IDbField DSDBM_MANDOWN_RESET_TIME;
      public readonly IDbField DSDBM_MANDOWN_DELAY_TIME;
      public readonly IDbField DSDBM_MANDOWN_CONVENTIONAL_OR_TRUNKED;
      public readonly IDbField DSDBM_MANDOWN_ERROR_RETRY_PERIOD;
      public readonly IDbField DSDBM_MANDOWN_RETRY_ATTEMPTS;
      public readonly IDbField DSDBM_MANDOWN_TILT_ANGLE;
      public readonly IDbField DSDBM_LONEWORKER_STARTUP_MODE;
      /// <summary>
      /// Emergency type is split three ways: a general column plus separate conventional-or-P25 and
      /// trunked columns, each resolved independently.
      /// </summary>
      public readonly IDbField DSDBM_LONEWORKER_EMERGENCY_TYPE_CONVENTIONAL_OR_P25;
      public readonly IDbField DSDBM_LONEWORKER_EMERGENCY_TYPE_TRUNKED;

      /// <summary>
      /// Passes 215 to the base, the last of the consecutive values used by these tables, then
      /// resolves each of the eighteen columns by its own name string.
      /// </summary>
      public DSDBM_LONEWORKER_CONFIGURATION(IDbPartition partition) : base( 215, partition )
       {
         DSDBM_LONEWORKER_STARTUP = GetField("DSDBM_LONEWORKER_STARTUP");
         DSDBM_LONEWORKER_EMERGENCY_TYPE = GetField("DSDBM_LONEWORKER_EMERGENCY_TYPE");
         DSDBM_LONEWORKER_MONITOR_TYPE = GetField("DSDBM_LONEWORKER_MONITOR_TYPE");
         DSDBM_LONEWORKER_ENABLE_DISPLAY = GetField("DSDBM_LONEWORKER_ENABLE_DISPLAY");
         DSDBM_LONEWORKER_IGNORE_HOOKSWITCH = GetField("DSDBM_LONEWORKER_IGNORE_HOOKSWITCH");
         DSDBM_LONEWORKER_CHECKING_TIME = GetField("DSDBM_LONEWORKER_CHECKING_TIME");
         DSDBM_LONEWORKER_RESET_TIME = GetField("DSDBM_LONEWORKER_RESET_TIME");
         DSDBM_LONEWORKER_DELAY_TIME = GetField("DSDBM_LONEWORKER_DELAY_TIME");
         DSDBM_MANDOWN_CHECKING_TIME = GetField("DSDBM_MANDOWN_CHECKING_TIME");
         DSDBM_MANDOWN_RESET_TIME = GetField("DSDBM_MANDOWN_RESET_TIME");
         DSDBM_MANDOWN_DELAY_TIME = GetField("DSDBM_MANDOWN_DELAY_TIME");
         DSDBM_MANDOWN_CONVENTIONAL_OR_TRUNKED = GetField("DSDBM_MANDOWN_CONVENTIONAL_OR_TRUNKED");
         DSDBM_MANDOWN_ERROR_RETRY_PERIOD = GetField("DSDBM_MANDOWN_ERROR_RETRY_PERIOD");
         DSDBM_MANDOWN_RETRY_ATTEMPTS = GetField("DSDBM_MANDOWN_RETRY_ATTEMPTS");
         DSDBM_MANDOWN_TILT_ANGLE = GetField("DSDBM_MANDOWN_TILT_ANGLE");
         DSDBM_LONEWORKER_STARTUP_MODE = GetField("DSDBM_LONEWORKER_STARTUP_MODE");
         DSDBM_LONEWORKER_EMERGENCY_TYPE_CONVENTIONAL_OR_P25 = GetField("DSDBM_LONEWORKER_EMERGENCY_TYPE_CONVENTIONAL_OR_P25");
         DSDBM_LONEWORKER_EMERGENCY_TYPE_TRUNKED = GetField("DSDBM_LONEWORKER_EMERGENCY_TYPE_TRUNKED");
      }
   }
}
