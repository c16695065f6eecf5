using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Provides access to the DSDBM_MESSAGEID table.
	/// </summary>
	public class DSDBM_MESSAGEID : DataSchemaItem<DSDBM_MESSAGEIDRow>
	{
		/// <summary>
		/// Provides access to the field DSDBM_MESSAGE_ID.
		/// </summary>
		public readonly IDbField DSDBM_MESSAGE_ID;

		/// <summary>
		/// Provides access to the field DSDBM_MESSAGEID_MEMBER_SET_ID.
		/// </summary>
		public readonly IDbField DSDBM_MESSAGEID_MEMBER_SET_ID;

		/// <summary>
		/// Provides access to the field DSDBM_MESSAGEID_LABEL_POINTER.
		/// </summary>
		public readonly IDbField DSDBM_MESSAGEID_LABEL_POINTER;

		/// <summary>
		/// Provides access to the field DSDBM_MESSAGEID_MESSAGE.
		/// </summary>
		public readonly IDbField DSDBM_MESSAGEID_MESSAGE;

		/// <summary>
		/// Provides access to the field DSDBM_MESSAGEID_CTRL_TYPE.
		/// </summary>
		public readonly IDbField DSDBM_MESSAGEID_CTRL_TYPE;

		/// <summary>
		/// Provides access to the field DSDBM_MESSAGEID_CTRL_RX.
		/// </summary>
		public readonly IDbField DSDBM_MESSAGEID_CTRL_RX;

		/// <summary>
		/// Provides access to the field DSDBM_MESSAGEID_CTRL_TX.
		/// </summary>
		public readonly IDbField DSDBM_MESSAGEID_CTRL_TX;

		/// <summary>
		/// Provides access to the field DSDBM_MESSAGEID_VFIELD_LABEL.
		/// </summary>
		public readonly IDbField DSDBM_MESSAGEID_VFIELD_LABEL;

		/// <summary>
		/// Instantiates the DSDBM_MESSAGEID table for the specified partition.
		/// </summary>
		public DSDBM_MESSAGEID(IDbPartition partition)
			: base(206, partition)
		{
			// The ID column is named DSDBM_MESSAGE_ID and not DSDBM_MESSAGEID_ID, so the name in
			// this string has to stay exactly as it is.
			DSDBM_MESSAGE_ID = GetField("DSDBM_MESSAGE_ID");
			DSDBM_MESSAGEID_MEMBER_SET_ID = GetField("DSDBM_MESSAGEID_MEMBER_SET_ID");
			DSDBM_MESSAGEID_LABEL_POINTER = GetField("DSDBM_MESSAGEID_LABEL_POINTER");
			DSDBM_MESSAGEID_MESSAGE = GetField("DSDBM_MESSAGEID_MESSAGE");
			// The control type, receive and transmit fields are bound here like the others; no row
			// class is declared in this file to read them.
			DSDBM_MESSAGEID_CTRL_TYPE = GetField("DSDBM_MESSAGEID_CTRL_TYPE");
			DSDBM_MESSAGEID_CTRL_RX = GetField("DSDBM_MESSAGEID_CTRL_RX");
			DSDBM_MESSAGEID_CTRL_TX = GetField("DSDBM_MESSAGEID_CTRL_TX");
			DSDBM_MESSAGEID_VFIELD_LABEL = GetField("DSDBM_MESSAGEID_VFIELD_LABEL");
		}
	}
}
