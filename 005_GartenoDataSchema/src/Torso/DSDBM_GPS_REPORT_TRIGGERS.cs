/*
 * Describes the stored shape of GPS report trigger profiles and gives typed per-record access to
 * them. The schema class resolves one field handle per column when it is built. The row class
 * reads and writes values through those handles on its parent, indexed by its own record number.
 * Numeric columns pass straight through as Int32, enum-typed columns are cast to and from Int32,
 * and the profile label goes through the string accessors. No value is checked for range or kept
 * on the row object.
 */
namespace Garteno.DataSchema.Torso {
    using System;
    using Types;

    /// <summary>
    /// Schema item for the GPS report trigger table, with DSDBM_GPS_REPORT_TRIGGERSRow as its row
    /// type. Each readonly handle stands for one column and is shared by every row object of this
    /// table.
    /// </summary>
    public class DSDBM_GPS_REPORT_TRIGGERS : DataSchemaItem<DSDBM_GPS_REPORT_TRIGGERSRow> {
        /// <summary>
        /// The handles are readonly, so the constructor is the only place they can be assigned, and
        /// they cannot be swapped later.
        /// </summary>
        public readonly IDbField DSDBM_GPS_REPORT_TRIGGERS_PROFILE_ID;
        public readonly IDbField DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL_POINTER;
        public readonly IDbField DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR;
        public readonly IDbField DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT;
        public readonly IDbField DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME;
        public readonly IDbField DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX;
        public readonly IDbField DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL;
        public readonly IDbField DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION;
        public readonly IDbField DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP;
        public readonly IDbField DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE;
        public readonly IDbField DSDBM_GPS_AUTO_REPORT_SEND_WHEN_GPS_FIX_FIRST_LOST;
        public readonly IDbField DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD;
        public readonly IDbField DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD;
        public readonly IDbField DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD;
        public readonly IDbField DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK;
        public readonly IDbField DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST;
        public readonly IDbField DSDBM_GPS_ALLOW_MANUAL_SEND;
        public readonly IDbField DSDBM_LOCATION_SERVICE;
        public readonly IDbField DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN;
        public readonly IDbField DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL;
        public readonly IDbField DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL;

        /// <summary>
        /// Passes 45 and the partition to the base, then looks up each handle by its exact column
        /// name. The strings here match the member names, so renaming a member is harmless, but
        /// changing a string changes which column is looked up.
        /// </summary>
        public DSDBM_GPS_REPORT_TRIGGERS(IDbPartition partition) : base(45, partition) {
            DSDBM_GPS_REPORT_TRIGGERS_PROFILE_ID = GetField("DSDBM_GPS_REPORT_TRIGGERS_PROFILE_ID");
            DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL_POINTER = GetField("DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL_POINTER");
            DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR = GetField("DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR");
            DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT = GetField("DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT");
            DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME = GetField("DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME");
            DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX = GetField("DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX");
            DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL = GetField("DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL");
            DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION = GetField("DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION");
            DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP = GetField("DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP");
            DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE = GetField("DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE");
            DSDBM_GPS_AUTO_REPORT_SEND_WHEN_GPS_FIX_FIRST_LOST = GetField("DSDBM_GPS_AUTO_REPORT_SEND_WHEN_GPS_FIX_FIRST_LOST");
            DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD = GetField("DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD");
            DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD = GetField("DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD");
            DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD = GetField("DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD");
            DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK = GetField("DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK");
            DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST = GetField("DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST");
            DSDBM_GPS_ALLOW_MANUAL_SEND = GetField("DSDBM_GPS_ALLOW_MANUAL_SEND");
            DSDBM_LOCATION_SERVICE = GetField("DSDBM_LOCATION_SERVICE");
            DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN = GetField("DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN");
            DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL = GetField("DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL");
            DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL = GetField("DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL");
        }
    }

    /// <summary>
    /// Typed view of one record. Every property goes through the matching handle on Parent at this
    /// row's RecordNumber on each get and set, so the row itself stores no column values.
    /// </summary>
    public class DSDBM_GPS_REPORT_TRIGGERSRow : Row<DSDBM_GPS_REPORT_TRIGGERS> {
        /// <summary>
        /// Plain Int32 column, read and written unchanged with no bounds check.
        /// </summary>
        public Int32 DSDBM_GPS_REPORT_TRIGGERS_PROFILE_ID {
            get => Parent.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        /// <summary>
        /// Stored as a bare Int32. Nothing in this class ties it to the separate label string
        /// column, so a change to one leaves the other as it was.
        /// </summary>
        public Int32 DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL_POINTER {
            get => Parent.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value);
        }

        /// <summary>
        /// The C# enum cast does not validate, so a stored number with no named member of
        /// gps_sendOnPttMenuOption_t comes back as an unnamed enum value. Casting such a value back
        /// with (Int32) writes the same number.
        /// </summary>
        public gps_sendOnPttMenuOption_t DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR {
            get => (gps_sendOnPttMenuOption_t)Parent.DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR.set_ValueLongUnsafe(RecordNumber, (Int32)value);
        }

        /// <summary>
        /// Same cast pattern as the other dsdbm_enable_t flag columns. The stored Int32 is turned
        /// straight into the enum and back.
        /// </summary>
        public dsdbm_enable_t DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT {
            get => (dsdbm_enable_t)Parent.DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT.set_ValueLongUnsafe(RecordNumber, (Int32)value);
        }

        /// <summary>
        /// Raw Int32 with no unit conversion. Zero or a negative number is stored as given.
        /// </summary>
        public Int32 DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME {
            get => Parent.DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME.set_ValueLongUnsafe(RecordNumber, value);
        }

        public dsdbm_enable_t DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX {
            get => (dsdbm_enable_t)Parent.DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX.set_ValueLongUnsafe(RecordNumber, (Int32)value);
        }

        /// <summary>
        /// The interval and its randomisation flag are separate columns, and setting one does not
        /// touch the other.
        /// </summary>
        public Int32 DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL {
            get => Parent.DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL.set_ValueLongUnsafe(RecordNumber, value);
        }

        public dsdbm_enable_t DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION {
            get => (dsdbm_enable_t)Parent.DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION.set_ValueLongUnsafe(RecordNumber, (Int32)value);
        }

        public dsdbm_enable_t DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP {
            get => (dsdbm_enable_t)Parent.DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP.set_ValueLongUnsafe(RecordNumber, (Int32)value);
        }

        public dsdbm_enable_t DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE {
            get => (dsdbm_enable_t)Parent.DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE.set_ValueLongUnsafe(RecordNumber, (Int32)value);
        }

        public dsdbm_enable_t DSDBM_GPS_AUTO_REPORT_SEND_WHEN_GPS_FIX_FIRST_LOST {
            get => (dsdbm_enable_t)Parent.DSDBM_GPS_AUTO_REPORT_SEND_WHEN_GPS_FIX_FIRST_LOST.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_AUTO_REPORT_SEND_WHEN_GPS_FIX_FIRST_LOST.set_ValueLongUnsafe(RecordNumber, (Int32)value);
        }

        /// <summary>
        /// The stationary time threshold and the two delta thresholds below are raw Int32 values.
        /// This class applies no scaling, so callers must supply values already in the stored
        /// units.
        /// </summary>
        public Int32 DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD {
            get => Parent.DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD.set_ValueLongUnsafe(RecordNumber, value);
        }

        public Int32 DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD {
            get => Parent.DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD.set_ValueLongUnsafe(RecordNumber, value);
        }

        public Int32 DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD {
            get => Parent.DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD.set_ValueLongUnsafe(RecordNumber, value);
        }

        public dsdbm_enable_t DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK {
            get => (dsdbm_enable_t)Parent.DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK.set_ValueLongUnsafe(RecordNumber, (Int32)value);
        }

        public dsdbm_enable_t DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST {
            get => (dsdbm_enable_t)Parent.DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST.set_ValueLongUnsafe(RecordNumber, (Int32)value);
        }

        public dsdbm_enable_t DSDBM_GPS_ALLOW_MANUAL_SEND {
            get => (dsdbm_enable_t)Parent.DSDBM_GPS_ALLOW_MANUAL_SEND.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_ALLOW_MANUAL_SEND.set_ValueLongUnsafe(RecordNumber, (Int32)value);
        }

        /// <summary>
        /// Uses its own enum, dsdbm_locationService_t, rather than dsdbm_enable_t. It is still an
        /// unchecked cast in both directions.
        /// </summary>
        public dsdbm_locationService_t DSDBM_LOCATION_SERVICE {
            get => (dsdbm_locationService_t)Parent.DSDBM_LOCATION_SERVICE.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_LOCATION_SERVICE.set_ValueLongUnsafe(RecordNumber, (Int32)value);
        }

        public dsdbm_enable_t DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN {
            get => (dsdbm_enable_t)Parent.DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN.set_ValueLongUnsafe(RecordNumber, (Int32)value);
        }

        /// <summary>
        /// Raw Int32 kept in its own column, apart from the GPS periodic interval.
        /// </summary>
        public Int32 DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL {
            get => Parent.DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL.set_ValueLongUnsafe(RecordNumber, value);
        }

        /// <summary>
        /// The only string column here. It goes through get_ValueStringUnsafe and
        /// set_ValueStringUnsafe, and no length or null check is made at this level.
        /// </summary>
        public string DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL {
            get => Parent.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL.set_ValueStringUnsafe(RecordNumber, value);
        }
    }
}
