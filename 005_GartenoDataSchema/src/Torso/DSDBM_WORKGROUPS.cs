/*
 * Defines the workgroup record layout and a row view over it. DSDBM_WORKGROUPS looks up twelve
 * column handles by name when it is built against a partition. DSDBM_WORKGROUPSRow has one
 * property per handle, and each get or set goes straight to its parent's handle with the row's
 * RecordNumber, so the row keeps no copy of the data. Integer columns pass through as Int32, flag
 * and crypto columns are cast to and from their enum types, and the two name columns use the
 * string accessors.
 */
using System;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_WORKGROUPS
        :
        DataSchemaItem<DSDBM_WORKGROUPSRow>
    {
            public readonly Types.IDbField
            DSDBM_WORKGROUPS_LABEL_REF;

            public readonly Types.IDbField
            DSDBM_WORKGROUPS_NETWORK_ID;

            public readonly Types.IDbField
            DSDBM_WORKGROUP_HIDDEN;

            public readonly Types.IDbField
            DSDBM_WORKGROUP_RECEIVE_ONLY;

            public readonly Types.IDbField
            DSDBM_WORKGROUP_BROADCAST;

            public readonly Types.IDbField
            DSDBM_WORKGROUP_ACCEPT_TX_INTERRUPT;

            public readonly Types.IDbField
            DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT;

            public readonly Types.IDbField
            DSDBM_WORKGROUP_NOT_SCANNABLE;

            public readonly Types.IDbField
            DSDBM_WORKGROUP_CRYPTO_SELECT;

            public readonly Types.IDbField
            DSDBM_WORKGROUP_VOICE_ANNUNCIATION_SLOT_NUMBER;

            public readonly Types.IDbField
            DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME;


            public readonly Types.IDbField
            DSDBM_WORKGROUP_VA_FILENAME;


            /// <summary>
            /// The number 170 and the partition go to the base first, and only then are the handles
            /// looked up; DSDBM_MATRIX_ZONE_WORKGROUP passes 171.
            /// </summary>
            public DSDBM_WORKGROUPS( Types.IDbPartition partition )
                : base( 170, partition )
            {
                // Each lookup string is the field's own name. The string picks the column, so a
                // rename must change both sides.
                DSDBM_WORKGROUPS_LABEL_REF = this.GetField("DSDBM_WORKGROUPS_LABEL_REF");
                DSDBM_WORKGROUPS_NETWORK_ID = this.GetField("DSDBM_WORKGROUPS_NETWORK_ID");
                DSDBM_WORKGROUP_HIDDEN = this.GetField("DSDBM_WORKGROUP_HIDDEN");
                DSDBM_WORKGROUP_RECEIVE_ONLY = this.GetField("DSDBM_WORKGROUP_RECEIVE_ONLY");
                DSDBM_WORKGROUP_BROADCAST = this.GetField("DSDBM_WORKGROUP_BROADCAST");
                DSDBM_WORKGROUP_ACCEPT_TX_INTERRUPT = this.GetField("DSDBM_WORKGROUP_ACCEPT_TX_INTERRUPT");
                DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT = this.GetField("DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT");
                DSDBM_WORKGROUP_NOT_SCANNABLE = this.GetField("DSDBM_WORKGROUP_NOT_SCANNABLE");
                DSDBM_WORKGROUP_CRYPTO_SELECT = this.GetField("DSDBM_WORKGROUP_CRYPTO_SELECT");
                DSDBM_WORKGROUP_VOICE_ANNUNCIATION_SLOT_NUMBER = this.GetField("DSDBM_WORKGROUP_VOICE_ANNUNCIATION_SLOT_NUMBER");
                DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME = this.GetField("DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME");
                DSDBM_WORKGROUP_VA_FILENAME = this.GetField("DSDBM_WORKGROUP_VA_FILENAME");
            }

    }

    /// <summary>
    /// Each property reads Parent's handle again on every access and caches nothing. As a result,
    /// two rows with the same Parent and RecordNumber read and write the same stored values, and a
    /// write through one shows up on the next read through the other.
    /// </summary>
    public class DSDBM_WORKGROUPSRow
        :
        Row<DSDBM_WORKGROUPS>
    {
            public Int32 DSDBM_WORKGROUPS_LABEL_REF
            {
                // The accessor's result is returned as Int32 with no cast, and the setter passes
                // its value through unchanged.
                get { return Parent.DSDBM_WORKGROUPS_LABEL_REF.get_ValueLongUnsafe(this.RecordNumber); }
                set { Parent.DSDBM_WORKGROUPS_LABEL_REF.set_ValueLongUnsafe(this.RecordNumber, value); }
            }

            public Int32 DSDBM_WORKGROUPS_NETWORK_ID
            {
                get { return Parent.DSDBM_WORKGROUPS_NETWORK_ID.get_ValueLongUnsafe(this.RecordNumber); }
                set { Parent.DSDBM_WORKGROUPS_NETWORK_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
            }

            /// <summary>
            /// The getter casts the stored integer to dsdbm_enable_t without checking it against
            /// the enum's defined members. A stored number with no named member still comes back as
            /// an unnamed enum value instead of failing. The setter writes the enum's numeric value
            /// through an (Int32) cast.
            /// </summary>
            public  dsdbm_enable_t DSDBM_WORKGROUP_HIDDEN
            {
                get { return (dsdbm_enable_t) Parent.DSDBM_WORKGROUP_HIDDEN.get_ValueLongUnsafe(this.RecordNumber); }
                set { Parent.DSDBM_WORKGROUP_HIDDEN.set_ValueLongUnsafe(this.RecordNumber, (Int32) value); }
            }

            public  dsdbm_enable_t DSDBM_WORKGROUP_RECEIVE_ONLY
            {
                get { return (dsdbm_enable_t) Parent.DSDBM_WORKGROUP_RECEIVE_ONLY.get_ValueLongUnsafe(this.RecordNumber); }
                set { Parent.DSDBM_WORKGROUP_RECEIVE_ONLY.set_ValueLongUnsafe(this.RecordNumber, (Int32) value); }
            }

            public  dsdbm_enable_t DSDBM_WORKGROUP_BROADCAST
            {
                get { return (dsdbm_enable_t) Parent.DSDBM_WORKGROUP_BROADCAST.get_ValueLongUnsafe(this.RecordNumber); }
                set { Parent.DSDBM_WORKGROUP_BROADCAST.set_ValueLongUnsafe(this.RecordNumber, (Int32) value); }
            }

            public  dsdbm_enable_t DSDBM_WORKGROUP_ACCEPT_TX_INTERRUPT
            {
                get { return (dsdbm_enable_t) Parent.DSDBM_WORKGROUP_ACCEPT_TX_INTERRUPT.get_ValueLongUnsafe(this.RecordNumber); }
                set { Parent.DSDBM_WORKGROUP_ACCEPT_TX_INTERRUPT.set_ValueLongUnsafe(this.RecordNumber, (Int32) value); }
            }

            public  dsdbm_enable_t DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT
            {
                get { return (dsdbm_enable_t) Parent.DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT.get_ValueLongUnsafe(this.RecordNumber); }
                set { Parent.DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT.set_ValueLongUnsafe(this.RecordNumber, (Int32) value); }
            }

            public  dsdbm_enable_t DSDBM_WORKGROUP_NOT_SCANNABLE
            {
                get { return (dsdbm_enable_t) Parent.DSDBM_WORKGROUP_NOT_SCANNABLE.get_ValueLongUnsafe(this.RecordNumber); }
                set { Parent.DSDBM_WORKGROUP_NOT_SCANNABLE.set_ValueLongUnsafe(this.RecordNumber, (Int32) value); }
            }

            /// <summary>
            /// Uses the same unchecked cast pattern, but with cpdmcr_cryptoEnable_t in place of
            /// dsdbm_enable_t.
            /// </summary>
            public  cpdmcr_cryptoEnable_t DSDBM_WORKGROUP_CRYPTO_SELECT
            {
                get { return (cpdmcr_cryptoEnable_t) Parent.DSDBM_WORKGROUP_CRYPTO_SELECT.get_ValueLongUnsafe(this.RecordNumber); }
                set { Parent.DSDBM_WORKGROUP_CRYPTO_SELECT.set_ValueLongUnsafe(this.RecordNumber, (Int32) value); }
            }

            /// <summary>
            /// A plain integer column with no enum cast: the getter returns whatever number is
            /// stored.
            /// </summary>
            public Int32 DSDBM_WORKGROUP_VOICE_ANNUNCIATION_SLOT_NUMBER
            {
                get { return Parent.DSDBM_WORKGROUP_VOICE_ANNUNCIATION_SLOT_NUMBER.get_ValueLongUnsafe(this.RecordNumber); }
                set { Parent.DSDBM_WORKGROUP_VOICE_ANNUNCIATION_SLOT_NUMBER.set_ValueLongUnsafe(this.RecordNumber, value); }
            }

            /// <summary>
            /// Uses the string accessor pair instead of the long pair, and the value is handed over
            /// as given. What null or overlong text does is left to the field handle.
            /// </summary>
            public String DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME
            {
                get { return Parent.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME.get_ValueStringUnsafe(this.RecordNumber); }
                set { Parent.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME.set_ValueStringUnsafe(this.RecordNumber, value); }
            }


            /// <summary>
            /// Matches the last handle resolved in the constructor. Each of the twelve handles has
            /// exactly one property here, so adding a column means adding both a handle and a
            /// property.
            /// </summary>
            public String DSDBM_WORKGROUP_VA_FILENAME
            {
                get { return Parent.DSDBM_WORKGROUP_VA_FILENAME.get_ValueStringUnsafe(this.RecordNumber); }
                set { Parent.DSDBM_WORKGROUP_VA_FILENAME.set_ValueStringUnsafe(this.RecordNumber, value); }
            }
    }

}
