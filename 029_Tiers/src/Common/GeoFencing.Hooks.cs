using System.Linq;
using Garteno.DataSchema;
using Tiers.Common.ForeignKeyRelationships;
using Types;

namespace Tiers.Common
{
    /// <summary>
    /// Handlers Initialize registers that the other partials do not hold: the geofencing button
    /// trigger, the field enable checks by action type, and the relationships and combo items of
    /// the action fields.
    /// </summary>
    public partial class GeoFencing
    {
        /// <summary>
        /// Actions that move the radio to another mode, channel, group, trunked zone or service.
        /// They are taken when a region is entered, so the invalid-at-exit trigger does not offer
        /// them (OnTriggerValidated, ModifyActionComboItems); by default they are also the actions
        /// auto mode needs (AutoModeActions).
        /// </summary>
        private static readonly dsdbm_geoFencingAction_t[] InvalidExitActions =
        {
            dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_CHANGE_MODE_TO_CONVENTIONAL,
            dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_CHANGE_MODE_TO_TRUNKED,
            dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL,
            dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_GROUP,
            dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_TRUNKED_ZONE,
            dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_SELECT_VOICE_SERVICE,
            dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_MANUAL_CHANNEL_SELECTION
        };

        /// <summary>
        /// The import and export buttons of the geofencing form carry this trigger; it runs after
        /// the button has handed its file to the import or export trigger, and redraws the form so
        /// it shows the data as it now stands.
        /// </summary>
        private void FormGeoFencing(ITier tier, int recordNumber)
        {
            tier.Messenger.RefreshCurrentForm();
        }

        /// <summary>
        /// Trunked network, zone and service fields apply only to the action types that use them;
        /// the reference owning the field decides. A model without trunked networks gives no
        /// reference the trunked network and zone fields (GetExpressionOrNull), so they stay off.
        /// </summary>
        internal bool IsTrunkedType(IProvider provider, string uiid, int recordNumber)
        {
            var reference = References.OfType<IGeoFencingReference>().FirstOrDefault(r => r.IsMatch(uiid));
            return reference != null && reference.IsTrunkedType(provider, uiid, recordNumber);
        }

        /// <summary>
        /// The address book entry applies to the send message action, the only type that stores
        /// an address book entry.
        /// </summary>
        private bool IsPhoneType(IProvider provider, int recordNumber)
        {
            return IsActionOfType(provider, recordNumber, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK);
        }

        /// <summary>
        /// The status list and status fields apply to status actions, the message list and message
        /// fields to message actions, the types OnRegionActionValidated seeds these ids for.
        /// </summary>
        private bool IsAllTypes(IProvider provider, string uiid, int recordNumber)
        {
            if (uiid == DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID.GetUiid() || uiid == DSDBM_GEO_FENCING_ACTION_STATUS_ID.GetUiid())
            {
                return IsActionOfType(provider, recordNumber, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_STATUS);
            }

            return IsActionOfType(provider, recordNumber, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_MESSAGE);
        }

        /// <summary>
        /// Audible notifications are chosen by their number, the record number in the audible
        /// notifications table (MapFromUI stores it less one as the action reference).
        /// </summary>
        private void ModifyAudibleNotificationComboItems(IProvider provider, ComboItems comboItems)
        {
            comboItems.Clear();
            foreach (var notification in provider.Torso().DSDBM_AUDIBLE_NOTIFICATIONS)
            {
                comboItems.Add(notification.RecordNumber, notification.RecordNumber.ToString());
            }
        }

        /// <summary>
        /// The members offered for an action are those of the list chosen in the action's list
        /// field.
        /// </summary>
        private static IForeignKeyRelationship GetActionListMemberRelationship(IProvider provider, int recordNumber,
            ParentChildForeignKeyRelationship relationship, SchemaField listField)
        {
            return relationship.GetChildRelationship(provider, (int)dsdbm_items_main.DSDBM_GEO_FENCING_ACTIONS,
                listField.GetUiid(), recordNumber);
        }

        /// <summary>
        /// Actions name their region by id, shown with the region name.
        /// </summary>
        private static IForeignKeyRelationship GetRegionRelationship()
        {
            return new ForeignKeyRelationship((int)dsdbm_items_main.DSDBM_GEO_FENCING_REGIONS,
                DSDBM_GEO_FENCING_REGION_ID.GetUiid(), DSDBM_GEO_FENCING_REGION_NAME.GetUiid());
        }
    }
}
