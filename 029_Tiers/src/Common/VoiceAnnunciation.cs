using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;
using XpaCore;

namespace Tiers.Common
{
    /// <summary>
    /// Database entity relevant to Voice Annunciation
    /// </summary>
    public class FunctionVoiceAnnunciationEntity : VoiceAnnunciationEntity<DSDBM_RADIO_FUNCTIONS>
    {
        /// <summary>
        /// Function records are numbered from 1, so the enum value 0 maps to record 1.
        /// </summary>
        readonly int _recordNumber;
        readonly string _filenameActionKeyword;

        public FunctionVoiceAnnunciationEntity(dsdbm_function_t functionType, string filenameActionKeyword)
        {
            _recordNumber = (int)functionType + 1;
            _filenameActionKeyword = filenameActionKeyword;
        }

        public override IEnumerable<IEnumerable<string>> GetKeywordSets(IProvider provider, int recordNumber, int overrideEntityNumber)
        {
            // Spaces become underscores so the function name matches the keyword form used in
            // filenames.
            var functionType = provider.Head().DSDBM_RADIO_FUNCTIONS_VIRTUAL.DSDBM_FUNCTION_ID.GetEnumString(recordNumber - 1).Replace(' ', '_');
            return new[] { new[] { functionType, _filenameActionKeyword} };
        }

        /// <summary>
        /// Only the one record for this function is relevant, whatever the item holds.
        /// </summary>
        public override IEnumerable<int> ReleventRecordNumbers(IProvider provider)
        {
            return new[] { _recordNumber };
        }
    }

    /// <summary>
    /// Database entity relevant to Voice Annunciation
    /// </summary>
    public abstract class VoiceAnnunciationEntity
    {
        public bool IsLinkedToVoiceAnnunciation { get; set; } = true;

        public VoiceAnnunciationEntity()
        {
            // An entity not linked to voice annunciation always has its filename available; a
            // linked one depends on whether annunciation is enabled.
            AnnunciationFileNameAvailable = (VoiceAnnunciations v, IProvider p, int r) => !IsLinkedToVoiceAnnunciation || v.IsVoiceAnnunciationEnabled(p);
        }

        /// <summary>
        /// Dataschema item type that matches the Data Management for documentation
        /// </summary>
        public uicmau_voiceAnnunciationIndicatorId_t EntityTypeId { get; set; }

        /// <summary>
        /// The UIID of the attribute that defines the filename for annunciation
        /// eg DSDBM_RPT_MOD_NAME
        /// </summary>
        public string FileNameFieldUiid { get; protected set; }

        /// <summary>
        /// The pcApps identifier for the action to trigger annunciations
        /// eg. VI_SELECT
        /// </summary>
        public pcapps_functionKey_t AnnunciateAction { get; set; }

        public abstract IDbItem GetItem(IProvider provider);
        public abstract IDbField GetFileNameField(IProvider provider);

        /// <summary>
        /// Some items (Profiles, Zones, Channels) have a SlotNumber field
        /// Used to create new ids
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public abstract IDbField GetSlotNumberField(IProvider provider);


        /// <summary>
        /// Returns true if the entity exists in the database
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public abstract bool Exists(IProvider provider);
        public abstract bool IsSlotIdUsed(IProvider provider, int slotId);

        /// <summary>
        /// Returns the slot numbers for this entity type
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public abstract IEnumerable<int> GetCurrentSlotNumbers(IProvider provider);

        public virtual IEnumerable<int> ReleventRecordNumbers(IProvider provider) => GetItem(provider).RecordNumbers;

        public abstract IEnumerable<IEnumerable<string>> GetKeywordSets(IProvider provider, int recordNumber, int overrideEntityNumber = -1);


        /// <summary>
        /// Used to import VA data that has entity type names in different languages
        /// </summary>
        public string EntityType { get; set; }

        /// <summary>
        /// The native epxression of the entity type, useful for VA data that is not in english
        /// </summary>
        public string EntityTypeNative { get; set; }

        /// <summary>
        /// Whether to export or import (unused for now)
        /// </summary>
        public bool ExcludeFromPostReadProcessing { get; set; }

        /// <summary>
        /// Whether this VA entity is excluded from tier validation rules
        /// </summary>
        public bool ExcludeFromTierHooks { get; set; }

        /// <summary>
        /// Function Annunciation filename assignments are available in CCF at index 0
        /// </summary>
        public Func<VoiceAnnunciations, IProvider, int, bool> AnnunciationFileNameAvailable { get; set; }

        /// <summary>
        /// Returns true if any item with a valid filename has been set
        /// </summary>
        public abstract bool AnnunciationAssigned(IProvider provider);
    }

    /// <summary>
    /// Provides the abstract members through delegates, so each entity is configured by assigning
    /// getters rather than by subclassing.
    /// </summary>
    public class VoiceAnnunciationEntity<ItemType> : VoiceAnnunciationEntity where ItemType : DataSchemaItem
    {
        public Func<IProvider, ItemType> ItemGetter { get; set; }

        public Expression<Func<ItemType, IDbField>> FileNameFieldProperty
        {
            set
            {
                // Setting null clears both the getter and the UIID, so they always describe the
                // same property.
                FileNameFieldGetter = value?.Compile();
                FileNameFieldUiid = value != null ? ReflectionHelpers.GetPropertyName(value) : null;
            }
        }

        /// <summary>
        /// Tier 3 filename field is a spectral property of a data schema item
        /// Its field can be retrieved using this method
        /// </summary>
        public Func<ItemType, IDbField> FileNameFieldGetter { get; private set; }

        /// <summary>
        /// Tier 3 slot number field is a spectral property of a data schema item
        /// Its field can be retrieved using this method
        /// </summary>
        public Func<ItemType, IDbField> SlotNumberFieldGetter { get; set; }

        /// <summary>
        /// Ids for Profile, RR entries, Channel etc are generated via a cascading id system
        /// This is the field that contains/represents the source of the id
        /// Subclasses in use: ProfileMpt, FleetMap, RestrictedZone
        /// </summary>
        public Func<ItemType, IDbField> IdValueFieldGetter { get; set; }

        /// <summary>
        /// Zone scanlist does not have an Id feild, labels are used instead
        /// </summary>
        public Func<ItemType, IDbField> LabelFieldGetter { get; set; }

        public override IDbItem GetItem(IProvider provider)
        {
            // ItemGetter must be set before any member that reads the item, or the call throws.
            return ItemGetter(provider).DbItem;
        }

        public override IDbField GetFileNameField(IProvider provider)
        {
            return FileNameFieldGetter(ItemGetter(provider));
        }

        public override IDbField GetSlotNumberField(IProvider provider)
        {
            return SlotNumberFieldGetter(ItemGetter(provider));
        }

        public override bool Exists(IProvider provider)
        {
            var item = ItemGetter(provider);
            // An item without a slot number field counts as absent even when it exists.
            return item.Exists() && SlotNumberFieldGetter(item) != null;
        }

        public override bool IsSlotIdUsed(IProvider provider, int slotId)
        {
            var item = ItemGetter(provider);
            var slotNumberField = SlotNumberFieldGetter(item);
            // Slot numbers are compared as longs, so a slotId is matched without truncating the
            // stored value.
            return slotNumberField.RecordNumbers.Any(r => slotNumberField.get_ValueLong(r) == slotId);
        }

        public override IEnumerable<int> GetCurrentSlotNumbers(IProvider provider)
        {
            var item = ItemGetter(provider);
            var slotNumberField = SlotNumberFieldGetter(item);
            // ToList takes a snapshot, so later record edits do not change the returned sequence.
            return slotNumberField.RecordNumbers.Select(r => slotNumberField.get_ValueLong(r)).ToList();
        }

        /// <summary>
        /// The id form yields two sets, English and native, so imports match in either language.
        /// </summary>
        public override IEnumerable<IEnumerable<string>> GetKeywordSets(IProvider provider, int recordNumber, int overrideEntityNumber)
        {
            if (IdValueFieldGetter != null)
            {
                // An override of -1 means none, so the id is read from the record instead.
                int idMaybe = overrideEntityNumber != -1 ? overrideEntityNumber : IdValueFieldGetter(ItemGetter(provider)).get_ValueLong(recordNumber);
                return new[] { new[] { EntityType, Convert.ToString(idMaybe) }, new[] { EntityTypeNative, Convert.ToString(idMaybe) } };
            }
            else if (LabelFieldGetter != null)
            {
                // A label yields one set, split on single spaces, so repeated spaces give empty
                // keywords.
                return new[] { LabelFieldGetter(ItemGetter(provider)).get_ValueString(recordNumber).Split(' ') };
            }
            else
            {
                // Entities with neither id nor label give an empty set list, not null.
                return new string[0][];
            }
        }

        public override bool AnnunciationAssigned(IProvider provider)
        {
            var fileNameField = GetFileNameField(provider);
            // Null and empty filenames both count as unassigned.
            return fileNameField.RecordNumbers.Any(r => !string.IsNullOrEmpty(fileNameField.get_ValueString(r)));
        }
    }

    /// <summary>
    /// Checks slot ids only among items with another parent, so siblings under the same parent
    /// don't conflict with each other.
    /// </summary>
    public class VoiceAnnunciationFilteredEntity<ItemType, ItemTypeFiltered> : VoiceAnnunciationEntity<ItemType>
        where ItemType : DataSchemaItem
        where ItemTypeFiltered : DataSchemaItem
    {
        /// <summary>
        /// Item determining what this item is a child of.  eg RestrictedZoneStrip items parent is a RestrictedZone item
        /// </summary>
        public Func<ItemType, IDbField> ParentFieldGetter { get; set; }

        /// <summary>
        /// Item identifying the parent field of the item currently being validated
        /// </summary>
        public Func<IProvider, IDbField> FilteredItemParentFieldGetter { get; set; }

        public override bool IsSlotIdUsed(IProvider provider, int slotId)
        {
            // The parent id of the item being validated is always read from record 1.
            int currentParentId = FilteredItemParentFieldGetter(provider).get_ValueLong(1);
            var parentField = ParentFieldGetter(ItemGetter(provider));
            var slotNumberField = SlotNumberFieldGetter(ItemGetter(provider));
            // A slot counts as used only when another parent's item holds it; items with the
            // current parent are skipped.
            return slotNumberField.RecordNumbers.Any(r => parentField.get_ValueLong(r) != currentParentId && slotNumberField.get_ValueLong(r) == slotId);
        }
    }
}
