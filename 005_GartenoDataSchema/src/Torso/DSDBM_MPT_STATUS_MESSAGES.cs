using Types;

namespace Garteno.DataSchema.Torso {
#if false // an empty second copy of DSDBM_MPT_STATUS_MESSAGESRow; the one built is DSDBM_MPT_STATUS_MESSAGESRow.cs
   /// <summary>
   /// This row type declares no typed properties. Values in this table are reached through the
   /// IDbField members of DSDBM_MPT_STATUS_MESSAGES rather than through row accessors.
   /// </summary>
   public class DSDBM_MPT_STATUS_MESSAGESRow : Row<DSDBM_MPT_STATUS_MESSAGES> {
   }
#endif
   
   /// <summary>
   /// Table accessor for status messages. It is built the same way as DSDBM_MPT_DATA_PARAMETERS,
   /// but under table number 126 in the same partition.
   /// </summary>
   public class DSDBM_MPT_STATUS_MESSAGES : DataSchemaItem<DSDBM_MPT_STATUS_MESSAGESRow> {
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_STATUS_VALUE" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_STATUS_VALUE;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_STATUS_CALL_LABEL_REF" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_STATUS_CALL_LABEL_REF;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_STATUS_MSGS_NETWORK_ID" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_STATUS_MSGS_NETWORK_ID;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_STATUS_IDTRACKER" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_STATUS_IDTRACKER;
      /// <summary>
      /// Identifies database Field "DSDBM_MPT_STATUS_MSG" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public readonly IDbField DSDBM_MPT_STATUS_MSG;
      /// <summary>
      /// Contructs DSDBM_MPT_STATUS_MESSAGES object which  
      ///       identifies database Table "DSDBM_MPT_STATUS_MESSAGES" in the database  
      /// Schema: "Garteno.SDM2000TorsoDB" in partition "Config"
      /// </summary>
      public DSDBM_MPT_STATUS_MESSAGES(IDbPartition partition):base(126,partition) {
         // Field handles are resolved by exact schema name. They are readonly, so this constructor
         // is the only place they can be set. A name that does not match the schema shows up here,
         // not at first use.
         DSDBM_MPT_STATUS_VALUE = GetField("DSDBM_MPT_STATUS_VALUE");
         DSDBM_MPT_STATUS_CALL_LABEL_REF = GetField("DSDBM_MPT_STATUS_CALL_LABEL_REF");
         DSDBM_MPT_STATUS_MSGS_NETWORK_ID = GetField("DSDBM_MPT_STATUS_MSGS_NETWORK_ID");
         DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE = GetField("DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE");
         DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX = GetField("DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX");
         DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX = GetField("DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX");
         DSDBM_MPT_STATUS_IDTRACKER = GetField("DSDBM_MPT_STATUS_IDTRACKER");
         DSDBM_MPT_STATUS_MSG = GetField("DSDBM_MPT_STATUS_MSG");
      }
   }
}
