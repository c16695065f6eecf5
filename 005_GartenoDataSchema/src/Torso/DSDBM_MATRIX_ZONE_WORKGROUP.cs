/*
 * Describes one record layout that is tied to a partition. It holds twenty-five readonly column
 * handles, and the constructor looks each one up by name once, after the base DataSchemaItem
 * constructor has run with the number 171 and the partition. The generic argument names
 * DSDBM_MATRIX_ZONE_WORKGROUPRow as the row type. DSDBM_WORKGROUPSRow below shows how such a row
 * reaches a parent's handles to read and write values.
 */
namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Stores handles, not values: each handle stands for a whole column, and a caller picks a
    /// single record by passing a record number to the handle's accessors.
    /// </summary>
    public class DSDBM_MATRIX_ZONE_WORKGROUP
        :
        DataSchemaItem<DSDBM_MATRIX_ZONE_WORKGROUPRow>
    {
            /// <summary>
            /// A readonly field can be assigned only in a constructor, so every handle here is
            /// fixed once built, and it stays null if the constructor leaves it unset.
            /// </summary>
            public readonly Types.IDbField
            DSDBM_MATRIX_NETWORK_ID;

            public readonly Types.IDbField
            DSDBM_MATRIX_WORKGROUP_REF;

            public readonly Types.IDbField
            DSDBM_MATRIX_ZONE_REF;

            public readonly Types.IDbField
            DSDBM_MATRIX_ELEMENT_TYPE;

            public readonly Types.IDbField
            DSDBM_MATRIX_ELEMENT_REF;

            public readonly Types.IDbField
            DSDBM_MATRIX_ELEMENT_LABEL;

            public readonly Types.IDbField
            DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME;

            public readonly Types.IDbField
            DSDBM_MATRIX_ELEMENT_GROUP_USES_PREFIX_IDENT;

            public readonly Types.IDbField
            DSDBM_MATRIX_ELEMENT_CRYPTO_SELECT;

            public readonly Types.IDbField
            DSDBM_MATRIX_ELEMENT_RCGA;

            /// <summary>
            /// The DSDBM_VIRTUAL_MATRIX columns start here and are resolved exactly like the
            /// DSDBM_MATRIX ones above; the prefix does not change how a handle is looked up.
            /// </summary>
            public readonly Types.IDbField
            DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VOICE_ANNUNCIATION_SLOT_NUMBER;

            public readonly Types.IDbField
            DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME;

            public readonly Types.IDbField
            DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE;

            public readonly Types.IDbField
            DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP;

            public readonly Types.IDbField
            DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME;

            public readonly Types.IDbField
            DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME;

            public readonly Types.IDbField
            DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX;

            public readonly Types.IDbField
            DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT;

            public readonly Types.IDbField
            DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS;

            public readonly Types.IDbField
            DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER;

            public readonly Types.IDbField
            DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING;

            public readonly Types.IDbField
            DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK;

            public readonly Types.IDbField
            DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP;

            public readonly Types.IDbField
            DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE;

            public readonly Types.IDbField
            DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME;


            /// <summary>
            /// The base constructor gets 171 and the partition before this body runs, so every
            /// GetField call below works against a base already bound to the partition.
            /// DSDBM_WORKGROUPS passes 170 instead, so the two classes give the base different
            /// numbers.
            /// </summary>
            public DSDBM_MATRIX_ZONE_WORKGROUP( Types.IDbPartition partition )
                : base( 171, partition )
            {
                // The string argument decides which column is fetched, and the field name only
                // decides where the handle is kept. Renaming either one alone breaks the pairing,
                // so change both together.
                DSDBM_MATRIX_NETWORK_ID = this.GetField("DSDBM_MATRIX_NETWORK_ID");
                DSDBM_MATRIX_WORKGROUP_REF = this.GetField("DSDBM_MATRIX_WORKGROUP_REF");
                DSDBM_MATRIX_ZONE_REF = this.GetField("DSDBM_MATRIX_ZONE_REF");
                DSDBM_MATRIX_ELEMENT_TYPE = this.GetField("DSDBM_MATRIX_ELEMENT_TYPE");
                DSDBM_MATRIX_ELEMENT_REF = this.GetField("DSDBM_MATRIX_ELEMENT_REF");
                DSDBM_MATRIX_ELEMENT_LABEL = this.GetField("DSDBM_MATRIX_ELEMENT_LABEL");
                DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME = this.GetField("DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME");
                DSDBM_MATRIX_ELEMENT_GROUP_USES_PREFIX_IDENT = this.GetField("DSDBM_MATRIX_ELEMENT_GROUP_USES_PREFIX_IDENT");
                DSDBM_MATRIX_ELEMENT_CRYPTO_SELECT = this.GetField("DSDBM_MATRIX_ELEMENT_CRYPTO_SELECT");
                DSDBM_MATRIX_ELEMENT_RCGA = this.GetField("DSDBM_MATRIX_ELEMENT_RCGA");
                DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VOICE_ANNUNCIATION_SLOT_NUMBER = this.GetField("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VOICE_ANNUNCIATION_SLOT_NUMBER");
                DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME = this.GetField("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME");
                DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE = this.GetField("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE");
                DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP = this.GetField("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP");
                DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME = this.GetField("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME");
                DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME = this.GetField("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME");
                DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX = this.GetField("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX");
                DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT = this.GetField("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT");
                DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS = this.GetField("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS");
                DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER = this.GetField("DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER");
                DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING = this.GetField("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING");
                DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK = this.GetField("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK");
                DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP = this.GetField("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP");
                DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE = this.GetField("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE");
                // This is the last of twenty-five assignments, one per field declared above. A new
                // column needs both a readonly field and a matching GetField line, and since the
                // assignments are independent, their order does not matter.
                DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME = this.GetField("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME");
            }

    }

}
