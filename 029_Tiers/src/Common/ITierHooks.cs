using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using Types;
using IRadioInfo = Types.IRadioInfo;

namespace Tiers.Common
{
    /// <summary>
    /// Contract through which a tier registers and dispatches per-field, per-grid, per-item and
    /// per-form hooks. Each hook family follows the same Has/Handle/Register pattern, so callers
    /// can test for a registration before dispatching or rely on the Handle method's documented
    /// fallback.
    /// </summary>
    public interface ITierHooks
    {
        /// <summary>
        /// The tier type these hooks belong to; the transfer and compatibility registrations below
        /// are keyed by tier type as well.
        /// </summary>
        TierType TierType { get; }
        /// <summary>
        /// The tier type of the provider the hooks operate on, which is separate from TierType.
        /// </summary>
        TierType ProviderTierType { get; }

        #region Feature modules
        /// <summary>
        /// Add a given feature module during configuration.
        /// </summary>
        /// <param name="featureModule"></param>
        void AddFeatureModule(IFeatureModule featureModule);

        #endregion Feature modules

        #region Add record related

        /// <summary>
        /// Handles the processing needed if processing AfterAdd for the given item is registered.
        /// Returns null if unregistered; otherwise true if processed successfully; false otherwise
        /// </summary>
        /// <param name="item">The item to be locating and calling processing on.</param>
        /// <param name="provider">The provider the the item is located on.</param>
        /// <param name="recordCount">The total number of records in the provider after the add is complete.</param>
        bool? ProcessAddRecordIfPresent(IDbItem item, IProvider provider, int recordCount);

        /// <summary>
        /// Handles the processing needed if processing AfterAdd for the given item is registered.
        /// Returns null if unregistered; otherwise true if processed successfully; false otherwise
        /// </summary>
        /// <param name="item">The item to be locating and calling processing on.</param>
        /// <param name="provider">The provider the the item is located on.</param>
        /// <param name="recordCount">The total number of records in the provider after the add is complete.</param>
        bool HandleAddRecord(dsdbm_items_main item, IProvider provider, int recordCount);

        /// <summary>
        /// Returns true if the specific AfterAdd under the given item is registered.
        /// </summary>
        /// <param name="item">The item to check.</param>
        bool HasAddRecordHandler(dsdbm_items_main item);
       
        /// <summary>
        /// Registers a specific item and handles the Add feature for the default implementation processing.
        /// </summary>
        /// <param name="item">The item to register.</param>
        void RegisterAddRecordHandler(dsdbm_items_main item);

        /// <summary>
        /// Registers a specific item and handles the Add feature for the custom handler provided.
        /// </summary>
        /// <param name="item">The item to register.</param>
        /// <param name="handler">The handler to call on user adds.</param>
        void RegisterAddRecordHandler(dsdbm_items_main item, BoolProviderHandler handler);

        /// <summary>
        /// Registers a specific item and handles the Add feature for the custom handler provided.
        /// </summary>
        /// <param name="item">The item to register.</param>
        /// <param name="handler">The handler to call on user adds.</param>
        void RegisterAddRecordHandler(dsdbm_items_main item, BoolProviderValueHandler<dsdbm_items_main> handler);

        /// <summary>
        /// Registers a specific item and handles the Add feature for the custom handler provided.
        /// </summary>
        /// <param name="item">The item to register.</param>
        /// <param name="handler">The handler to call on user adds.</param>
        void RegisterAddRecordHandler(dsdbm_items_main item, BoolProviderRecordHandler handler);

        
        /// <summary>
        /// Handles the processing needed if processing AfterAdd for the given item is registered.
        /// Returns false if unregistered; otherwise true if processed successfully; false otherwise
        /// </summary>
        /// <param name="item">The item to be locating and calling processing on.</param>
        /// <param name="provider">The provider the the item is located on.</param>
        /// <param name="recordCount">The total number of records in the provider after the add is complete.</param>
        bool HandleAddRecord(dsdbm_items_head item, IProvider provider, int recordCount);

        /// <summary>
        /// Returns true if the specific AfterAdd under the given item is registered.
        /// </summary>
        /// <param name="item">The item to check.</param>
        bool HasAddRecordHandler(dsdbm_items_head item);

        /// <summary>
        /// Registers a specific item and handles the Add feature for the default implementation processing.
        /// </summary>
        /// <param name="item">The item to register.</param>
        void RegisterAddRecordHandler(dsdbm_items_head item);

        /// <summary>
        /// Registers a specific item and handles the Add feature for the custom handler provided.
        /// </summary>
        /// <param name="item">The item to register.</param>
        /// <param name="handler">The handler to call on user adds.</param>
        /// <remarks>The handler returns true to indicate processing was successful.  The data should be modified in the provider.</remarks>
        void RegisterAddRecordHandler(dsdbm_items_head item, BoolProviderRecordHandler handler);

        #endregion Add record related


        #region Post add processing

        /// <summary>
        /// If the post add processing is registered for the given gridId, will call handler and process.
        /// </summary>
        void HandlePostAddProcessing(string gridId, ITier tier);

        /// <summary>
        /// Returns true if the post add processing is registered for the given gridId
        /// </summary>
        bool HasPostAddProcessingHandler(string gridId);

        /// <summary>
        /// Registers the given handler to perform post add processing on the given grid.
        /// </summary>
        void RegisterPostAddProcessingHandler(string gridId, ProviderHandler handler, bool requiresUIUpdate = false);

        /// <summary>
        /// Registers the given handler to perform post add processing on the given grid.
        /// </summary>
        void RegisterPostAddProcessingHandler(string gridId, TierHandler handler, bool requiresUIUpdate = false);

        #endregion Post add processing

        #region Post insert processing

        /// <summary>
        /// If the post inserting process is registered for the given grid, will call the handler and process.
        /// </summary>
        void HandlePostInsertProcessing(string gridId, ITier tier, int recordNumber);

        /// <summary>
        /// Returns true if the post inserting process is registered for the given gridId
        /// </summary>
        bool HasPostInsertProcessingHandler(string gridId);

        /// <summary>
        /// Registers the given handler to perform post inserting process on the given grid.
        /// </summary>
        void RegisterPostInsertProcessingHandler(string gridId, TierRecordHandler handler);

        #endregion Post insert processing

        #region Post paste processing

        /// <summary>
        /// If the post paste processing is registered for the given gridId, will call the handler and process.
        /// </summary>
        void HandlePostPasteProcessing(string gridId, ITier tier);

        /// <summary>
        /// Returns true if the post paste processing is registered for the given gridId
        /// </summary>
        bool HasPostPasteProcessingHandler(string gridId);

        /// <summary>
        /// Registers the given handler to perform post paste processing on the given grid.
        /// </summary>
        void RegisterPostPasteProcessingHandler(string gridId, TierHandler handler);

        #endregion Post paste processing

        #region Hidden columns when disabled

        /// <summary>
        /// Handles the processing of hiding columns via the handler given the grid id.
        /// If not registered, returns null
        /// </summary>
        IEnumerable<string> HandleHiddenColumnsWhenDisabledProcessing(TierType type, string gridId);

        /// <summary>
        /// Returns true if the hidden columns processing is registered for the given gridId
        /// </summary>
        bool HasHiddenColumnsWhenDisabledProcessingHandler(TierType type, string gridId);

        /// <summary>
        /// Registers the given handler to perform processing on a given grid.
        /// </summary>
        void RegisterHiddenColumnsWhenDisabled(TierType type, string gridId, IEnumerable<string> uiidList);

        #endregion Hidden columns when disabled

        #region Post delete processing

        /// <summary>
        /// If the post delete processing is registered for the given gridId, will call the handler and process.
        /// </summary>
        void HandlePostDeleteProcessing(string gridId, IProvider provider);

        /// <summary>
        /// Returns true if the post delete processing is registered for the given gridId
        /// </summary>
        bool HasPostDeleteProcessingHandler(string gridId);

        /// <summary>
        /// Registers the given handler to perform post delete processing on the given grid.
        /// </summary>
        void RegisterPostDeleteProcessingHandler(string gridId, ProviderHandler handler);

        #endregion Post delete processing

        /// <summary>
        /// Handles the processiong needed if processing DeleteRecord for the given item is registered.
        /// Returns null if unregistered; otherwise true if processed successfully; false otherwise
        /// </summary>
        bool? ProcessDeleteRecordIfPresent(IDbItem item, ITier tier, int recordCount);


        #region Pre delete record processing

        /// <summary>
        /// Returns true if the specific DeleteRecord under the given item is registered.
        /// </summary>
        /// <param name="item">The item to check.</param>
        bool HasDeleteRecordHandler(dsdbm_items_main item);

        /// <summary>
        /// Handles the processing needed if processing DeleteRecord for the given item is registered.
        /// Returns false if unregistered; otherwise true if processed successfully; false otherwise
        /// </summary>
        bool HandleDeleteRecord(dsdbm_items_main item, ITier tier, int recordNumber);

        /// <summary>
        /// Registers a specific item and handles the Delete feature for the default implementation processing.
        /// </summary>
        /// <param name="item">The item to register.</param>
        void RegisterDeleteRecordHandler(dsdbm_items_main item);

        /// <summary>
        /// Registers a specific item and handles the Delete feature for the custom handler provided.
        /// </summary>
        /// <param name="item">The item to register.</param>
        /// <param name="handler">The handler to call on user deletes.</param>
        void RegisterDeleteRecordHandler(dsdbm_items_main item, ProviderRecordHandler handler);

        /// <summary>
        /// Registers a specific item and handles the Delete feature for the custom handler provided.
        /// </summary>
        /// <param name="item">The item to register.</param>
        /// <param name="handler">The handler to call on user deletes.</param>
        void RegisterDeleteRecordHandler(dsdbm_items_main item, TierRecordHandler handler);

        /// <summary>
        /// Registers a specific item and handles the Delete feature for the custom handler provided.
        /// </summary>
        /// <param name="item">The item to register.</param>
        /// <param name="handler">The handler to call on user deletes.</param>
        void RegisterDeleteRecordHandler(dsdbm_items_main item, BoolProviderRecordHandler handler);

        /// <summary>
        /// Registers a specific item and handles the Delete feature for the custom handler provided.
        /// </summary>
        /// <param name="item">The item to register.</param>
        /// <param name="handler">The handler to call on user deletes.</param>
        void RegisterDeleteRecordHandler(dsdbm_items_main item, BoolTierRecordHandler handler);

        /// <summary>
        /// Registers a specific item and handles the Delete feature for the custom handler provided.
        /// </summary>
        /// <param name="item">The item to register.</param>
        /// <param name="handler">The handler to call on user deletes.</param>
        void RegisterDeleteRecordHandler(dsdbm_items_main item, BoolProviderHandler handler);


        /// <summary>
        /// Returns true if the specific DeleteRecord under the given item is registered.
        /// </summary>
        /// <param name="item">The item to check.</param>
        bool HasDeleteRecordHandler(dsdbm_items_head item);

        /// <summary>
        /// Handles the processing needed if processing DeleteRecord for the given item is registered.
        /// Returns false if unregistered; otherwise true if processed successfully; false otherwise
        /// </summary>
        bool HandleDeleteRecord(dsdbm_items_head item, ITier tier, int recordNumber);

        /// <summary>
        /// Registers a specific item and handles the Delete feature for the default implementation processing.
        /// </summary>
        /// <param name="item">The item to register.</param>
        void RegisterDeleteRecordHandler(dsdbm_items_head item);

        /// <summary>
        /// Registers a specific item and handles the Delete feature for the custom handler provided.
        /// </summary>
        /// <param name="item">The item to register.</param>
        /// <param name="handler">The handler to call on user deletes.</param>
        /// <remarks>The handler returns true to indicate processing was successful.  The data should be deleted in the provider.</remarks>
        void RegisterDeleteRecordHandler(dsdbm_items_head item, BoolProviderRecordHandler handler);

        #endregion Pre delete record processing

        #region Relationship processing

        /// <summary>
        /// Handles returning the foreign key relationship under the foreign uiid given. 
        /// </summary>
        IForeignKeyRelationship HandleGetRelationshipsByUiid(string foreignKeyUiid, int foreignKeyRecordNumber, IProvider provider);

        /// <summary>
        /// Returns true if the specific GetRelationships under the given item is registered.
        /// </summary>
        /// <param name="foreignKeyUiid">The item to check.</param>
        bool HasGetRelationshipsByUiidHandler(string foreignKeyUiid);

        /// <summary>
        /// Registers a specific item and handles getting its relationships for the custom handler provided.
        /// </summary>
        /// <param name="foreignKeyUiid">The item to register.</param>
        /// <param name="handler">The handler to call.</param>
        void RegisterGetRelationshipsByUiidHandler(string foreignKeyUiid, RelationshipUiidHandler handler);

        /// <summary>
        /// Registers a specific item and handles getting its relationships for the custom handler provided.
        /// </summary>
        /// <param name="foreignKeyUiid">The item to register.</param>
        /// <param name="handler">The handler to call.</param>
        void RegisterGetRelationshipsByUiidHandler(string foreignKeyUiid, RelationshipRecordHandler handler);

        /// <summary>
        /// Registers a specific item and handles getting its relationships for the custom handler provided.
        /// </summary>
        /// <param name="foreignKeyUiid">The item to register.</param>
        /// <param name="handler">The handler to call.</param>
        void RegisterGetRelationshipsByUiidHandler(string foreignKeyUiid, RelationshipProviderRecordHandler handler);

        /// <summary>
        /// Registers a specific item and handles getting its relationships for the custom handler provided.
        /// </summary>
        /// <param name="foreignKeyUiid">The item to register.</param>
        /// <param name="handler">The handler to call.</param>
        void RegisterGetRelationshipsByUiidHandler(string foreignKeyUiid, RelationshipProviderUiidRecordHandler handler);

        #endregion Relationship processing

        #region Modify combo items processing

        /// <summary>
        /// Handles modifying the combo items by the uiid given. 
        /// </summary>
        void HandleModifyComboItemsByUiid(IProvider provider, string uiid, int foreignKeyRecordNumber, ComboItems comboItems);

        /// <summary>
        /// Returns true if the specific ModifyComboItems under the given item is registered.
        /// </summary>
        /// <param name="uiid">The item to check.</param>
        bool HasModifyComboItemsByUiidHandler(string uiid);

        /// <summary>
        /// Registers a specific item and handles the modifying combo items feature for the custom handler provided.
        /// </summary>
        /// <param name="uiid">The item to register.</param>
        /// <param name="handler">The handler to call on.</param>
        void RegisterModifyComboItemsByUiidHandler(string uiid, ProviderUiidRecordComboItemsHandler handler);

        /// <summary>
        /// Registers a specific item and handles the modifying combo items feature for the custom handler provided.
        /// </summary>
        /// <param name="uiid">The item to register.</param>
        /// <param name="handler">The handler to call on.</param>
        void RegisterModifyComboItemsByUiidHandler(string uiid, ProviderRecordComboItemsHandler handler);

        /// <summary>
        /// Registers a specific item and handles the modifying combo items feature for the custom handler provided.
        /// </summary>
        /// <param name="uiid">The item to register.</param>
        /// <param name="handler">The handler to call on.</param>
        void RegisterModifyComboItemsByUiidHandler(string uiid, ProviderComboItemsHandler handler);

        /// <summary>
        /// Registers a specific item and handles the modifying combo items feature for the custom handler provided.
        /// </summary>
        /// <param name="uiid">The item to register.</param>
        /// <param name="handler">The handler to call on.</param>
        void RegisterModifyComboItemsByUiidHandler(string uiid, ComboItemsHandler handler);

        #endregion Modify combo items processing

        #region Form validation processing

        /// <summary>
        /// Handles the form validating processing needed if processing Form Validation for the given item is registered.
        /// Returns true if processed successfully; false otherwise; false if not registered.
        /// </summary>
        bool HandleFormValidation(string formName, ITier tier, FormValidationType validateType);

        /// <summary>
        /// Returns true if the specific form validation under the given form is registered.
        /// </summary>
        /// <param name="formName">The form to check.</param>
        bool HasFormValidationHandler(string formName);

        /// <summary>
        /// Registers a specific form and handles the form validation feature for the custom handler provided.
        /// </summary>
        /// <param name="formName">The form to register.</param>
        /// <param name="handler">The handler to call on form validations.</param>
        void RegisterFormValidationHandler(string formName, ProviderHandler handler);

        /// <summary>
        /// Registers a specific form and handles the form validation feature for the custom handler provided.
        /// </summary>
        /// <param name="formName">The form to register.</param>
        /// <param name="handler">The handler to call on form validations.</param>
        void RegisterFormValidationHandler(string formName, TierHandler handler);

        /// <summary>
        /// Registers a specific form and handles the form validation feature for the custom handler provided.
        /// </summary>
        /// <param name="formName">The form to register.</param>
        /// <param name="handler">The handler to call on form validations.</param>
        void RegisterFormValidationHandler(string formName, TierFormValidationTypeHandler handler);

        /// <summary>
        /// Registers a specific form and handles the form validation feature for the custom handler provided.
        /// </summary>
        /// <param name="formName">The form to register.</param>
        /// <param name="handler">The handler to call on form validations.</param>
        void RegisterFormValidationHandler(string formName, BoolProviderHandler handler);

        /// <summary>
        /// Registers a specific form and handles the form validation feature for the custom handler provided.
        /// </summary>
        /// <param name="formName">The form to register.</param>
        /// <param name="handler">The handler to call on form validations.</param>
        void RegisterFormValidationHandler(string formName, BoolProviderFormValidationTypeHandler handler);

        /// <summary>
        /// Registers a specific form and handles the form validation feature for the custom handler provided.
        /// </summary>
        /// <param name="formName">The form to register.</param>
        /// <param name="handler">The handler to call on form validations.</param>
        void RegisterFormValidationHandler(string formName, BoolTierHandler handler);

        /// <summary>
        /// Registers a specific form and handles the form validation feature for the custom handler provided.
        /// </summary>
        /// <param name="formName">The form to register.</param>
        /// <param name="handler">The handler to call on form validations.</param>
        void RegisterFormValidationHandler(string formName, BoolTierFormValidationTypeHandler handler);

        #endregion Form validation processing

        #region Field validated related

        /// <summary>
        /// Returns true if the specific field validate under the given uiid is registered.
        /// </summary>
        /// <param name="uiid">The uiid to check.</param>
        /// <returns>true if a validate function is registered with ITierHooks for this uiid; otherwise false</returns>
        bool HasFieldValidatedHandler(string uiid);

        /// <summary>
        /// Search ITierHooks for a validated method that is registered with this uiid and call it.
        /// </summary>
        /// <param name="uiid">The field uiid to which the handler is attached.</param>
        /// <param name="tier">The tier that the validation has been triggered on.</param>
        /// <param name="oldValue">The previous value - may not be the same type as the field value.</param>
        /// <param name="recordNumber">The record number triggering the validation.</param>
        void HandleFieldValidated(string uiid, ITier tier, object oldValue, int recordNumber);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field than supports validated events.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFieldValidatedHandler(string uiid, ProviderHandler handler);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field than supports validated events.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFieldValidatedHandler(string uiid, ProviderRecordHandler handler);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field than supports validated events.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFieldValidatedHandler(string uiid, ProviderUiidRecordHandler handler);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field than supports validated events.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFieldValidatedHandler<T>(string uiid, ProviderValueRecordHandler<T> handler);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field than supports validated events.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFieldValidatedHandler<T>(string uiid, ProviderValueHandler<T> handler);
        
        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field than supports validated events.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFieldValidatedHandler(string uiid, TierHandler handler);
        
        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field than supports validated events.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFieldValidatedHandler(string uiid, TierUiidHandler handler);
        
        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field than supports validated events.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFieldValidatedHandler(string uiid, TierRecordHandler handler);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field than supports validated events.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFieldValidatedHandler<T>(string uiid, BoolTierValueRecordHandler<T> handler);

        /// <summary>
        /// If called after a field is validated, it will echo the value to the given target fields.
        /// </summary>
        void EchoValue(string uiid, params string[] targetFields);

        #endregion Field validated related

        #region Field validating related

        /// <summary>
        /// Returns true if the specific field validting under the given uiid is registered.
        /// </summary>
        /// <param name="uiid">The uiid to check.</param>
        bool HasFieldValidatingHandler(string uiid);

        /// <summary>
        /// Search ITierHooks for a validating method that is registered with this uiid and call it.
        /// </summary>
        /// <param name="uiid">The field uiid to which the handler is attached.</param>
        /// <param name="tier">The tier that the validation has been triggered on.</param>
        /// <param name="value">The field value that has been validated by the higher level validator.</param>
        /// <param name="recordNumber">The record number triggering the validation.</param>
        /// <returns>Returns false if any validation handlers linked to this uiid return false to indicate a validation failure; otherwise true is returned to indicate success.  If there are no validation handlers attached to the specified uiid - this is not considered a failure of the set operation and so returns true, indicating success.</returns>
        bool HandleFieldValidating(string uiid, ITier tier, object value, int recordNumber);


        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field than supports validating events, which receives a value to validate.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFieldValidatingHandler<T>(string uiid, BoolProviderValueRecordHandler<T> handler);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field than supports validating events, which receives a value to validate.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFieldValidatingHandler<T>(string uiid, BoolProviderUiidValueRecordHandler<T> handler);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field than supports validating events, which receives a value to validate.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFieldValidatingHandler<T>(string uiid, BoolProviderUiidValueHandler<T> handler);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field than supports validating events, which receives a value to validate.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFieldValidatingHandler<T>(string uiid, BoolTierValueRecordHandler<T> handler);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field than supports validating events, which receives a value to validate.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFieldValidatingHandler<T>(string uiid, BoolProviderValueHandler<T> handler);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field than supports validating events, which receives a value to validate.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFieldValidatingHandler<T>(string uiid, BoolTierValueHandler<T> handler);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field than supports validating events, which receives a value to validate.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFieldValidatingHandler<T>(string uiid, BoolMessengerValueHandler<T> handler);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field than supports validating events, which receives a value to validate.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFieldValidatingHandler<T>(string uiid, BoolTierUiidValueRecordHandler<T> handler);

        #endregion Field validating related

        #region Function key validating related

        /// <summary>
        /// Registers the handler for a certain function Key action that supports validating events.  Only one handler can be registered per function key action.  The order the handlers are added is the order they will be executed.  
        /// </summary>
        /// <param name="action">The function key action of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler deletegate to call for this ui element.</param>
        void RegisterFunctionKeyValidatingHandler(pcapps_functionKey_t action, BoolTierHandler handler);

        #endregion Function key validating related

        #region Field enable related

        /// <summary>
        /// Returns true if the specific field enable under the given uiid is registered.
        /// </summary>
        /// <param name="uiid">The uiid to check.</param>
        /// <returns>true if a validate function is registered with ITierHooks for this uiid; otherwise false</returns>
        bool HasFieldEnableHandler(string uiid);

        /// <summary>
        /// Registers a fixed enable result for the given uiid.
        /// </summary>
        /// <param name="uiid">The uiid of the field the result is registered for.</param>
        /// <param name="result">The enable result to use for this ui element.</param>
        void RegisterFieldEnableHandler(string uiid, bool result);

        /// <summary>
        /// Handles the field enable processing needed if processing FieldEnable for the given item is registered.
        /// Returns false if unregistered; otherwise true if processed successfully; false otherwise
        /// </summary>
        bool HandleFieldEnable(string uiid, ITier tier, int recordNumber);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field that supports run-time grying/enabling of the fields.  Only one handler can be registered per uiid.  
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler delegate to call for this ui element.</param>
        void RegisterFieldEnableHandler(string uiid, BoolRecordHandler handler);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field that supports run-time grying/enabling of the fields.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler delegate to call for this ui element.</param>
        void RegisterFieldEnableHandler(string uiid, BoolTierHandler handler);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field that supports run-time grying/enabling of the fields.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler delegate to call for this ui element.</param>
        void RegisterFieldEnableHandler(string uiid,  BoolTierRecordHandler handler);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field that supports run-time grying/enabling of the fields.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler delegate to call for this ui element.</param>
        void RegisterFieldEnableHandler(string uiid, BoolProviderHandler handler);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field that supports run-time grying/enabling of the fields.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler delegate to call for this ui element.</param>
        void RegisterFieldEnableHandler(string uiid, BoolProviderRecordHandler handler);

        /// <summary>
        /// Registers the handler for a ceratin uiid the tier field that supports run-time grying/enabling of the fields.  Only one handler can be registered per uiid.  The order the handlers are added is the order they will be executed.
        /// </summary>
        /// <param name="uiid">The uiid of the field the the handler was created for.</param>
        /// <param name="handler">An instance of the handler delegate to call for this ui element.</param>
        void RegisterFieldEnableHandler(string uiid, BoolProviderUiidRecordHandler handler);

        #endregion Field enable related

        #region Menu validating related

        /// <summary>
        /// Search ITierHooks for a validating method that is registered with this menu action and call it.
        /// </summary>
        /// <param name="menuAction">Menu action that has been triggered.</param>
        /// <param name="tier">The tier containing the menu.</param>
        /// <param name="newValue">The menu value that has been validated by the higher level validator.</param>
        /// <returns>Returns false if any validation handlers linked to this menu action return false to indicate a validation failure; otherwise true is returned to indicate success.  If there are no validation handlers attached to the specified uiid - this is not considered a failure of the set operation and so returns true, indicating success.</returns>
        bool HandleMenuValidating(uichwm_menuActionId_t menuAction, ITier tier, dsdbm_enable_t newValue);

        /// <summary>
        /// Registers the handler for a ceratin menuId that supports validating events, which receives a value to validate.  Only one handler can be registered per MenuId.  The order the handlers are added is the order they will be executed.
        /// </summary>
        void RegisterMenuValidatingHandler(uichwm_menuActionId_t menuAction, BoolTierValueHandler<dsdbm_enable_t> handler);

        #endregion Menu validating related

        #region Triggered handlers

        /// <summary>
        /// Returns true if the specific triggerId is registered.
        /// </summary>
        /// <param name="triggerId">The triggerId to check.</param>
        /// <returns>true if a trigger function is registered with ITierHooks for this uiid; otherwise false</returns>
        bool HasTriggerHandler(string triggerId);

        /// <summary>
        /// Search ITierHooks for a trigger method that is registered with this triggerId and call it.
        /// </summary>
        /// <param name="triggerId">The triggerId that the handler is attached to by which to locate the handler.</param>
        /// <param name="tier">The tier on which the triggered event has been caused.</param>
        /// <param name="recordNumber">The current record number.</param>
        /// <param name="arguments">Listing of arguments as required by each handler.</param>
        void HandleTrigger(string triggerId, ITier tier, int recordNumber, params object[] arguments);

        /// <summary>
        /// Registers the specific handler based on the given triggerId, given a tier and a record number.
        /// </summary>
        /// <param name="triggerId">The trigger being registered.</param>
        /// <param name="handler">The handler to call when the trigger is set on.</param>
        void RegisterTriggerHandler(string triggerId, TierRecordHandler handler);

        /// <summary>
        /// Registers the specific handler based on the given triggerId, given a provider and a record number.
        /// </summary>
        /// <param name="triggerId">The trigger being registered.</param>
        /// <param name="handler">The handler to call when the trigger is set on.</param>
        void RegisterTriggerHandler(string triggerId, ProviderRecordHandler handler);

        /// <summary>
        /// Registers the specific handler based on the given triggerId.
        /// </summary>
        /// <param name="triggerId">The trigger being registered.</param>
        /// <param name="handler">The handler to call when the trigger is set on.</param>
        void RegisterTriggerHandler<T>(string triggerId, TierValueHandler<T> handler);

        /// <summary>
        /// Registers the specific handler based on the given triggerId, given a tier, a value and a record number.
        /// </summary>
        /// <param name="triggerId">The trigger being registered.</param>
        /// <param name="handler">The handler to call when the trigger is set on.</param>
        void RegisterTriggerHandler<T>(string triggerId, TierValueRecordHandler<T> handler);

        /// <summary>
        /// Registers the specific handler based on the given triggerId, given a tier, a object[] and a record number.
        /// </summary>
        /// <param name="triggerId">The trigger being registered.</param>
        /// <param name="handler">The handler to call when the trigger is set on.</param>
        void RegisterTriggerHandler(string triggerId, TierValueRecordHandler<object[]> handler);

        /// <summary>
        /// Registers the specific handler based on the given triggerId, given a provider, a value and a record number.
        /// </summary>
        /// <param name="triggerId">The trigger being registered.</param>
        /// <param name="handler">The handler to call when the trigger is set on.</param>
        void RegisterTriggerHandler<T>(string triggerId, ProviderValueRecordHandler<T> handler);

        #endregion Triggered handlers

        #region Ui element validation
        /// <summary>
        /// Handles getting the validation string for an enumeration ui element described by the given uiid. Returns null
        /// if the default processing should be performed.
        /// </summary>
        string HandleGetUIValidation(string uiid, IProvider provider);

        /// <summary>
        /// Returns true if the specific get UI validation under the given uiid is registered.
        /// </summary>
        /// <param name="uiid">The uiid to check.</param>
        bool HasGetUIValidationHandler(string uiid);

        /// <summary>
        /// Registers a specific get UI validation string handler for the uiid given.
        /// </summary>
        void RegisterGetUIValidationHandler(string uiid, string value);

        /// <summary>
        /// Registers a specific get UI validation string handler for the uiid given.
        /// </summary>
        void RegisterGetUIValidationHandler(string uiid, TProviderHandler<string> handler);

        #endregion Ui element validation

        #region Ui element width
        /// <summary>
        /// Handles getting the width size for an enumeration ui element described by the given uiid. Returns -1
        /// if the default processing should be performed.
        /// </summary>
        int HandleGetUIWidth(string uiid, IProvider provider, int recordNumber);

        /// <summary>
        /// Returns true if the specific get UI width under the given uiid is registered.
        /// </summary>
        /// <param name="uiid">The uiid to check.</param>
        bool HasGetUIWidthHandler(string uiid);

        /// <summary>
        /// Registers a specific get UI width handler for the uiid given.
        /// </summary>
        void RegisterGetUIWidthHandler(string uiid, TProviderRecordHandler<int> handler);

        /// <summary>
        /// Registers a specific get UI width handler for the uiid given.
        /// </summary>
        void RegisterGetUIWidthHandler(string uiid, TProviderHandler<int> handler);
        
        #endregion Ui element width

        #region Ui element label
        /// <summary>
        /// Handles getting the label string for an enumeration ui element described by the given uiid. Returns null
        /// if the default processing should be performed.
        /// </summary>
        string HandleGetFieldLabel(string uiid, IProvider provider, int recordNumber);

        /// <summary>
        /// Returns true if the specific get UI label under the given uiid is registered.
        /// </summary>
        /// <param name="uiid">The uiid to check.</param>
        bool HasGetFieldLabelHandler(string uiid);

        /// <summary>
        /// Registers a specific get UI label handler for the uiid given.
        /// </summary>
        void RegisterGetFieldLabelHandler(string uiid, TProviderRecordHandler<string> handler);

        #endregion Ui element label

        #region Ui element help
        /// <summary>
        /// Handles getting the help ID for an enumeration ui element described by the given uiid.
        /// </summary>
        int HandleGetHelpId(string uiid, IProvider provider, int recordNumber);

        /// <summary>
        /// Returns true if the specific get field help under the given uiid is registered.
        /// </summary>
        /// <param name="uiid">The uiid to check.</param>
        bool HasGetHelpIdHandler(string uiid);

        /// <summary>
        /// Registers a specific get field help handler for the uiid given.
        /// </summary>
        void RegisterGetHelpIdHandler(string uiid, TProviderRecordHandler<int> handler);

        #endregion Ui element help

        #region Get item configuration

        /// <summary>
        /// Handles getting the item configuration for the given item.
        /// </summary>
        TierItemConfiguration HandleGetItemConfiguration(dsdbm_items_main item);

        /// <summary>
        /// Returns true if the specific get item configuration is registered.
        /// </summary>
        /// <param name="item">The item to check.</param>
        bool HasGetItemConfigurationHandler(dsdbm_items_main item);

        /// <summary>
        /// Registers a specific get item configuration handler for the item given..
        /// </summary>
        void RegisterGetItemConfigurationHandler(dsdbm_items_main item, THandler<TierItemConfiguration> handler);
        #endregion Get item configuration

        #region Field Range

        /// <summary>
        /// If the range handler is registered for the given uiid, will call the handler and returns the field range.
        /// Otherwise returns null to indicate default processing should be performed;
        /// </summary>
        FieldRange HandleGetFieldRange(string uiid, IProvider provider, int recordNumber);

        /// <summary>
        /// Returns true if a handler is registered with the given uiid.
        /// </summary>
        bool HasGetFieldRangeHandler(string uiid);

        /// <summary>
        /// Registers a range handler with the given uiid.
        /// </summary>
        void RegisterGetFieldRangeHandler(string uiid, TProviderHandler<FieldRange> handler);

        /// <summary>
        /// Registers a range handler with the given uiid.
        /// </summary>
        void RegisterGetFieldRangeHandler(string uiid, TProviderRecordHandler<FieldRange> handler);

        #endregion Field Range

        #region Reset field if disabled

        /// <summary>
        /// Reset the given uiid to its default value for all records on the current tier.
        /// </summary>
        void ResetIfDisabled(string uiid, params string[] triggerFields);

        /// <summary>
        /// Reset the given uiid to its default value.
        /// </summary>
        void ResetIfDisabled(string uiid, bool allRecords, params string[] triggerFields);

        /// <summary>
        /// Reset the given uiid to its default value.
        /// </summary>
        void ResetIfDisabled(string uiid, bool allRecords, System.Func<IProvider, int> getRecordNumber, params string[] triggerFields);
        #endregion Reset field if disabled

        /// <summary>
        /// This will handle the final validation for the given tier processing. 
        /// Returns a list of validation results if processing is registered.  Otherwise, returns null.
        /// </summary>
        IEnumerable<ValidationResult> HandleFinalValidation(ITier tier);

        /// <summary>
        /// Registers the handler to be called in final validation processing.
        /// </summary>
        void RegisterFinalValidationHandler(ResultProviderHandler handler);

        /// <summary>
        /// Registers the handler to be called in final validation processing.
        /// </summary>
        void RegisterFinalValidationHandler(ResultsProviderHandler handler);

        /// <summary>
        /// Registers the handler to be called in final validation processing.
        /// </summary>
        void RegisterFinalValidationHandler(ResultTierHandler handler);

        /// <summary>
        /// Registers the handler to be called in final validation processing.
        /// </summary>
        void RegisterFinalValidationHandler(ResultsTierHandler handler);

        /// <summary>
        /// This will handle the pre program validation for the given tier processing. 
        /// Returns a list of validation results if processing is registered.  Otherwise, returns null.
        /// </summary>
        IEnumerable<ValidationResult> HandlePreProgramValidation(ITier tier, IProviderReader<IPartitionReader> radioProvider, IRadioInfo targetRadioInfo);

        /// <summary>
        /// Registers the handler to be called in pre program validation processing.
        /// </summary>
        void RegisterPreProgramValidationHandler(ResultTierRadioInfoHandler handler);

        /// <summary>
        /// Registers the handler to be called in pre program validation processing.
        /// </summary>
        void RegisterPreProgramValidationHandler(ResultTierProviderRadioInfoHandler handler);

        /// <summary>
        /// Returns an enumarable list of required features depedning on the given tier register features and configured settings. Returns null if the handlers are not found.
        /// </summary>
        IEnumerable<IFeature> HandleGetRequiredFeatures(ITier tier);

        /// <summary>
        /// Registers the handler to be called in get required features processing.
        /// </summary>
        void RegisterGetRequiredFeatureHandler(TProviderHandler<IFeature> handler);


        #region Transfer provider
        /// <summary>
        /// Returns if the transfer key has a coresponding pre transfer processing for the given transferKey and a value greater than 0.
        /// </summary>
        /// <param name="transferKey">The transfer key to check.</param>
        /// <returns>False if the key is not found in the coresponding TransferKeysToMaxValueMappings.</returns>
        bool HasPreparePostTransferProcessingHandler(string transferKey);

        /// <summary>
        /// Handle the pre transfer processing for the given transferKey to transfer from a source provider to a destination provider.
        /// Returns if the pre transfer processing cannot be found.
        /// </summary>
        /// <param name="transferKey">The transfer key to handle the prepare post transfer processing for.</param>
        /// <param name="source">The source provider from which to transfer.</param>
        /// <param name="destination">The destination provider to transfer to.</param>
        void HandlePreparePostTransferProcessing(string transferKey, IProvider source, IProvider destination);

        /// <summary>
        /// Registers the handler to be called in prepare post transfer processing.
        /// This handler call will perform processing to ensure there is always some data before the post transfer processing.
        /// </summary>
        void RegisterPreparePostTransferProcessing(TierType sourceTierType, TierType destTierType, ProviderHandler handler);

        /// <summary>
        /// Registers the handler to be called in prepare post transfer processing.
        /// </summary>
        void RegisterPreparePostTransferProcessing(TierType sourceTierType, TierType destTierType, ProviderProviderHandler handler);

        /// <summary>
        /// Returns if the transfer key has a coresponding post transfer processing for the given transferKey and a value greater than 0.
        /// </summary>
        /// <param name="transferKey">The transfer key to check.</param>
        /// <returns>False if the key is not found in the coresponding TransferKeysToMaxValueMappings.</returns>
        bool HasPostTransferProcessingHandler(string transferKey);

        /// <summary>
        /// Handle the post transfer processing for the given transferKey and tier.
        /// Returns if the post transfer processing cannot be found.
        /// </summary>
        /// <param name="transferKey">The transfer key to handle the post transfer processing for.</param>
        /// <param name="source">The source provider from which to transfer.</param>
        /// <param name="destination">The destination provider to transfer to.</param>
        void HandlePostTransferProcessing(string transferKey, IProvider source, IProvider destination);

        /// <summary>
        /// Registers the handler to be called in post transfer processing.
        /// </summary>
        void RegisterPostTransferProcessing(TierType sourceTierType, TierType destTierType, ProviderHandler handler);

        /// <summary>
        /// Registers the handler to be called in post transfer processing.
        /// </summary>
        void RegisterPostTransferProcessing(TierType sourceTierType, TierType destTierType, ProviderProviderHandler handler);

        #endregion Transfer provider

        #region Post and pre read/write processing
        /// <summary>
        /// Handles clean up after post a read for tier.
        /// </summary>
        void HandlePostReadProcessing(ITier tier, Types.Handlers.OrderDependentHandlers extraHandlers);

        /// <summary>
        /// Registers the handler for post read, with dependencies for processing ordering.
        /// </summary>
        void RegisterPostReadProcessing(Types.Handlers.IRunableMethodId method, params Types.Handlers.IMethodId[] dependencies);

        /// <summary>
        /// Handles necessary steps before a write for tier.
        /// </summary>
        void HandlePreWriteProcessing(ITier tier, Types.Handlers.OrderDependentHandlers extraHandlers);
        
        /// <summary>
        /// Registers the handler for pre write, with dependencies for processing ordering.
        /// </summary>
        void RegisterPreWriteProcessing(Types.Handlers.IRunableMethodId method, params Types.Handlers.IMethodId[] dependencies);

        #endregion Post and pre read/write processing

        #region Compatibility handling

        /// <summary>
        /// Handles the backwards or forwards compatibility processing needed if compatibility is registered.
        /// Returns false if unregistered; otherwise true if processed successfully; false otherwise
        /// </summary>
        bool HandleCompatibility(ITier tier, IProvider sourceProvider, IProvider destinationProvider);

        /// <summary>
        /// Registers the handler to handle forwards compatibility for the given tierType to a version version.
        /// </summary>
        void RegisterForwardsCompatibility(TierType tierType, int toVersion, TierProviderProviderHandler handler);

        /// <summary>
        /// Registers the handler to handle forwards compatibility for the given tierType to a version version.
        /// </summary>
        void RegisterForwardsCompatibility(TierType tierType, int toVersion, ProviderProviderHandler handler);

        /// <summary>
        /// Registers the handler to handle forwards compatibility for the given tierType to a version version.
        /// </summary>
        void RegisterForwardsCompatibility(TierType tierType, int toVersion, ProviderHandler handler);

        /// <summary>
        /// Registers the handler to handle backwards compatibility for the given tierType to a version version.
        /// </summary>
        void RegisterBackwardsCompatibility(TierType tierType, int toVersion, BoolTierHandler handler);

        /// <summary>
        /// Registers the handler to handle backwards compatibility for the given tierType to a version version.
        /// </summary>
        void RegisterBackwardsCompatibility(TierType tierType, int toVersion, BoolProviderProviderHandler handler);

        /// <summary>
        /// Registers the handler to handle backwards compatibility for the given tierType to a version version.
        /// </summary>
        void RegisterBackwardsCompatibility(TierType tierType, int toVersion, BoolTierProviderProviderHandler handler);

        /// <summary>
        /// Registers the handler to handle backwards compatibility for the given tierType to a version version.
        /// </summary>
        void RegisterBackwardsCompatibility(TierType tierType, int toVersion, BoolProviderHandler handler);

        /// <summary>
        /// Registers the handler to handle backwards compatibility for the given tierType to a version version.
        /// </summary>
        void RegisterBackwardsCompatibility(TierType tierType, int toVersion, ProviderProviderHandler handler);

        /// <summary>
        /// Registers the handler to handle backwards compatibility for the given tierType to a version version.
        /// </summary>
        void RegisterBackwardsCompatibilityDestination(TierType tierType, int toVersion, BoolProviderHandler handler);

        #endregion Compatibility handling
    }
}
