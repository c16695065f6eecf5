/*
 * Moves PTT settings between the per-record layout of item 25 and record 1 of item 1096. In item
 * 1096 each setting of each record has its own field, named by the setting plus the record number,
 * so PTTPriority2 holds record 2's priority. GetGeneratePTT fills item 1096 from the PTT operation
 * item, and SetGeneratePTT rebuilds item 25 from it.
 */
using Garteno.DataSchema;
using Types;
using System;

namespace Tiers.T8100
{
    static class Ptt
        {
        /// <summary>
        /// If records 1 and 2 of item 25 agree on both PTTPriority and MicSelect, priorities and
        /// mic selections are generated from the record number. Otherwise they are copied, with
        /// MicSelect translated through item 59.
        /// </summary>
        public static void GetGeneratePTT(IProvider provider)
            {
            short count = 0;
            string dbFieldName = string.Empty;
            int itemValue = 0;
            bool priority = false;
            // Every write below goes to record 1 of item 1096, so that record must exist first; an
            // item that already has records is left as it is.
            if (provider.Items[1096].RecordCount < 1)
                {
                provider.Items[1096].AddRecord();
                }

            priority = false;
            if (provider.get_Field("25.PTTPriority").get_ValueLong(1) == provider.get_Field("25.PTTPriority").get_ValueLong(2)
                && provider.get_Field("25.MicSelect").get_ValueLong(1) == provider.get_Field("25.MicSelect").get_ValueLong(2))
                {
                priority = true;
                }
            IDbItem pttOperationItem = provider.Torso().DSDBM_PTTOPERATION.DbItem;
            if (priority)
                {
                for (count = 1; count <= pttOperationItem.RecordCount; count++)
                    {
                    foreach (IDbField field in pttOperationItem.Fields)
                        {
                        // The flat name joins field name and record number, e.g. PTTPriority in
                        // record 2 gives 1096.PTTPriority2.
                        dbFieldName = "1096." + field.FieldName + count;
                            if (dbFieldName == "1096.PTTPriority" + count)
                                {
                                // Math.Abs(count - 3) reverses the order: record 1 gets 2, record
                                // 2 gets 1, record 3 gets 0.
                                provider.get_Field(dbFieldName).set_ValueLong(1, Math.Abs(count - 3));
                                }
                            else
                                {
                                if (dbFieldName == "1096.MicSelect" + count)
                                    {
                                    // Record 1 gets mic 1 and every later record gets mic 2.
                                    switch (count)
                                        {
                                        case 1:
                                            provider.get_Field(dbFieldName).set_ValueLong(1, 1);
                                            break;
                                        case 2:
                                            provider.get_Field(dbFieldName).set_ValueLong(1, 2);
                                            break;
                                        case 3:
                                            provider.get_Field(dbFieldName).set_ValueLong(1, 2);
                                            break;
                                        default:
                                            provider.get_Field(dbFieldName).set_ValueLong(1, 2);
                                            break;
                                        }
                                    }
                                else
                                    {
                                    // Other fields are copied only when item 1096 defines a flat
                                    // field for this record number.
                                    if (provider.Items[1096].Fields.Exists(field.FieldName + count))
                                        {
                                        provider.get_Field(dbFieldName).set_ValueLong(1, field.get_ValueLong(count));
                                        }
                                    }
                                }
                            }
                        }
                    }
            else
                {
                for (count = 1; count <= pttOperationItem.RecordCount; count++)
                    {
                    foreach (IDbField field in pttOperationItem.Fields)
                        {
                        if (field.FieldName == "MicSelect")
                            {
                            // MicSelect is used as a zero-based index into item 59's one-based
                            // AudioIOMicSource records: a MicSelect of 0 reads record 1, and the
                            // mic source found there is written.
                            itemValue = provider.get_Field("59.AudioIOMicSource").get_ValueLong(field.get_ValueLong(count) + 1);
                            }
                        else
                            {
                            itemValue = field.get_ValueLong(count);
                            }
                        dbFieldName = "1096." + field.FieldName + count;
                        if (provider.Items[1096].Fields.Exists(field.FieldName + count))
                            {
                                provider.get_Field(dbFieldName).set_ValueLong(1, itemValue);
                            }
                        }
                    }
                }
            }
        
        /// <summary>
        /// Rebuilds item 25 for record numbers 1 to MaxRecords, reading each value from record 1 of
        /// item 1096 under field name plus record number.
        /// </summary>
        public static void SetGeneratePTT(IProvider provider)
            {
            Types.IDbFieldCollection fields = provider.Items[1096].Fields;
            int count = 0;
            IDbItem pttIOConfigurationItem = provider.Items[25];
            count = 1;
            // The item is emptied first so the records rebuilt below start from nothing.
            pttIOConfigurationItem.EmptyItem(true);
            for (; count <= pttIOConfigurationItem.MaxRecords; count++)
                {
                pttIOConfigurationItem.AddRecord();
                foreach (IDbField field in pttIOConfigurationItem.Fields)
                    {
                    // No Exists check is made here, so item 1096 must define a flat field for
                    // every field of item 25 and every record number up to MaxRecords.
                    field.set_ValueLong(count, fields[field.FieldName + count].get_ValueLong(1));   
                    }
                }
            }
        }
    
}
