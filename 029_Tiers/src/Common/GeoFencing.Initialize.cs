/*
 * Connects the geofencing entity to the tier framework by handing its handler methods to an
 * ITierHooks instance in one Initialize call. The registrations cover item configuration, field
 * checks and post-change reactions, record add and delete checks, grid post-processing, form and
 * final validation, transfer, read and write phases, UI triggers, field enabling, foreign-key
 * relationships, combo lists, and version migrations in both directions. Apart from reading
 * tierHooks.TierType to order the post-read and pre-write steps, the method only registers; the
 * handlers run later, when the hooks object reaches the matching field, record, form or phase.
 */
using System.Linq;
using System.Reflection.Emit;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.Tx9100;
using Tiers.TxDmr;
using Types;
using Types.Handlers;
using TierItemConfiguration = Types.TierItemConfiguration;

namespace Tiers.Common
{
    public partial class GeoFencing : EntityWithChildItemBase<DSDBM_GEO_FENCING_REGIONS, DSDBM_GEO_FENCING_POINTS, DSDBM_GEO_FENCING_POINTS_VIRTUAL>, IGeoFencing
    {
        #region Public Functions

        #region Initialization

        /*****************************************************************************/
        /* FUNCTION: Initialize                                                      */
        /*                                                                           */
        /* DESCRIPTION: This methods connects functionality not already defined by   */
        /*              the schema.  All extended functionality is registered here,  */
        /*              so it can be found in one place.                             */
        /*****************************************************************************/
        public override void Initialize(ITierHooks tierHooks)
        {
            #region Item Configuration Handlers

            // Item configuration is registered here only for the regions table; it is produced by
            // GetRegionItemConfiguration.
            tierHooks.RegisterGetItemConfigurationHandler(dsdbm_items_main.DSDBM_GEO_FENCING_REGIONS, GetRegionItemConfiguration);

            #endregion

            #region Field Validating Handlers

            // The generic argument is the value type the handler receives for that field. It must
            // match the handler's parameter type, or the method group will not convert to the
            // delegate.
            tierHooks.RegisterFieldValidatingHandler<dsdbm_geoFencingSource_t>(DSDBM_GEO_FENCING_SOURCE.GetUiid(), ValidateGeoFencingSource);
            // Region names are checked by ValidateLabelUnique, keyed to the region name field.
            tierHooks.RegisterFieldValidatingHandler<string>(DSDBM_GEO_FENCING_REGION_NAME.GetUiid(), ValidateLabelUnique);
            // Latitude and longitude are checked separately, each as a string on the virtual
            // points table fields.
            tierHooks.RegisterFieldValidatingHandler<string>(DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL.GetUiid(), ValidateLatitudePoint);
            tierHooks.RegisterFieldValidatingHandler<string>(DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL.GetUiid(), ValidateLongitudePoint);
            // One ValidateAction serves both the default action field and the per-region action
            // field, so a change to it affects both.
            tierHooks.RegisterFieldValidatingHandler<dsdbm_geoFencingAction_t>(DSDBM_GEO_FENCING_DEFAULT_ACTION.GetUiid(), ValidateAction);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_geoFencingAction_t>(DSDBM_GEO_FENCING_ACTION.GetUiid(), ValidateAction);
            // The digital output pin also gets a validated handler in the next group, so it has
            // handlers in both groups.
            tierHooks.RegisterFieldValidatingHandler<iogpio_sysLineId_t>(DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN.GetUiid(), ValidateDigitalOutputPin);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_geoFencingRegion_t>(DSDBM_GEO_FENCING_REGION_TYPE.GetUiid(), ValidateRegionType);
            // This field lies outside the DSDBM_GEO_FENCING_ names, yet geofencing registers a
            // check on it.
            tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>(DSDBM_MPT_USE_ZONE_WORKGROUP_UI.GetUiid(), ValidateUseWorkgroupUI);

            // Register scan group validation handler.
            tierHooks.RegisterFieldValidatingHandler<pscvcs_scanType_t>(ScanType_t9k.GetUiid(), ValidateChangeConventionalScanGroupType);

            #endregion

            #region Field Validated Handlers

            // The explicit ProviderHandler cast fixes the delegate type, and so the overload, that
            // the method group binds to.
            tierHooks.RegisterFieldValidatedHandler(DSDBM_CURRENT_GEO_FENCING_REGION_RECORD.GetUiid(), (ProviderHandler)OnCurrentEntityChanged);
            tierHooks.RegisterFieldValidatedHandler<dsdbm_geoFencingSource_t>(DSDBM_GEO_FENCING_SOURCE.GetUiid(), OnGeoFencingSourceValidated);
            // A change to a region name refreshes the actions grid. Actions refer to regions
            // through DSDBM_GEO_FENCING_ACTION_REGION_ID, whose relationship is registered further
            // down.
            tierHooks.RegisterFieldValidatedHandler(DSDBM_GEO_FENCING_REGION_NAME.GetUiid(), RefreshActionsGrid);
            tierHooks.RegisterFieldValidatedHandler(DSDBM_GEO_FENCING_DEFAULT_ACTION.GetUiid(), OnActionValidated);
            // The action field gets two validated handlers, OnActionValidated and then
            // OnRegionActionValidated, both keyed to the same uiid.
            tierHooks.RegisterFieldValidatedHandler(DSDBM_GEO_FENCING_ACTION.GetUiid(), OnActionValidated);
            tierHooks.RegisterFieldValidatedHandler(DSDBM_GEO_FENCING_ACTION.GetUiid(), OnRegionActionValidated);
            tierHooks.RegisterFieldValidatedHandler(DSDBM_GEO_FENCING_ACTION_TRIGGER.GetUiid(), OnTriggerValidated);
            tierHooks.RegisterFieldValidatedHandler<iogpio_sysLineId_t>(DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN.GetUiid(), OnDigitalOutputPinValidated);
            // Three conventional zone id fields (default, default action and action) share
            // OnConventionalZoneValidated.
            tierHooks.RegisterFieldValidatedHandler(DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID.GetUiid(), OnConventionalZoneValidated);
            tierHooks.RegisterFieldValidatedHandler(DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_ZONE_ID.GetUiid(), OnConventionalZoneValidated);
            tierHooks.RegisterFieldValidatedHandler(DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_ZONE_ID.GetUiid(), OnConventionalZoneValidated);
            // Channel and group number changes in the conventional tables also notify geofencing,
            // through int-typed handlers.
            tierHooks.RegisterFieldValidatedHandler<int>(DSDBM_CHANNEL_CHANNEL_NUMBER.GetUiid(), OnChannelNumberChanged);
            tierHooks.RegisterFieldValidatedHandler<int>(DSDBM_GROUP_GROUP_NUMBER_UI.GetUiid(), OnGroupNumberChanged);
            // The default action and action trunked network fields share one handler.
            tierHooks.RegisterFieldValidatedHandler(DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_NETWORK_ID.GetUiid(), OnTrunkedNetworkValidated);
            tierHooks.RegisterFieldValidatedHandler(DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID.GetUiid(), OnTrunkedNetworkValidated);
            // Changes in the trunked tables are watched as well: the network id tracker as an int
            // and the virtual matrix zone name as a string.
            tierHooks.RegisterFieldValidatedHandler<int>(DSDBM_MPT_NETWORK_IDTRACKER.GetUiid(), OnTrunkedNetworkIdChanged);
            tierHooks.RegisterFieldValidatedHandler<string>(DSDBM_VIRTUAL_MATRIX_ZONE_NAME.GetUiid(), OnTrunkedZoneNameChanged);
            // Status list and message list selections on an action each have their own validated
            // handler.
            tierHooks.RegisterFieldValidatedHandler(DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID.GetUiid(), OnStatusListListValidated);
            tierHooks.RegisterFieldValidatedHandler(DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID.GetUiid(), OnMessageListListValidated);
            // The update destination field has a validated handler. Its value also drives which
            // talkgroup and unit id fields are enabled, through the enable handlers below.
            tierHooks.RegisterFieldValidatedHandler(DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION.GetUiid(), OnUpdateDestinationValidated);
            tierHooks.RegisterFieldValidatedHandler(DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID.GetUiid(), OnTalkgroupListValidated);
            tierHooks.RegisterFieldValidatedHandler(DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID.GetUiid(), OnCallListValidated);
            // Status id and message id changes in their own tables reach geofencing as int values.
            tierHooks.RegisterFieldValidatedHandler<int>(DSDBM_STATUS_ID.GetUiid(), OnStatusIdChanged);
            tierHooks.RegisterFieldValidatedHandler<int>(DSDBM_MESSAGE_ID.GetUiid(), OnMessageIdChanged);
            // The global allow-auto-mode switch is forwarded through NotifyAutoModeChanged as an
            // enable value.
            tierHooks.RegisterFieldValidatedHandler<dsdbm_enable_t>(DSDBM_GLOBAL_ALLOW_AUTO_MODE.GetUiid(), NotifyAutoModeChanged);

            #endregion

            #region Add Record Handlers

            // Regions and virtual points share ValidateAddRecord as their add check.
            tierHooks.RegisterAddRecordHandler(dsdbm_items_main.DSDBM_GEO_FENCING_REGIONS, ValidateAddRecord);
            tierHooks.RegisterAddRecordHandler(dsdbm_items_main.DSDBM_GEO_FENCING_POINTS_VIRTUAL, ValidateAddRecord);
            // The actions table is registered without a handler argument.
            tierHooks.RegisterAddRecordHandler(dsdbm_items_main.DSDBM_GEO_FENCING_ACTIONS);

            #endregion

            #region Delete Record Handlers

            // Each geofencing table has its own delete handler: ValidateDeleteEntity for regions,
            // ValidateDeletePoint for points and OnActionDeleted for actions.
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_GEO_FENCING_REGIONS, ValidateDeleteEntity);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_GEO_FENCING_POINTS_VIRTUAL, ValidateDeletePoint);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_GEO_FENCING_ACTIONS, OnActionDeleted);
            // Tables that geofencing actions can point to each get a geofencing delete handler:
            // conventional zones, channels and groups; trunked networks and zones; address book
            // entries; status and message lists and ids; talkgroup lists and talkgroups; call
            // lists; and unit ids. These match the reference fields whose relationships are
            // registered further down.
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_CONVENTIONAL_ZONES, ValidateDeleteConventionalZone);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_CONVENTIONAL_CHANNELS, ValidateDeleteConventionalChannel);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_GROUPS, ValidateDeleteConventionalGroup);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_MPT_NETWORKS, ValidateDeleteTrunkedNetwork);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ZONES, ValidateDeleteTrunkedZone);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_ADDRESS_BOOK_ENTRIES, ValidateDeleteAddressBookEntry);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_STATUS_LISTS, ValidateDeleteStatusList);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_STATUS_IDS, ValidateDeleteStatusId);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_MESSAGE_LISTS, ValidateDeleteMessageList);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_MESSAGE_IDS, ValidateDeleteMessageId);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_TALKGROUP_LISTS, ValidateDeleteTalkgroupList);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_TALKGROUPS, ValidateDeleteTalkgroup);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_CALL_LISTS, ValidateDeleteCallList);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_UNIT_IDS, ValidateDeleteUnitId);

            #endregion

            #region Post Add Processing Handlers

            // Post-add processing is keyed by grid id, not by table. The regions grid wraps
            // PostAddEntity in a lambda that passes only the provider, while points and actions
            // bind their method groups directly.
            tierHooks.RegisterPostAddProcessingHandler(RegionsGridId, p => PostAddEntity(p));
            tierHooks.RegisterPostAddProcessingHandler(PointsGridId, PostAddChildEntity);
            tierHooks.RegisterPostAddProcessingHandler(ActionsGridId, PostAddAction);

            #endregion

            #region Post Delete Processing Handlers

            // In this method, post-delete processing is registered only for the regions grid.
            tierHooks.RegisterPostDeleteProcessingHandler(RegionsGridId, PostDeleteEntity);

            #endregion

            #region Form Validation Handlers

            // Form validation is keyed by user control name strings. A name that does not match
            // its form exactly is not caught at compile time.
            tierHooks.RegisterFormValidationHandler("usrctlGeoFencing", FormValidation);
            tierHooks.RegisterFormValidationHandler("usrctlAddressBook", FormValidateAddressBookAssignment);
            tierHooks.RegisterFormValidationHandler("usrctlTrunkedNetworks", FormValidateTrunkedNetworks);

            #endregion

            #region Final Validation Handlers

            // Eight final validation handlers are registered without any key, in this order:
            // general, selectors, actions, source, digital output, PA speaker, lone worker and
            // Wi-Fi.
            tierHooks.RegisterFinalValidationHandler(FinalValidation);
            tierHooks.RegisterFinalValidationHandler(FinalValidateSelectors);
            tierHooks.RegisterFinalValidationHandler(FinalValidateActions);
            tierHooks.RegisterFinalValidationHandler(FinalValidateSource);
            tierHooks.RegisterFinalValidationHandler(FinalValidateDigitalOutputActions);
            tierHooks.RegisterFinalValidationHandler(FinalValidatePASpeakerActions);
            tierHooks.RegisterFinalValidationHandler(FinalValidateLoneWorkerActions);
            tierHooks.RegisterFinalValidationHandler(FinalValidateWifiActions);

            #endregion

            #region Post Transfer Processing Handlers

            // The same PostTransferProcessing is registered for six tier pairs: each of the two
            // Babylon tier types paired with MotoTrbo, Series160n and MProDigital.
            tierHooks.RegisterPostTransferProcessing(TierType.Babylon, TierType.MotoTrbo, PostTransferProcessing);
            tierHooks.RegisterPostTransferProcessing(TierType.Babylon, TierType.Series160n, PostTransferProcessing);
            tierHooks.RegisterPostTransferProcessing(TierType.Babylon, TierType.MProDigital, PostTransferProcessing);
            tierHooks.RegisterPostTransferProcessing(TierType.BabylonDigital, TierType.MotoTrbo, PostTransferProcessing);
            tierHooks.RegisterPostTransferProcessing(TierType.BabylonDigital, TierType.Series160n, PostTransferProcessing);
            tierHooks.RegisterPostTransferProcessing(TierType.BabylonDigital, TierType.MProDigital, PostTransferProcessing);


            #endregion

            #region Post Read Processing Handlers
            // We use the base PostReadProcessing that was defined in the parent. The multi-mode
            // tier raises the zones' trunked network ids in its own TrunkedNetworks step, so the
            // trunked zone actions are mapped after it, as the DMR tier's order already does.
            tierHooks.RegisterPostReadProcessing(Method.Id(this, (geoFencing, provider) => geoFencing.PostReadProcessing(provider)),
                tierHooks.TierType == TierType.TxMulti
                    ? new[] { Method.Id<IBluetooth>(bt => bt.OnPostRead(null)), Method.Id<TrunkedNetworks>(networks => networks.OnPostRead(null)) }
                    : new[] { Method.Id<IBluetooth>(bt => bt.OnPostRead(null)) });

            #endregion

            #region Pre Write Processing Handlers

            // The pre-write step runs after a different dependency depending on tier: TxDmr
            // orders geofencing after the DMR zones not-scannable update, every other tier after
            // the global encryption key pre-write. Changing the branch changes which data is
            // already settled when geofencing prepares its write.
            IMethodId preWriteDependency;
            // Only TierType.TxDmr takes the else branch. Any other tier, including one added
            // later, gets the encryption global-key dependency unless it is handled here.
            if (tierHooks.TierType != TierType.TxDmr)
                preWriteDependency = Method.Id<IEncryption>(encryption => encryption.PreWriteProcessingGlobalKey(null));
            else
                preWriteDependency = Method.Id<DmrZones>(dmrZones => dmrZones.UpdateNotScannableField(null));

            // Geofencing pre-write is registered with the dependency chosen above, so it is
            // sequenced after that step rather than in registration order. The multi-mode tier
            // also waits for its TrunkedNetworks step, which lowers the zones' network ids that
            // the trunked zone actions are matched against.
            tierHooks.RegisterPreWriteProcessing(Method.Id(this, (geoFencing, provider) => geoFencing.PreWriteProcessing(provider)),
                tierHooks.TierType == TierType.TxMulti
                    ? new[] { preWriteDependency, Method.Id<TrunkedNetworks>(networks => networks.OnPreWrite(null)) }
                    : new[] { preWriteDependency });

            #endregion

            #region Trigger Handlers
            // The "GeoFencingButton" trigger is bound to FormGeoFencing by a literal string key.
            tierHooks.RegisterTriggerHandler("GeoFencingButton", FormGeoFencing);
            
            // The import and export triggers are keyed by ImportUiid and ExportUiid, and each
            // passes a string argument to its handler.
            tierHooks.RegisterTriggerHandler<string>(ImportUiid, ImportGeoFencingData);
            tierHooks.RegisterTriggerHandler<string>(ExportUiid, ExportGeoFencingData);

            #endregion

            #region Field Enable Handlers

            // Distance hysteresis and the default action are enabled through IsSourceInternal, so
            // their state follows the geofencing source field that is validated above.
            tierHooks.RegisterFieldEnableHandler(DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS.GetUiid(), IsSourceInternal);
            // The points and actions grids are enabled through EntityExists. This ties both child
            // grids to the region entity, the parent in the base class type arguments.
            tierHooks.RegisterFieldEnableHandler(PointsGridId, EntityExists);
            tierHooks.RegisterFieldEnableHandler(ActionsGridId, EntityExists);
            tierHooks.RegisterFieldEnableHandler(DSDBM_GEO_FENCING_DEFAULT_ACTION.GetUiid(), IsSourceInternal);

            // The recall-last-manual-channel option on the default action has its own enable
            // predicate.
            tierHooks.RegisterFieldEnableHandler(DSDBM_GEO_FENCING_DEFAULT_ACTION_RECALL_LAST_MANUAL_CHANNEL_SELECTION.GetUiid(), IsEnableRecallManuallySelectedChannel);


            // The conventional zone and channel/group fields, in both their default action and
            // action forms, are enabled through IsConventionalType.
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_ZONE_ID.GetUiid(), IsConventionalType);
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_CHANNEL_GROUP.GetUiid(), IsConventionalType);
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_ZONE_ID.GetUiid(), IsConventionalType);
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL_GROUP.GetUiid(), IsConventionalType);

            // The trunked network, trunked zone name and service fields, in both forms, are
            // enabled through IsTrunkedType.
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_NETWORK_ID.GetUiid(), IsTrunkedType);
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_ZONE_NAME.GetUiid(), IsTrunkedType);
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_DEFAULT_ACTION_SERVICE.GetUiid(), IsTrunkedType);
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID.GetUiid(), IsTrunkedType);
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_ZONE_NAME.GetUiid(), IsTrunkedType);
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_SERVICE.GetUiid(), IsTrunkedType);

            // The address book id on an action is enabled only through IsPhoneType.
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID.GetUiid(), IsPhoneType); 
            
            // The status and message list and id fields are enabled through IsAllTypes.
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID.GetUiid(), IsAllTypes);
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_STATUS_ID.GetUiid(), IsAllTypes);
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID.GetUiid(), IsAllTypes);
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_MESSAGE_ID.GetUiid(), IsAllTypes);
            // The update destination field is enabled through IsUpdateDestinationApplicable.
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION.GetUiid(), IsUpdateDestinationApplicable);
            // Its value then decides which pair of fields is enabled: the talkgroup list and
            // talkgroup through IsUpdateDestinationTalkgroup, or the call id list and unit id
            // through IsUpdateDestinationUnitId.
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID.GetUiid(), IsUpdateDestinationTalkgroup);
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_TALKGROUP.GetUiid(), IsUpdateDestinationTalkgroup);
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID.GetUiid(), IsUpdateDestinationUnitId);
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_UNIT_ID.GetUiid(), IsUpdateDestinationUnitId);

            // The digital output function key and pin use refresh handlers in the enable slot. The
            // pin also has validating, validated and combo handlers elsewhere in this method.
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_FUNCTION_KEY.GetUiid(), OnRefreshDigitalOutputKeyAction);
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN.GetUiid(), OnRefreshDigitalOutputPinAction);

            // The audible notification enable handler is paired with its combo modifier and an
            // empty relationship further down.
            tierHooks.RegisterFieldEnableHandler(
                DSDBM_GEO_FENCING_ACTION_AUDIBLE_NOTIFICATION.GetUiid(), OnRefreshAudibleAlertDefaultState);
            // The circle radius, fixed-site system code and call retry interval each have their
            // own enable predicate.
            tierHooks.RegisterFieldEnableHandler(
               DSDBM_GEO_FENCING_CIRCLE_RADIUS.GetUiid(), IsRadiusApplicable);
            tierHooks.RegisterFieldEnableHandler(
               DSDBM_GEO_FENCING_FIXED_SITE_SYS_CODE.GetUiid(), IsSysCodeApplicable);
            tierHooks.RegisterFieldEnableHandler(
               DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES.GetUiid(), IsCallRetryPeriodSet);
            #endregion

            #region Get Relationships By Uiid Handlers

            // All three conventional zone id fields resolve their foreign key through
            // GetZoneRelationship.
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID.GetUiid(),
                GetZoneRelationship);
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_ZONE_ID.GetUiid(),
                GetZoneRelationship);
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_ZONE_ID.GetUiid(),
                GetZoneRelationship);

            // All three conventional channel/group fields resolve through
            // GetChannelOrGroupRelationship.
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP.GetUiid(),
                GetChannelOrGroupRelationship);
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_CHANNEL_GROUP.GetUiid(),
                GetChannelOrGroupRelationship);
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL_GROUP.GetUiid(),
                GetChannelOrGroupRelationship);

            // Both trunked network id fields resolve through GetTrunkedNetworkRelationship.
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_NETWORK_ID.GetUiid(),
                GetTrunkedNetworkRelationship);
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID.GetUiid(),
                GetTrunkedNetworkRelationship);

            // The address book id on an action has its relationship supplied by
            // OnGetAddressBookForeignKeyRelationship.
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID.GetUiid(),
                OnGetAddressBookForeignKeyRelationship);

            // The trunked zone name fields return an EmptyForeignKeyRelationship. Their choices
            // come instead from PopulateTrunkedZoneComboItems, registered below.
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_ZONE_NAME.GetUiid(),
                (provider, recordNumber) => new EmptyForeignKeyRelationship());
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_ZONE_NAME.GetUiid(),
                (provider, recordNumber) => new EmptyForeignKeyRelationship());

            // The audible notification field also returns an empty relationship, and its list is
            // shaped by ModifyAudibleNotificationComboItems.
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_ACTION_AUDIBLE_NOTIFICATION.GetUiid(),
                (provider, recordNumber) => new EmptyForeignKeyRelationship());
            // Each list field (status, message, talkgroup and call id) returns the parent side of
            // its relationship.
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID.GetUiid(),
                (provider, recordNumber) => GetStatusRelationship().GetParentRelationship());
            // Each member field calls GetActionListMemberRelationship with the provider, the
            // record number, the same relationship and the matching list field. This lets the
            // member choices depend on the list set in that action record.
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_ACTION_STATUS_ID.GetUiid(),
                (provider, recordNumber) => GetActionListMemberRelationship(provider, recordNumber, GetStatusRelationship(), DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID));
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID.GetUiid(),
                (provider, recordNumber) => GetMessageRelationship().GetParentRelationship());
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_ACTION_MESSAGE_ID.GetUiid(),
                (provider, recordNumber) => GetActionListMemberRelationship(provider, recordNumber, GetMessageRelationship(), DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID));
            // Talkgroups follow the same list and member pattern, with
            // DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID as the list field.
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID.GetUiid(),

                (provider, recordNumber) => GetTalkgroupRelationship().GetParentRelationship());
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_ACTION_TALKGROUP.GetUiid(),
                (provider, recordNumber) => GetActionListMemberRelationship(provider, recordNumber, GetTalkgroupRelationship(), DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID));

            // Call lists follow the same pattern, with GetUnitRelationship supplying the parent
            // side.
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID.GetUiid(),
                (provider, recordNumber) => GetUnitRelationship().GetParentRelationship());
            // The unit id field draws its rows from the call list chosen in the call id list field,
            // as OnUpdateDestinationValidated seeds them.
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_ACTION_UNIT_ID.GetUiid(),
                (provider, recordNumber) => GetActionListMemberRelationship(provider, recordNumber, GetUnitRelationship(), DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID));

            // The region id on an action resolves through GetRegionRelationship, which ignores
            // both the provider and the record number.
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_GEO_FENCING_ACTION_REGION_ID.GetUiid(),
                (provider, recordNumber) => GetRegionRelationship());

            #endregion

            #region Modify Combo Items By Uiid Handlers

            // One ModifyZoneChannelGroupComboItems serves all six conventional zone and
            // channel/group fields, in their default, default action and action forms.
            tierHooks.RegisterModifyComboItemsByUiidHandler(DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID.GetUiid(),
                ModifyZoneChannelGroupComboItems);
            tierHooks.RegisterModifyComboItemsByUiidHandler(DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_ZONE_ID.GetUiid(),
                ModifyZoneChannelGroupComboItems);
            tierHooks.RegisterModifyComboItemsByUiidHandler(DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_ZONE_ID.GetUiid(),
                ModifyZoneChannelGroupComboItems);
            
            tierHooks.RegisterModifyComboItemsByUiidHandler(DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP.GetUiid(),
                ModifyZoneChannelGroupComboItems);
            tierHooks.RegisterModifyComboItemsByUiidHandler(DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_CHANNEL_GROUP.GetUiid(),
                ModifyZoneChannelGroupComboItems);
            tierHooks.RegisterModifyComboItemsByUiidHandler(DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL_GROUP.GetUiid(),
                ModifyZoneChannelGroupComboItems);
            
            // Both trunked zone name fields fill their combo lists through
            // PopulateTrunkedZoneComboItems, because their relationship above is empty.
            tierHooks.RegisterModifyComboItemsByUiidHandler(DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_ZONE_NAME.GetUiid(),
                PopulateTrunkedZoneComboItems);
            tierHooks.RegisterModifyComboItemsByUiidHandler(DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_ZONE_NAME.GetUiid(),
                PopulateTrunkedZoneComboItems);


            // The action and default action fields share ValidateAction, yet each has its own
            // combo modifier.
            tierHooks.RegisterModifyComboItemsByUiidHandler(DSDBM_GEO_FENCING_ACTION.GetUiid(), ModifyActionComboItems);
            tierHooks.RegisterModifyComboItemsByUiidHandler(DSDBM_GEO_FENCING_DEFAULT_ACTION.GetUiid(),
                ModifyGeoFencingDefaultActionComboItems);

            // The digital output function key and pin each have their own combo modifier.
            tierHooks.RegisterModifyComboItemsByUiidHandler(
                DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_FUNCTION_KEY.GetUiid(),
                ModifyActionDigitalOutputFunctionKeyComboItems);
            tierHooks.RegisterModifyComboItemsByUiidHandler(
                DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN.GetUiid(), ModifyActionDigitalOutputPinComboItems);

            // The audible notification combo list is shaped here, alongside its enable handler and
            // empty relationship above.
            tierHooks.RegisterModifyComboItemsByUiidHandler(
                DSDBM_GEO_FENCING_ACTION_AUDIBLE_NOTIFICATION.GetUiid(), ModifyAudibleNotificationComboItems);

            #endregion

            #region FWC Handlers

            // Forward migrations are keyed by tier and version; two handlers at TxDmr 302 both
            // run when loading older data past that version.
            tierHooks.RegisterForwardsCompatibility(TierType.TxDmr, 302, ForwardsCompatibilityMigrateToSeparateDefaultActionTable);
            // The scan group warning is the second handler at the same TxDmr version, after the
            // default action table migration.
            tierHooks.RegisterForwardsCompatibility(TierType.TxDmr, 302, WarnAboutInvalidScanGroups);
            // For Babylon data at version 330, the programmable IO settings that are not used are
            // cleared.
            tierHooks.RegisterForwardsCompatibility(TierType.Babylon, 330, ForwardsCompatibilityClearUnusedProgIO);
            // The same audible notification migration is registered at version 350 for both TxDmr
            // and Mercury.
            tierHooks.RegisterForwardsCompatibility(TierType.TxDmr, 350, ForwardsCompatibilityMigrateAudibleNotifications);
            tierHooks.RegisterForwardsCompatibility(TierType.Mercury, 350, ForwardsCompatibilityMigrateAudibleNotifications);
            // At version 447, both Babylon tier types set their default actions to none.
            tierHooks.RegisterForwardsCompatibility(TierType.Babylon, 447, ForwardsCompatibilitySetDefaultActionsToNone);
            tierHooks.RegisterForwardsCompatibility(TierType.BabylonDigital, 447, ForwardsCompatibilitySetDefaultActionsToNone);

            #endregion

            #region BWC Handlers

            // Backward compatibility is keyed by tier and version in the same way. The region
            // count checks sit at TxDmr 212 and, in the zero variant, at Mercury 300.
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 212, BackwardsCompatibilityCheckRegionCount);
            // BackwardsCompatibilityCheckActionsSupported is registered eight times: TxDmr at 228,
            // 310, 312 and 461; Mercury at 310, 312 and 461; and MProDigitalPlus at 461.
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 228, BackwardsCompatibilityCheckActionsSupported);
            tierHooks.RegisterBackwardsCompatibility(TierType.Mercury, 300, BackwardsCompatibilityCheckRegionCountZero);
            //BW/CP from 300 to 301
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 301, BackwardsCompatibilitySelectVoiceService);
            // At TxDmr version 302, the no-preference voice service check follows the voice
            // service selection registered at 301.
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 302, BackwardsCompatibilityCheckForNoPreferenceVoiceService);

            // The remaining action support checks repeat the same handler at later versions for
            // TxDmr, Mercury and MProDigitalPlus.
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 310, BackwardsCompatibilityCheckActionsSupported);
            tierHooks.RegisterBackwardsCompatibility(TierType.Mercury, 310, BackwardsCompatibilityCheckActionsSupported);
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 312, BackwardsCompatibilityCheckActionsSupported);
            tierHooks.RegisterBackwardsCompatibility(TierType.Mercury, 312, BackwardsCompatibilityCheckActionsSupported);
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 461, BackwardsCompatibilityCheckActionsSupported);
            tierHooks.RegisterBackwardsCompatibility(TierType.Mercury, 461, BackwardsCompatibilityCheckActionsSupported);
            tierHooks.RegisterBackwardsCompatibility(TierType.MProDigitalPlus, 461, BackwardsCompatibilityCheckActionsSupported);
            #endregion
        }
        #endregion

        #endregion


    }
}
