/*
 * Puts the schema name field back to its default on record 1 of the head partition's project
 * information item and of the code plug version item, skipping either item that lacks the field.
 */
using Garteno.DataSchema;
using Types;

namespace Tiers.Common
{
	public static class PostTransferProcessing
	{
		public static void ResetSchemaName(IProvider destProvider)
		{
			IDbItem projectInfo = destProvider.HeadPartition.Items[(int)dsdbm_items_projectInfo.DSDBM_ITEM_PROJECT_INFORMATION];
			if (projectInfo.Fields.Exists("DSDBM_SCHEMA_NAME"))
				projectInfo.Fields["DSDBM_SCHEMA_NAME"].ResetToDefault(1);

			IDbItem codePlugVersion = destProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_CODE_PLUG_VERSION];
			if (codePlugVersion.Fields.Exists("DSDBM_SCHEMA_NAME"))
				codePlugVersion.Fields["DSDBM_SCHEMA_NAME"].ResetToDefault(1);
		}
	}
}
