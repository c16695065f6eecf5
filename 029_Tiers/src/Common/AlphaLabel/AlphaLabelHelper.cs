/*
 * Gathers alpha labels from the DSDBM_ALPHA_LABELS table into a static cache keyed by label type,
 * and fixes label fields on data items. AddLabels scans the label table for types named in a type
 * map. It then adds one more entry per mapped type, read from record 1 of that type's own table.
 * AddLabel drops exact duplicate entries. The flag and the cache are static, so they are shared by
 * every caller and last until Clear is called. Query helpers filter the label table lazily by type
 * or by label text, and EnsureItemLabelField writes source labels into an item according to
 * IsLabelReset's per-type rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;

namespace Tiers.Common.AlphaLabel
{
    public static class AlphaLabelHelper
    {
        /// <summary>
        /// Public and static, so one value is shared by every caller for the life of the process.
        /// </summary>
        public static bool IsDmrT3FromImport = false;

        /// <summary>
        /// When passed to AddLabels, only the keys matter, because AddLabels tests membership and
        /// never reads the bool. The three Label_Code_* types have no case in
        /// GetFieldLabelAndPointer, so each of them also gets an extra (1, empty string, 0) entry.
        /// </summary>
        public static Dictionary<dsdbm_alphaLabelType_t, bool> DmrT3LabelTypes = new Dictionary<dsdbm_alphaLabelType_t, bool>
        {
            {dsdbm_alphaLabelType_t.Label_Code_AudiopromptSet, true},
            {dsdbm_alphaLabelType_t.Label_Code_PlugListSet, true}, 
            {dsdbm_alphaLabelType_t.Label_Code_ChecklistSet, true}, 
            // below is all M3's fields
            {dsdbm_alphaLabelType_t.dsdbm_lt_zone, false}, {dsdbm_alphaLabelType_t.dsdbm_lt_channel, false}, {dsdbm_alphaLabelType_t.dsdbm_lt_trunk_group_id, false},
            {dsdbm_alphaLabelType_t.dsdbm_lt_trunk_set_vfield, false}, { dsdbm_alphaLabelType_t.dsdbm_lt_ixhead_vfield, false }, { dsdbm_alphaLabelType_t.dsdbm_lt_ixhead_set_vfield, false },
            { dsdbm_alphaLabelType_t.dsdbm_lt_messageid_vfield, false }, { dsdbm_alphaLabelType_t.dsdbm_lt_messageid_set_vfield, false }, { dsdbm_alphaLabelType_t.dsdbm_lt_statusid_vfield, false },
            { dsdbm_alphaLabelType_t.dsdbm_lt_statusid_set_vfield, false }, { dsdbm_alphaLabelType_t.dsdbm_lt_phone_call_string, false }, { dsdbm_alphaLabelType_t.dsdbm_lt_phone_call_set_vfield, false },
            { dsdbm_alphaLabelType_t.dsdbm_lt_group, false },            
        };

        /// <summary>
        /// Each tuple holds (record number in DSDBM_ALPHA_LABELS, or 1 for entries read from a
        /// field table; label text; referenced item id or set label pointer). Lists keep insertion
        /// order and never hold two equal triples.
        /// </summary>
        private static Dictionary<dsdbm_alphaLabelType_t, List<Tuple<int, string, int>>> _dmrT3Labels = new Dictionary<dsdbm_alphaLabelType_t, List<Tuple<int, string, int>>>();

        /// <summary>
        /// Returns the live dictionary rather than a copy, so changes made through it alter the
        /// shared cache.
        /// </summary>
        public static Dictionary<dsdbm_alphaLabelType_t, List<Tuple<int, string, int>>> DmrT3Labels
        {
            get { return _dmrT3Labels; }
        }

        /// <summary>
        /// AddLabel only ever appends, so without this call, entries from an earlier load stay
        /// mixed with later ones.
        /// </summary>
        public static void Clear()
        {
            _dmrT3Labels.Clear();
        }

        public static void AddLabels(IProvider provider, Dictionary<dsdbm_alphaLabelType_t, bool> labelTypes)
        {
            DSDBM_ALPHA_LABELS dsdbmAlphaLabels = provider.Torso().DSDBM_ALPHA_LABELS;
            // Records are 1-based, so the loop runs up to and including RecordCount.
            for (int i = 1; i <= dsdbmAlphaLabels.DbItem.RecordCount; i++)
            {
                int type = dsdbmAlphaLabels.DSDBM_ALPHA_LABEL_TYPE.get_ValueLong(i);
                // Stored types are read as integers and cast, so a value with no matching key is
                // simply skipped.
                if (labelTypes.ContainsKey((dsdbm_alphaLabelType_t)type))
                {
                    string labelValue = dsdbmAlphaLabels.DSDBM_ALPHA_LABEL_LABEL.get_ValueString(i);
                    int refItemId = dsdbmAlphaLabels.DSDBM_ALPHA_LABEL_REF_ITEM_ID.get_ValueLong(i);
                    AddLabel((dsdbm_alphaLabelType_t)type, i, labelValue, refItemId);
                }
            }

            // The second pass always runs for every mapped type, even when the table scan found
            // nothing. For example, dsdbm_lt_zone adds (1, the zone label of record 1, 0).
            foreach (var pair in labelTypes)
            {
                var (label, pointer) = GetFieldLabelAndPointer(provider, pair.Key);
                AddLabel(pair.Key, 1, label, pointer);
            }
        }

        /// <summary>
        /// Every case reads record 1 of its table. The set types also return that set's label
        /// pointer, while the others return 0. Any type without a case yields (string.Empty, 0).
        /// </summary>
        private static (string, int) GetFieldLabelAndPointer(IProvider provider, dsdbm_alphaLabelType_t type)
        {
            switch (type)
            {
                case dsdbm_alphaLabelType_t.dsdbm_lt_zone: return (provider.Torso().DSDBM_ZONES.DSDBM_ZONE_LABEL.get_ValueString(1), 0);
                case dsdbm_alphaLabelType_t.dsdbm_lt_channel: return (provider.Torso().DSDBM_CHANNEL.DSDBM_5_CHANNEL_LABEL.get_ValueString(1), 0);
                case dsdbm_alphaLabelType_t.dsdbm_lt_trunk_group_id: return (provider.Torso().DSDBM_VIRTUAL_TALKGROUP.DSDBM_VIRTUAL_TALKGROUP_LABEL.get_ValueString(1), 0);
                case dsdbm_alphaLabelType_t.dsdbm_lt_trunk_set_vfield:
                    var talkgroup = provider.Torso().DSDBM_TALKGROUP_SET;
                    return (talkgroup.DSDBM_TALKGROUP_SET_VFIELD_LABEL.get_ValueString(1), talkgroup.DSDBM_TALKGROUP_SET_LABEL_POINTER.get_ValueLong(1));
                case dsdbm_alphaLabelType_t.dsdbm_lt_ixhead_vfield: return (provider.Torso().DSDBM_VIRTUAL_CALLLIST.DSDBM_VIRTUAL_CALLID_LABEL.get_ValueString(1), 0);
                case dsdbm_alphaLabelType_t.dsdbm_lt_ixhead_set_vfield:
                    var calllist = provider.Torso().DSDBM_CALLLIST_SET;
                    return (calllist.DSDBM_CALL_LIST_VFIELD_LABEL.get_ValueString(1), calllist.DSDBM_CALLLIST_SET_LABEL_POINTER.get_ValueLong(1));
                case dsdbm_alphaLabelType_t.dsdbm_lt_messageid_vfield: return (provider.Torso().DSDBM_VIRTUAL_MESSAGEID.DSDBM_MESSAGEID_VFIELD_LABEL.get_ValueString(1), 0);
                case dsdbm_alphaLabelType_t.dsdbm_lt_messageid_set_vfield:
                    var messagelist = provider.Torso().DSDBM_MESSAGELIST_SET;
                    return (messagelist.DSDBM_MESSAGE_LIST_VFIELD_LABEL.get_ValueString(1), messagelist.DSDBM_MESSAGELIST_SET_LABEL_POINTER.get_ValueLong(1));
                case dsdbm_alphaLabelType_t.dsdbm_lt_statusid_vfield: return (provider.Torso().DSDBM_VIRTUAL_STATUSID.DSDBM_STATUSID_VFIELD_LABEL.get_ValueString(1), 0);
                case dsdbm_alphaLabelType_t.dsdbm_lt_statusid_set_vfield:
                    var statuslist = provider.Torso().DSDBM_STATUSLIST_SET;
                    return (statuslist.DSDBM_STATUS_LIST_VFIELD_LABEL.get_ValueString(1), statuslist.DSDBM_STATUSLIST_SET_LABEL_POINTER.get_ValueLong(1));
                case dsdbm_alphaLabelType_t.dsdbm_lt_phone_call_string: return (provider.Torso().DSDBM_VIRTUAL_PHONE_CALL.DSDBM_PHONE_CALL_STRING_LABEL.get_ValueString(1), 0);
                case dsdbm_alphaLabelType_t.dsdbm_lt_phone_call_set_vfield: return (provider.Torso().DSDBM_PHONE_CALLLIST_SET.DSDBM_PHONE_CALLLIST_SET_LABEL.get_ValueString(1), 0);
                case dsdbm_alphaLabelType_t.dsdbm_lt_group: return (provider.Torso().DSDBM_GROUP.DSDBM_16_GROUP_LABEL.get_ValueString(1), 0);
                default: return (string.Empty, 0);
            }
        }

        /// <summary>
        /// Tuple equality compares components by value, and the string comparison is
        /// case-sensitive. So adding (3, "Zone A", 0) twice keeps one entry, but (3, "zone a", 0)
        /// is added as a second entry.
        /// </summary>
        public static void AddLabel(dsdbm_alphaLabelType_t type, int labelRecord, string labelValue, int refItemId)
        {
            var label = new Tuple<int, string, int>(labelRecord, labelValue, refItemId);
            var labels = new List<Tuple<int, string, int>> { label };
            if (!_dmrT3Labels.ContainsKey(type))
            {
                _dmrT3Labels.Add(type, labels);
            }
            else
            {
                if (!_dmrT3Labels[type].Contains(label))
                {
                    _dmrT3Labels[type].Add(label);
                }
            }
        }

        /// <summary>
        /// The query is deferred, so the label table is read again each time the result is
        /// enumerated.
        /// </summary>
        public static IEnumerable<string> GetLabelsByLabelType(IProvider provider, dsdbm_alphaLabelType_t type)
        {
            return provider.Torso().DSDBM_ALPHA_LABELS.AsEnumerable().Where(x => x.DSDBM_ALPHA_LABEL_TYPE == type).Select(x => x.DSDBM_ALPHA_LABEL_LABEL);
        }

        /// <summary>
        /// Pairs each label of the given type with its referenced item id, lazily like
        /// GetLabelsByLabelType.
        /// </summary>
        public static IEnumerable<Tuple<string, int>> GetLabelAndRefIdByLabelType(IProvider provider, dsdbm_alphaLabelType_t type)
        {
            return provider.Torso().DSDBM_ALPHA_LABELS.AsEnumerable().Where(x => x.DSDBM_ALPHA_LABEL_TYPE == type)
                .Select(label => new Tuple<string, int>(label.DSDBM_ALPHA_LABEL_LABEL, label.DSDBM_ALPHA_LABEL_REF_ITEM_ID));
        }

        /// <summary>
        /// Keeps RecordNumber so that EnsureItemLabelPointerField can match an item's zero-based
        /// pointer to a record.
        /// </summary>
        private static IEnumerable<Tuple<int, string, int>> GetAlphaLabelRecordByLabelType(IProvider provider, dsdbm_alphaLabelType_t type)
        {
            return provider.Torso().DSDBM_ALPHA_LABELS.AsEnumerable()
                .Where(x => x.DSDBM_ALPHA_LABEL_TYPE == type)
                .Select(label => new Tuple<int, string, int>(label.RecordNumber, label.DSDBM_ALPHA_LABEL_LABEL, label.DSDBM_ALPHA_LABEL_REF_ITEM_ID));
        }

        /// <summary>
        /// This only for M3. based on 
        /// 1. DSDBM_ALPHA_LABELS table with matched label type, and filter out label with the same value as destLabel
        /// 2. destLabel has value and ensured that input tetra item has field destLabel
        /// 3. instead of using record id, for the field which has a lot of fields in the tetra item, this way can skip some record which label is null
        /// And String comparison for the old datastore is case-insensitive, beware this
        /// </summary>
        /// <param name="dbItem"></param>
        /// <param name="labelField"></param>
        /// <param name="srcItemLabels"> lable in tetra item</param>
        /// <param name="type"></param>
        public static void EnsureItemLabelField(IDbItem dbItem, IDbField labelField, List<string> srcItemLabels, dsdbm_alphaLabelType_t type)
        {
            // Item records are 1-based, like the label table.
            for (int i = 1; i <= dbItem.RecordCount; i++)
            {
                // The current label is read only once, before any source label is tested, so every
                // test sees the original value and not one just written. For example, sources
                // ["A", "B"] on an empty field both pass the test, and the field ends up as "B".
                string currentLabel = labelField.get_ValueString(i);
                srcItemLabels.ForEach(label =>
                {
                    if (IsLabelReset(label, currentLabel, type))
                    {
                        // A write happens only when IsLabelReset says so; otherwise the stored
                        // label is kept.
                        labelField.set_ValueString(i, label);
                    }
                });
            }
        }

        /// <summary>
        /// This only for M3(all label pointer has the exactly label name with field ref DSDBM_ALPHA_LABEL_REF_ITEM_ID). based on 
        /// 1. all labels and their ref record id are in table DSDBM_ALPHA_LABELS.
        /// 2. fieldRef item value is Ref_pointer - 1
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="dbItem"></param>
        /// <param name="fieldRef"> item's field with ref record of DSDBM_ALPHA_LABELS</param>
        /// <param name="type"></param>
        public static void EnsureItemLabelPointerField(IProvider provider, IDbItem dbItem, IDbField fieldRef, dsdbm_alphaLabelType_t type)
        {
            // Record numbers are unique within the table, so they are used as dictionary keys for
            // lookups by pointer.
            var labels = provider.Torso().DSDBM_ALPHA_LABELS;
            // get M3 label and their record from current datastore
            var curLabelWithRecord = GetAlphaLabelRecordByLabelType(provider, type)
                .ToDictionary(record => record.Item1, record => (record.Item2, record.Item3));
            _dmrT3Labels.TryGetValue(type, out var encodedLabelInfo);
            for (int i = 1; i <= dbItem.RecordCount; i++)
            {
                // The stored pointer is zero-based. A pointer of 4 refers to record 5 of
                // DSDBM_ALPHA_LABELS, hence the +1 below.
                int pointer = fieldRef.get_ValueLong(i);
                var labelValue = labels.DSDBM_ALPHA_LABEL_LABEL.get_ValueString(pointer + 1);
                // This branch is taken when the pointed-to record is not a label of this type, or
                // when its label text is null or empty.
                if (!curLabelWithRecord.TryGetValue(pointer + 1, out var labelWithPointer) || string.IsNullOrEmpty(labelWithPointer.Item1))
                {
                    GetAlphaLabelTypeByLabel(provider, labelWithPointer.Item1).All(t => t == type);
                }
            }
        }

        /// <summary>
        /// For Label_Code_AudiopromptSet, a non-empty source replaces any destination that differs
        /// from it, so "A" overwrites "B". For every other type, a non-empty source only fills an
        /// empty destination, so "A" leaves "B" in place and fills "". An empty source never causes
        /// a write.
        /// </summary>
        private static bool IsLabelReset(string srcLabel, string destLabel, dsdbm_alphaLabelType_t type)
        {
            if (type == dsdbm_alphaLabelType_t.Label_Code_AudiopromptSet)
            {
                return (!string.IsNullOrEmpty(srcLabel) && srcLabel != destLabel);
            }
            return (!string.IsNullOrEmpty(srcLabel) && string.IsNullOrEmpty(destLabel));
        }

        /// <summary>
        /// Matches on exact, case-sensitive equality of label text. The same text can yield several
        /// types, or none.
        /// </summary>
        private static IEnumerable<dsdbm_alphaLabelType_t> GetAlphaLabelTypeByLabel(IProvider provider, string label)
        {
            return provider.Torso().DSDBM_ALPHA_LABELS.AsEnumerable().Where(x => x.DSDBM_ALPHA_LABEL_LABEL == label).Select(x => x.DSDBM_ALPHA_LABEL_TYPE);
        }
    }
}
