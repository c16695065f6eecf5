/*
 * Describes one table layout to the schema. The constructor passes a fixed id and a partition to
 * the generic base, then looks up ten column handles by name through GetField and keeps them in
 * readonly fields. The handles are only assigned here, so all of them are in place once
 * construction returns.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
   public class DSDBM_APCO_TRUNKED_CHANNELIDS : DataSchemaItem<DSDBM_APCO_TRUNKED_CHANNELIDSRow>
   {
      public readonly IDbField DSDBM_APCO_TRUNKED_CHANNELID_MEMBER_LIST_ID;
      public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER;
      public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQUENCY;
      public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_SPACING;
      public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET;
      public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_TYPE;
      public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_LABEL;
      public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI;
      public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI;
      public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI;

      /// <summary>
      /// The literal 231 goes to the base unchanged. Each lookup string is spelled exactly like the
      /// field it fills, so a rename has to change both the field and its string together.
      /// </summary>
      public DSDBM_APCO_TRUNKED_CHANNELIDS(IDbPartition partition)
         : base(231, partition)
      {
         DSDBM_APCO_TRUNKED_CHANNELID_MEMBER_LIST_ID = GetField("DSDBM_APCO_TRUNKED_CHANNELID_MEMBER_LIST_ID");
         DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER = GetField("DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER");
         DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQUENCY = GetField("DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQUENCY");
         DSDBM_APCO_TRUNKED_CHANNEL_SPACING = GetField("DSDBM_APCO_TRUNKED_CHANNEL_SPACING");
         DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET = GetField("DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET");
         DSDBM_APCO_TRUNKED_CHANNEL_TYPE = GetField("DSDBM_APCO_TRUNKED_CHANNEL_TYPE");
         DSDBM_APCO_TRUNKED_CHANNEL_LABEL = GetField("DSDBM_APCO_TRUNKED_CHANNEL_LABEL");
         DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI = GetField("DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI");
         DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI = GetField("DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI");
         DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI = GetField("DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI");
      }
   }
}
