namespace Tiers.Common
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Garteno.DataSchema;
	using Garteno.Utilities;
	using Garteno.XpaPublicInterface;
	using Types;
	using Types.Handlers;
	using IRadioInfo = Types.IRadioInfo;

	/// <summary>
	/// Tier hooks provides registration and evaluation functions to assist customisation of Tier behaviour.
	/// </summary>
	public class TierHooks : ITierHooks
	{
		/// <summary>
		/// Initialises a new instance of the <see cref="TierHooks" /> class.
		/// </summary>
		/// <param name="tierType">The <see cref="TierType"/> these hooks belong to.</param>
		public TierHooks(TierType tierType)
			: this(tierType, TierType.Unknown)
		{ }

		#region Add Record Hooks
		/// <summary>
		/// One handler per main item. Lookups use the ids from the main partition.
		/// </summary>
		private readonly Dictionary<dsdbm_items_main, BoolProviderRecordHandler> _addRecordHandlers = new Dictionary<dsdbm_items_main, BoolProviderRecordHandler>();
		/// <summary>
		/// Kept apart from the main-item table because head ids are a separate enum.
		/// </summary>
		private readonly Dictionary<dsdbm_items_head, BoolProviderRecordHandler> _addRecordHandlersHead = new Dictionary<dsdbm_items_head, BoolProviderRecordHandler>();
		#endregion

		#region PostAdd Hooks
		/// <summary>
		/// Dictionary containing a gridId to a list of <see cref="TierHandler"/>s for the gridId.
		/// </summary>
		private readonly Dictionary<string, List<TierHandler>> _postAddProcessingHandlers = new Dictionary<string, List<TierHandler>>();
		#endregion

		#region PostInsert Hooks
		/// <summary>
		/// Dictionary containing a gridId to a list of <see cref="TierRecordHandler"/>s for the gridId.
		/// </summary>
		private readonly Dictionary<string, List<TierRecordHandler>> _postInsertProcessingHandlers = new Dictionary<string, List<TierRecordHandler>>();
		#endregion

		#region PostPaste Hooks
		/// <summary>
		/// Dictionary containing a gridId to a list of <see cref="TierHandler"/>s for the gridId for paste operations., 
		/// </summary>
		private readonly Dictionary<string, List<TierHandler>> _postPasteProcessingHandlers = new Dictionary<string, List<TierHandler>>();
		#endregion

		#region VisibleColumns Hook
		/// <summary>
		/// Keyed first by tier type, then by grid id, to a list of uiids.
		/// </summary>
		private readonly Dictionary<TierType, Dictionary<string, IEnumerable<string>>> _columnVisibilityStateHandlers = new Dictionary<TierType, Dictionary<string, IEnumerable<string>>>();
		#endregion

		#region PostDelete Hooks
		/// <summary>
		/// Dictionary containing a gridId to a list of <see cref="ProviderHandler"/>s for the gridId.
		/// </summary>
		private readonly Dictionary<string, List<ProviderHandler>> _postDeleteProcessingHandlers = new Dictionary<string, List<ProviderHandler>>();
		#endregion

		#region Delete Hooks
		/// <summary>
		/// Many handlers per item, all of which must return true for the delete to go ahead.
		/// </summary>
		private readonly Dictionary<dsdbm_items_main, List<BoolTierRecordHandler>> _validateDeleteRecordsHandlers = new Dictionary<dsdbm_items_main, List<BoolTierRecordHandler>>();
		private readonly Dictionary<dsdbm_items_head, List<BoolProviderRecordHandler>> _validateDeleteRecordsHandlersHead = new Dictionary<dsdbm_items_head, List<BoolProviderRecordHandler>>();
		#endregion

		#region GetRelationships Hooks
		private readonly Dictionary<string, RelationshipProviderRecordHandler> _getRelationshipsByUiidHandlers = new Dictionary<string, RelationshipProviderRecordHandler>();
		#endregion

		#region ModifyComboItems Hooks
		private readonly Dictionary<string, ProviderRecordComboItemsHandler> _modifyComboItemsByUiidHandlers = new Dictionary<string, ProviderRecordComboItemsHandler>();
		#endregion

		#region FormValidate Hooks
		private readonly Dictionary<string, List<BoolTierFormValidationTypeHandler>> _formValidationByFormNameHandlers = new Dictionary<string, List<BoolTierFormValidationTypeHandler>>();
		#endregion

		#region FieldValidated Hooks
		private readonly Dictionary<string, List<FieldValidatedHandler>> _fieldValidatedHandlers = new Dictionary<string, List<FieldValidatedHandler>>();
		#endregion

		#region FieldValidating Hooks
		private readonly Dictionary<string, List<FieldValidatingHandler>> _fieldValidatingHandlers = new Dictionary<string, List<FieldValidatingHandler>>();
		#endregion

		#region FieldEnable Hooks
		/// <summary>
		/// Exactly one enable rule per uiid.
		/// </summary>
		private readonly Dictionary<string, BoolTierRecordHandler> _fieldEnableHandlers = new Dictionary<string, BoolTierRecordHandler>();
		#endregion

		#region MenuValidating Hooks
		private readonly Dictionary<uichwm_menuActionId_t, BoolTierValueHandler<dsdbm_enable_t>> _menuValidatingHandlers = new Dictionary<uichwm_menuActionId_t, BoolTierValueHandler<dsdbm_enable_t>>();
		#endregion

		#region Trigger Hooks
		private readonly Dictionary<string, TriggerHandler> _triggerHandlers = new Dictionary<string, TriggerHandler>();
		#endregion

		#region UiId Hooks
		private readonly Dictionary<string, TProviderHandler<string>> _getUIValidationHandlers = new Dictionary<string, TProviderHandler<string>>();
		#endregion

		#region Field Appearance Hooks
		private readonly Dictionary<string, TProviderRecordHandler<int>> _getUIWidthHandlers = new Dictionary<string, TProviderRecordHandler<int>>();
		#endregion
		private readonly Dictionary<string, TProviderRecordHandler<string>> _getFieldLabelHandlers = new Dictionary<string, TProviderRecordHandler<string>>();
		#region Help Id Hooks

		private readonly Dictionary<string, TProviderRecordHandler<int>> _getHelpIdHandlers = new Dictionary<string, TProviderRecordHandler<int>>();
		#endregion

		#region Item Configuration Hooks
		private readonly Dictionary<dsdbm_items_main, THandler<TierItemConfiguration>> _getItemConfigurationHandlers = new Dictionary<dsdbm_items_main, THandler<TierItemConfiguration>>();
		#endregion

		#region FieldRange Hooks
		private readonly Dictionary<string, TProviderRecordHandler<FieldRange>> _getFieldRangeHandlers = new Dictionary<string, TProviderRecordHandler<FieldRange>>();
		#endregion

		#region Final Validation Hooks
		/// <summary>
		/// Runs in registration order, and a cancelled result stops later handlers.
		/// </summary>
		private readonly List<ResultsTierHandler> _finalValidationHandlers = new List<ResultsTierHandler>();
		#endregion

		#region Pre Program Validation Hooks
		private readonly List<ResultTierProviderRadioInfoHandler> _preProgramValidationHandlers = new List<ResultTierProviderRadioInfoHandler>();
		#endregion

		#region Required Features Hooks
		private readonly List<TProviderHandler<IFeature>> _getRequiredFeatureHandlers = new List<TProviderHandler<IFeature>>();
		#endregion

		#region Post Transfer Hooks
		private readonly Dictionary<string, List<ProviderProviderHandler>> _preparePostTransferProcessingHandlers = new Dictionary<string, List<ProviderProviderHandler>>();
		#endregion

		#region Post Transfer Hooks
		private readonly Dictionary<string, List<ProviderProviderHandler>> _postTransferProcessingHandlers = new Dictionary<string, List<ProviderProviderHandler>>();
		#endregion

		#region Post Read  Hooks
		/// <summary>
		/// Ordering between these handlers comes from the declared dependencies, not from the order
		/// they were registered.
		/// </summary>
		private readonly OrderDependentHandlers _postReadProcessingHandlers = new OrderDependentHandlers();
		#endregion

		#region Pre Write Hooks
		private readonly OrderDependentHandlers _preWriteProcessingHandlers = new OrderDependentHandlers();
		#endregion

		#region Backwards Compatibility Hooks
		/// <summary>
		/// Each entry is a version paired with a handler; the list stays in registration order.
		/// </summary>
		private readonly Dictionary<TierType, List<Tuple<int, BoolTierProviderProviderHandler>>> _forwardsCompatibilityHandlers = new Dictionary<TierType, List<Tuple<int, BoolTierProviderProviderHandler>>>();
		private readonly Dictionary<TierType, List<Tuple<int, BoolTierProviderProviderHandler>>> _backwardsCompatibilityHandlers = new Dictionary<TierType, List<Tuple<int, BoolTierProviderProviderHandler>>>();
		#endregion

		/// <summary>
		/// Initialises a new instance of the <see cref="TierHooks" /> class.
		/// </summary>
		/// <param name="tierType">The <see cref="TierType"/> these hooks belong to.</param>
		public TierHooks(TierType tierType, TierType providerTierType)
		{
			// Compatibility registrations are filtered against this value.
			TierType = tierType;
			ProviderTierType = providerTierType;
		}

		/// <summary>
		/// Gets the <see cref="TierType"/> these hooks belong to.
		/// </summary>
		public TierType TierType { get; }

		/// <summary>
		/// Gets the tier provider type, if there is one.
		/// </summary>
		public TierType ProviderTierType { get; }

		/// <summary>
		/// Set up the default behaviour
		/// </summary>
		public void AddFeatureModule(IFeatureModule featureModule)
		{
			// The module registers its hooks against this instance, so registrations outside its
			// tier category are dropped during compatibility registration.
			featureModule.Initialize(this);
		}

		/// <summary>
		/// Runs all the method for adding a record for the item, ensuring the correct type.
		/// If no method is registered, or the item is not supported, return null.
		/// </summary>
		public bool? ProcessAddRecordIfPresent(IDbItem item, IProvider provider, int recordCount)
		{
			// The partition flag decides which enum ItemId is cast to. Head and main items have
			// separate handler tables, so the same numeric id can mean different items.
			if (item.IsHeadPartition)
			{
				if (HasAddRecordHandler((dsdbm_items_head)item.ItemId))
				{
					return HandleAddRecord((dsdbm_items_head)item.ItemId, provider, recordCount);
				}
			}
			else
			{
				if (HasAddRecordHandler((dsdbm_items_main)item.ItemId))
				{
					return HandleAddRecord((dsdbm_items_main)item.ItemId, provider, recordCount);
				}
			}

			// Null means no handler exists, which callers can tell apart from a handler returning
			// false.
			return null;
		}

		#region Create Record
		/// <summary>
		/// Registers a create record handler.
		/// </summary>
		public void RegisterAddRecordHandler(dsdbm_items_main item)
		{
			// With no handler given, adding is always allowed. Registration still marks the item
			// as having an add handler.
			RegisterAddRecordHandler(item, new BoolProviderRecordHandler((provider, recordNumber) => true));
		}

		/// <summary>
		/// Registers a create record handler.
		/// </summary>
		public void RegisterAddRecordHandler(dsdbm_items_main item, BoolProviderHandler handler)
		{
			// The record count is dropped for handlers that only need the provider.
			RegisterAddRecordHandler(item, new BoolProviderRecordHandler((provider, recordNumber) => handler(provider)));
		}

		/// <summary>
		/// Registers a create record handler.
		/// </summary>
		public void RegisterAddRecordHandler(dsdbm_items_main item, BoolProviderValueHandler<dsdbm_items_main> handler)
		{
			// The item is captured at registration, so the handler learns which item it was
			// registered for.
			RegisterAddRecordHandler(item, new BoolProviderRecordHandler((provider, recordNumber) => handler(provider, item)));
		}

		/// <summary>
		/// Registers a create record handler.
		/// </summary>
		public void RegisterAddRecordHandler(dsdbm_items_main item, BoolProviderRecordHandler handler)
		{
			// Only one add handler per item is allowed: Dictionary.Add throws ArgumentException on
			// a second registration.
			_addRecordHandlers.Add(item, handler);
		}

		/// <summary>
		/// Returns true if there is a registered create record handler.
		/// </summary>
		public bool HasAddRecordHandler(dsdbm_items_main item)
		{
			return _addRecordHandlers.ContainsKey(item);
		}

		/// <summary>
		/// Runs the registered create record handler.
		/// </summary>
		public bool HandleAddRecord(dsdbm_items_main item, IProvider provider, int recordCount)
		{
			// The item must have been registered, or the indexer throws. ProcessAddRecordIfPresent
			// checks this first.
			return _addRecordHandlers[item](provider, recordCount);
		}

		/// <summary>
		/// Registers a create record handler.
		/// </summary>
		public void RegisterAddRecordHandler(dsdbm_items_head item)
		{
			RegisterAddRecordHandler(item, (provider, recordNumber) => true);
		}

		/// <summary>
		/// Registers a create record handler.
		/// </summary>
		public void RegisterAddRecordHandler(dsdbm_items_head item, BoolProviderRecordHandler handler)
		{
			// Head items follow the same one-handler rule, in a separate table from main items.
			_addRecordHandlersHead.Add(item, handler);
		}

		/// <summary>
		/// Returns true if there is a registered create record handler.
		/// </summary>
		public bool HasAddRecordHandler(dsdbm_items_head item)
		{
			return _addRecordHandlersHead.ContainsKey(item);
		}

		/// <summary>
		/// Runs the registered create record handler.
		/// </summary>
		public bool HandleAddRecord(dsdbm_items_head item, IProvider provider, int recordCount)
		{
			return _addRecordHandlersHead[item](provider, recordCount);
		}
		#endregion Create Record

		#region PostAdd
		/// <summary>
		/// Runs all registered post add processing handlers for the required <see cref="DataGridView"/>.
		/// </summary>
		/// <param name="gridId">The <see cref="DataGridView"/> owning the row which has been selected or added.</param>
		/// <param name="tier">The tier upon which to run post add actions.</param>
		public void HandlePostAddProcessing(string gridId, ITier tier)
		{
			// Post-add handlers run with UI updates suppressed. Any handler registered with
			// requiresUIUpdate re-enables updates only for its own call.
			RunAllHandlersWithNoUIUpdates(tier.CurrentProvider, _postAddProcessingHandlers, gridId, handler =>
			{
				handler(tier);
			});
		}

		/// <summary>
		/// Returns true if there are any post add processing handlers for the gridId.
		/// </summary>
		public bool HasPostAddProcessingHandler(string gridId)
		{
			return _postAddProcessingHandlers.ContainsKey(gridId);
		}

		/// <summary>
		/// Registers a provider post add processing handlers.
		/// </summary>
		public void RegisterPostAddProcessingHandler(string gridId, ProviderHandler handler, bool requiresUIUpdate = false)
		{
			// The tier is resolved to its current provider when the handler runs, not at
			// registration.
			RegisterPostAddProcessingHandler(gridId, tier => handler(tier.CurrentProvider), requiresUIUpdate);
		}

		/// <summary>
		/// Registers a post add processing handlers.
		/// </summary>
		public void RegisterPostAddProcessingHandler(string gridId, TierHandler handler, bool requiresUIUpdate = false)
		{
			// The UI-update choice is fixed at registration, inside the stored wrapper.
			AddHandler(_postAddProcessingHandlers, gridId, tier =>
			{
				RunWithUIUpdateIfRequired(tier, handler, requiresUIUpdate);
			});
		}

		/// <summary>
		/// Invokes a give tier handler that takes an argument of type <see cref="ITier"/> while indicating whether the handler 
		/// should be run in the context of a UI update.
		/// </summary>
		/// <param name="tier">The tier to be passed to the handler.</param>
		/// <param name="handler">The handler to be run.</param>
		/// <param name="requiresUIUpdate">A flag indicating whether the handler should be run in the context of a UI update.</param>
		private void RunWithUIUpdateIfRequired(ITier tier, TierHandler handler, bool requiresUIUpdate)
		{
			if (requiresUIUpdate)
			{
				// The handler is wrapped in RunWithUIUpdate inside the batch, which otherwise runs
				// without UI updates.
				tier.CurrentProvider.RunWithUIUpdate(() =>
				{
					handler(tier);
				});
			}
			else
			{
				handler(tier);
			}
		}
		#endregion PostAdd

		#region PostInsert
		/// <summary>
		/// Runs all registered post insert processing handlers for the required <see cref="DataGridView"/>.
		/// </summary>
		/// <param name="gridId">The <see cref="DataGridView"/> owning the row which has been selected or added.</param>
		/// <param name="tier">The tier upon which to run post insert actions.</param>
		public void HandlePostInsertProcessing(string gridId, ITier tier, int recordNumber)
		{
			// Every handler for the grid gets the same inserted record number. The grid must have
			// handlers, or the lookup throws.
			RunAllHandlersWithNoUIUpdates(tier.CurrentProvider, _postInsertProcessingHandlers, gridId, handler
				=> handler(tier, recordNumber));
		}

		/// <summary>
		/// Returns true if there are any post insert processing handlers for the gridId.
		/// </summary>
		public bool HasPostInsertProcessingHandler(string gridId)
		{
			return _postInsertProcessingHandlers.ContainsKey(gridId);
		}

		/// <summary>
		/// Registers a post insert processing handlers.
		/// </summary>
		public void RegisterPostInsertProcessingHandler(string gridId, TierRecordHandler handler)
		{
			AddHandler(_postInsertProcessingHandlers, gridId, handler);
		}
		#endregion PostInsert

		#region PostPaste
		/// <summary>
		/// Runs all registered post paste processing handlers for the required <see cref="DataGridView"/>.
		/// </summary>
		/// <param name="gridId">The <see cref="DataGridView"/> owning the row which has been selected or pasted.</param>
		/// <param name="tier">The tier upon which to run post paste actions.</param>
		public void HandlePostPasteProcessing(string gridId, ITier tier)
		{
			// The grid id must have registered handlers, or the lookup throws; check
			// HasPostPasteProcessingHandler first.
			RunAllHandlersWithNoUIUpdates(tier.CurrentProvider, _postPasteProcessingHandlers, gridId, handler
				=> handler(tier));
		}

		/// <summary>
		/// Returns true if there are any post paste processing handlers for the gridId.
		/// </summary>
		public bool HasPostPasteProcessingHandler(string gridId)
		{
			return _postPasteProcessingHandlers.ContainsKey(gridId);
		}

		/// <summary>
		/// Registers a post paste processing handlers.
		/// </summary>
		public void RegisterPostPasteProcessingHandler(string gridId, TierHandler handler)
		{
			AddHandler(_postPasteProcessingHandlers, gridId, handler);
		}
		#endregion PostPaste

		#region Columns When Disabled
		/// <summary>
		/// Returns a table containing the desired visibility settings of columns within a grid.
		/// The key is a fields UIID and the value is the setting to which it should be applied.
		/// Fields should not be listed if there is no need to force a visibility setting.
		/// </summary>
		public IEnumerable<string> HandleHiddenColumnsWhenDisabledProcessing(TierType type, string gridId)
		{
			// The tier type must already be registered, or the outer indexer throws. A registered
			// type with an unlisted grid gives an empty list, not an error.
			if (_columnVisibilityStateHandlers[type].ContainsKey(gridId))
			{
				return _columnVisibilityStateHandlers[type][gridId];
			}

			return Enumerable.Empty<string>();
		}

		/// <summary>
		/// Returns true if the specified tier has hidden columns predefined.
		/// </summary>
		public bool HasHiddenColumnsWhenDisabledProcessingHandler(TierType type, string gridId)
		{
			return _columnVisibilityStateHandlers.ContainsKey(type);
		}

		/// <summary>
		/// Registers a table containing the desired visibility settings of columns within a grid.
		/// The key is a fields UIID and the value is the setting to which it should be applied.
		/// Fields should not be listed if there is no need to force a visibility setting.
		/// </summary>
		public void RegisterHiddenColumnsWhenDisabled(TierType type, string gridId, IEnumerable<string> uiidList)
		{
			if (_columnVisibilityStateHandlers.ContainsKey(type))
			{
				// Each grid may be listed only once per tier type: Dictionary.Add throws on a
				// duplicate grid id.
				_columnVisibilityStateHandlers[type].Add(gridId, uiidList);
			}
			else
			{
				_columnVisibilityStateHandlers.Add(type, new Dictionary<string, IEnumerable<string>>{  { gridId, uiidList } });
			}
		}
		#endregion Columns When Disabled

		#region PostDelete
		/// <summary>
		/// Runs all registered post delete processing handlers for the required <see cref="DataGridView"/>.
		/// </summary>
		/// <param name="gridId">The <see cref="DataGridView"/> of a row being deleted.</param>
		/// <param name="provider">The provider upon which to run post delete actions.</param>
		public void HandlePostDeleteProcessing(string gridId, IProvider provider)
		{
			// Post-delete handlers run with UI updates active, unlike post-add, insert and paste.
			RunAllHandlers(_postDeleteProcessingHandlers, gridId, handler
				=> handler(provider));
		}

		/// <summary>
		/// Returns true if there are any post delete processing handlers for the gridId.
		/// </summary>
		public bool HasPostDeleteProcessingHandler(string gridId)
		{
			return _postDeleteProcessingHandlers.ContainsKey(gridId);
		}

		/// <summary>
		/// Registers a post delete processing handlers.
		/// </summary>
		public void RegisterPostDeleteProcessingHandler(string gridId, ProviderHandler handler)
		{
			AddHandler(_postDeleteProcessingHandlers, gridId, handler);
		}
		#endregion PostDelete

		#region DeleteRecord
		/// <summary>
		/// Runs all the method for deleting a record for the item, ensuring the correct type.
		/// If no method is registered, or the item is not supported, return null.
		/// </summary>
		public bool? ProcessDeleteRecordIfPresent(IDbItem item, ITier tier, int recordCount)
		{
			// Head and main items are looked up in separate tables, chosen by the item's partition
			// flag.
			if (item.IsHeadPartition)
			{
				if (HasDeleteRecordHandler((dsdbm_items_head)item.ItemId))
				{
					return HandleDeleteRecord((dsdbm_items_head)item.ItemId, tier, recordCount);
				}
			}
			else
			{
				if (HasDeleteRecordHandler((dsdbm_items_main)item.ItemId))
				{
					return HandleDeleteRecord((dsdbm_items_main)item.ItemId, tier, recordCount);
				}
			}

			// Null means no delete handler exists, so the delete proceeds on the caller's default
			// rule.
			return null;
		}

		/// <summary>
		/// Returns true if there is a registered delete record handler.
		/// </summary>
		public bool HasDeleteRecordHandler(dsdbm_items_main item)
		{
			return _validateDeleteRecordsHandlers.ContainsKey(item);
		}

		/// <summary>
		/// Runs the registered delete record handlers.
		/// </summary>
		/// <param name="item">The itemId of the item to be deleted.</param>
		/// <param name="tier">The tier containing the record to be deleted.</param>
		/// <param name="recordNumber">The record number to be deleted.</param>
		/// <returns>False to abort the delete; otherwise true.</returns>
		public bool HandleDeleteRecord(dsdbm_items_main item, ITier tier, int recordNumber)
		{
			// Handlers run in order, and the first false aborts the delete without running the
			// rest.
			return RunAllHandlers(_validateDeleteRecordsHandlers, item, handler
				=> handler(tier, recordNumber));
		}

		/// <summary>
		/// Registers a delete record handler.
		/// </summary>
		public void RegisterDeleteRecordHandler(dsdbm_items_main item)
		{
			// A handler that always allows the delete, used only to mark the item as having delete
			// handling.
			RegisterDeleteRecordHandler(item, new BoolTierRecordHandler((tier, recordNumber) => true));
		}

		/// <summary>
		/// Registers a delete record handler.
		/// </summary>
		public void RegisterDeleteRecordHandler(dsdbm_items_main item, ProviderRecordHandler handler)
		{
			RegisterDeleteRecordHandler(item, (tier, recordNumber) =>
			{
				handler(tier.CurrentProvider, recordNumber);
				// Action-style handlers cannot veto: the wrapper always lets the delete continue.
				return true;
			});
		}

		/// <summary>
		/// Registers a delete record handler.
		/// </summary>
		public void RegisterDeleteRecordHandler(dsdbm_items_main item, TierRecordHandler handler)
		{
			RegisterDeleteRecordHandler(item, (tier, recordNumber) =>
			{
				handler(tier, recordNumber);
				return true;
			});
		}

		/// <summary>
		/// Registers a delete record handler.
		/// </summary>
		public void RegisterDeleteRecordHandler(dsdbm_items_main item, BoolProviderRecordHandler handler)
		{
			RegisterDeleteRecordHandler(item, (tier, recordNumber) => handler(tier.CurrentProvider, recordNumber));
		}

		/// <summary>
		/// Registers a delete record handler.
		/// </summary>
		public void RegisterDeleteRecordHandler(dsdbm_items_main item, BoolProviderHandler handler)
		{
			RegisterDeleteRecordHandler(item, (tier, recordNumber) => handler(tier.CurrentProvider));
		}

		/// <summary>
		/// Registers a delete record handler.
		/// </summary>
		public void RegisterDeleteRecordHandler(dsdbm_items_main item, BoolTierRecordHandler handler)
		{
			AddHandler(_validateDeleteRecordsHandlers, item, handler);
		}

		/// <summary>
		/// Returns true if there is a registered delete record handler.
		/// </summary>
		public bool HasDeleteRecordHandler(dsdbm_items_head item)
		{
			return _validateDeleteRecordsHandlersHead.ContainsKey(item);
		}

		/// <summary>
		/// Runs the registered delete record handlers.
		/// </summary>
		/// <param name="item">The itemId of the item to be deleted.</param>
		/// <param name="tier">The tier containing the record to be deleted.</param>
		/// <param name="recordNumber">The record number to be deleted.</param>
		/// <returns>False to abort the delete; otherwise true.</returns>
		public bool HandleDeleteRecord(dsdbm_items_head item, ITier tier, int recordNumber)
		{
			// Head handlers take the tier's current provider instead of the tier.
			return RunAllHandlers(_validateDeleteRecordsHandlersHead, item, handler
				=> handler(tier.CurrentProvider, recordNumber));
		}

		/// <summary>
		/// Registers a delete record handler.
		/// </summary>
		public void RegisterDeleteRecordHandler(dsdbm_items_head item)
		{
			RegisterDeleteRecordHandler(item, (provider, recordNumber) => true);
		}

		/// <summary>
		/// Registers a delete record handler.
		/// </summary>
		public void RegisterDeleteRecordHandler(dsdbm_items_head item, BoolProviderRecordHandler handler)
		{
			AddHandler(_validateDeleteRecordsHandlersHead, item, handler);
		}
		#endregion DeleteRecord

		#region GetRelationshipsByUiid
		/// <summary>
		/// Runs the registered get relationship handler.
		/// </summary>
		public IForeignKeyRelationship HandleGetRelationshipsByUiid(string foreignKeyUiid, int foreignKeyRecordNumber, IProvider provider)
		{
			// Only one relationship handler per uiid is allowed. The uiid must be registered, or
			// the indexer throws.
			return _getRelationshipsByUiidHandlers[foreignKeyUiid](provider, foreignKeyRecordNumber);
		}

		/// <summary>
		/// Returns true if there is a registered get relationship handler.
		/// </summary>
		public bool HasGetRelationshipsByUiidHandler(string foreignKeyUiid)
		{
			return _getRelationshipsByUiidHandlers.ContainsKey(foreignKeyUiid);
		}

		/// <summary>
		/// Registers a get relationship handler.
		/// </summary>
		public void RegisterGetRelationshipsByUiidHandler(string foreignKeyUiid, RelationshipUiidHandler handler)
		{
			// Neither the provider nor the record is passed to the handler, only the captured
			// uiid.
			RegisterGetRelationshipsByUiidHandler(foreignKeyUiid, (tier, recordNumber) => handler(foreignKeyUiid));
		}

		/// <summary>
		/// Registers a get relationship handler.
		/// </summary>
		public void RegisterGetRelationshipsByUiidHandler(string foreignKeyUiid, RelationshipRecordHandler handler)
		{
			RegisterGetRelationshipsByUiidHandler(foreignKeyUiid, (tier, recordNumber) => handler(recordNumber));
		}

		/// <summary>
		/// Registers a relationship record handler.
		/// </summary>
		public void RegisterGetRelationshipsByUiidHandler(string foreignKeyUiid, RelationshipProviderUiidRecordHandler handler)
		{
			RegisterGetRelationshipsByUiidHandler(foreignKeyUiid, (provider, recordNumber) => handler(provider, foreignKeyUiid, recordNumber));
		}

		/// <summary>
		/// Registers a relationship record handler.
		/// </summary>
		public void RegisterGetRelationshipsByUiidHandler(string foreignKeyUiid, RelationshipProviderRecordHandler handler)
		{
			// A second registration for the same uiid throws ArgumentException.
			_getRelationshipsByUiidHandlers.Add(foreignKeyUiid, handler);
		}
		#endregion GetForeignKeyByUiid

		#region ModifyComboItemsByUiid
		/// <summary>
		/// Runs the registered modify combo items handler.
		/// </summary>
		public void HandleModifyComboItemsByUiid(IProvider provider, string uiid, int foreignKeyRecordNumber, ComboItems comboItems)
		{
			// The handler edits the combo items in place and returns nothing. The uiid must be
			// registered.
			_modifyComboItemsByUiidHandlers[uiid](provider, foreignKeyRecordNumber, comboItems);
		}

		/// <summary>
		/// Returns true if there is a registered modify combo items handler.
		/// </summary>
		public bool HasModifyComboItemsByUiidHandler(string uiid)
		{
			return _modifyComboItemsByUiidHandlers.ContainsKey(uiid);
		}

		/// <summary>
		/// Registers a modify combo items handler.
		/// </summary>
		public void RegisterModifyComboItemsByUiidHandler(string uiid, ProviderUiidRecordComboItemsHandler handler)
		{
			// The uiid is captured so one handler can serve several fields.
			_modifyComboItemsByUiidHandlers.Add(uiid, (provider, recordNumber, comboItems) => { handler(provider, uiid, recordNumber, comboItems); });
		}

		/// <summary>
		/// Registers a modify combo items handler.
		/// </summary>
		public void RegisterModifyComboItemsByUiidHandler(string uiid, ProviderRecordComboItemsHandler handler)
		{
			// One handler per uiid; a duplicate throws ArgumentException.
			_modifyComboItemsByUiidHandlers.Add(uiid, handler);
		}

		/// <summary>
		/// Registers a modify combo items handler.
		/// </summary>
		public void RegisterModifyComboItemsByUiidHandler(string uiid, ProviderComboItemsHandler handler)
		{
			RegisterModifyComboItemsByUiidHandler(uiid, (provider, recordNumber, comboItems) => { handler(provider, comboItems); });
		}

		/// <summary>
		/// Registers a modify combo items handler.
		/// </summary>
		public void RegisterModifyComboItemsByUiidHandler(string uiid, ComboItemsHandler handler)
		{
			RegisterModifyComboItemsByUiidHandler(uiid, (tier, recordNumber, comboItems) => { handler(comboItems); });
		}
		#endregion ModifyComboItemsByUiid

		#region FormValidation Hooks
		/// <summary>
		/// Runs the registered form validation handler.
		/// </summary>
		public bool HandleFormValidation(string formName, ITier tier, FormValidationType validateType)
		{
			// All form validators run in order, and the first false fails the form. The form name
			// must have handlers, or the lookup throws.
			return RunAllHandlers(_formValidationByFormNameHandlers, formName, handler => handler(tier, validateType));
		}

		/// <summary>
		/// Returns true if there is a registered form validation handler.
		/// </summary>
		public bool HasFormValidationHandler(string formName)
		{
			return _formValidationByFormNameHandlers.ContainsKey(formName);
		}

		/// <summary>
		/// Registers a form validation handler.
		/// </summary>
		public void RegisterFormValidationHandler(string formName, ProviderHandler handler)
		{
			RegisterFormValidationHandler(formName, (tier, validationType) =>
			{
				handler(tier.CurrentProvider);
				// Action-style validators always pass, so they can only react to validation, not
				// block it.
				return true;
			});
		}

		/// <summary>
		/// Registers a form validation handler.
		/// </summary>
		public void RegisterFormValidationHandler(string formName, TierHandler handler)
		{
			RegisterFormValidationHandler(formName, (tier, validationType) =>
			{
				handler(tier);
				return true;
			});
		}

		/// <summary>
		/// Registers a form validation handler.
		/// </summary>
		public void RegisterFormValidationHandler(string formName, TierFormValidationTypeHandler handler)
		{
			RegisterFormValidationHandler(formName, (tier, validationType) =>
			{
				handler(tier, validationType);
				return true;
			});
		}

		/// <summary>
		/// Registers a form validation handler.
		/// </summary>
		public void RegisterFormValidationHandler(string formName, BoolProviderHandler handler)
		{
			RegisterFormValidationHandler(formName, (tier, validationType) => handler(tier.CurrentProvider));
		}

		/// <summary>
		/// Registers a form validation handler.
		/// </summary>
		public void RegisterFormValidationHandler(string formName, BoolProviderFormValidationTypeHandler handler)
		{
			RegisterFormValidationHandler(formName, (tier, validationType) => handler(tier.CurrentProvider, validationType));
		}

		/// <summary>
		/// Registers a form validation handler.
		/// </summary>
		public void RegisterFormValidationHandler(string formName, BoolTierHandler handler)
		{
			RegisterFormValidationHandler(formName, (tier, validationType) => handler(tier));
		}

		/// <summary>
		/// Registers a form validation handler.
		/// </summary>
		public void RegisterFormValidationHandler(string formName, BoolTierFormValidationTypeHandler handler)
		{
			AddHandler(_formValidationByFormNameHandlers, formName, handler);
		}
		#endregion FormValidation Hooks

		#region FieldValidated Hooks
		/// <summary>
		/// Returns true if there is a registered field validated handler.
		/// </summary>
		public bool HasFieldValidatedHandler(string uiid)
		{
			return _fieldValidatedHandlers.ContainsKey(uiid);
		}

		/// <summary>
		/// Runs the registered field validated handler.
		/// </summary>
		public void HandleFieldValidated(string uiid, ITier tier, object oldValue, int recordNumber)
		{
			// All handlers for the field run in registration order. Their results are ignored, and
			// the uiid must be registered or the lookup throws.
			RunAllHandlers(_fieldValidatedHandlers, uiid, handler => handler(tier, oldValue, recordNumber));
		}

		/// <summary>
		/// Registers a field validated handler.
		/// </summary>
		public void RegisterFieldValidatedHandler(string uiid, ProviderHandler handler)
		{
			RegisterFieldValidatedHandler(uiid, (tier, oldValue, recordNumber) => handler(tier.CurrentProvider));
		}

		/// <summary>
		/// Registers a field validated handler.
		/// </summary>
		public void RegisterFieldValidatedHandler(string uiid, ProviderRecordHandler handler)
		{
			RegisterFieldValidatedHandler(uiid, (tier, oldValue, recordNumber) => handler(tier.CurrentProvider, recordNumber));
		}

		/// <summary>
		/// Registers a field validated handler.
		/// </summary>
		public void RegisterFieldValidatedHandler(string uiid, ProviderUiidRecordHandler handler)
		{
			RegisterFieldValidatedHandler(uiid, (tier, oldValue, recordNumber) => handler(tier.CurrentProvider, uiid, recordNumber));
		}

		/// <summary>
		/// Registers a field validated handler.
		/// </summary>
		public void RegisterFieldValidatedHandler<T>(string uiid, ProviderValueRecordHandler<T> handler)
		{
			// The old value is cast to T inside the wrapper, so the registered type must match the
			// field's stored type or the call throws InvalidCastException.
			RegisterFieldValidatedHandler(uiid, (tier, oldValue, recordNumber) => handler(tier.CurrentProvider, (T)oldValue, recordNumber));
		}

		/// <summary>
		/// Registers a field validated handler.
		/// </summary>
		public void RegisterFieldValidatedHandler<T>(string uiid, ProviderValueHandler<T> handler)
		{
			RegisterFieldValidatedHandler(uiid, (tier, oldValue, recordNumber) => handler(tier.CurrentProvider, (T)oldValue));
		}

		/// <summary>
		/// Registers a field validated handler.
		/// </summary>
		public void RegisterFieldValidatedHandler(string uiid, TierHandler handler)
		{
			RegisterFieldValidatedHandler(uiid, (tier, oldValue, recordNumber) => handler(tier));
		}

		/// <summary>
		/// Registers a field validated handler.
		/// </summary>
		public void RegisterFieldValidatedHandler(string uiid, TierUiidHandler handler)
		{
			RegisterFieldValidatedHandler(uiid, (tier, oldValue, recordNumber) => handler(tier, uiid));
		}

		/// <summary>
		/// Registers a field validated handler.
		/// </summary>
		public void RegisterFieldValidatedHandler<T>(string uiid, BoolTierValueRecordHandler<T> handler)
		{
			// The handler's bool result is discarded, because field-validated handlers cannot
			// veto; only field-validating handlers can.
			RegisterFieldValidatedHandler(uiid, (tier, value, recordNumber) => handler(tier, (T)value, recordNumber));
		}

		/// <summary>
		/// Registers a field validated handler.
		/// </summary>
		public void RegisterFieldValidatedHandler(string uiid, TierRecordHandler handler)
		{
			RegisterFieldValidatedHandler(uiid, (tier, value, recordNumber) => handler(tier, recordNumber));
		}

		/// <summary>
		/// Registers a field validated handler.
		/// </summary>
		private void RegisterFieldValidatedHandler(string uiid, FieldValidatedHandler handler)
		{
			AddHandler(_fieldValidatedHandlers, uiid, handler);
		}
		#endregion FieldValidated Hooks

		#region EchoValue Hooks
		/// <summary>
		/// Registers a field validated handler which copies the value in the source field to the target fields.
		/// </summary>
		public void EchoValue(string uiid, params string[] targetFields)
		{
			// Copying runs after the source field has been validated, so the targets always
			// receive the accepted value, not the value being typed.
			RegisterFieldValidatedHandler(uiid, (tier, oldValue, recordNumber) =>
			{
				var sourceField = tier.CurrentProvider.Field(uiid);
				// Targets are written in the order given, each for the same record number as the
				// source.
				foreach (var targetUiid in targetFields)
				{
					var targetField = tier.CurrentProvider.Field(targetUiid);
					sourceField.CopyValue(targetField, recordNumber);
				}
			});
		}
		#endregion EchoValue Hooks

		#region FieldValidating Hooks
		/// <summary>
		/// Returns true if there is a registered field validating handler.
		/// </summary>
		public bool HasFieldValidatingHandler(string uiid)
		{
			return _fieldValidatingHandlers.ContainsKey(uiid);
		}

		/// <summary>
		/// Runs the registered field validating handler.
		/// </summary>
		public bool HandleFieldValidating(string uiid, ITier tier, object value, int recordNumber)
		{
			// Every validator registered for the field runs in registration order, and the first
			// false rejects the value without running the rest. The uiid must have at least one
			// validator, or the lookup throws KeyNotFoundException.
			return RunAllHandlers(_fieldValidatingHandlers, uiid, handler => handler(tier, value, recordNumber));
		}
		
		/// <summary>
		/// Registers a field value validating handler
		/// </summary>
		public void RegisterFieldValidatingHandler<T>(string uiid, BoolProviderValueRecordHandler<T> handler)
		{
			// The untyped value is cast to T when the validator runs, not at registration. A
			// mismatched field type fails only once the user edits that field.
			RegisterFieldValidatingHandler(uiid, (tier, value, recordNumber) => handler(tier.CurrentProvider, (T)value, recordNumber));
		}

		/// <summary>
		/// Registers a field value validating handler
		/// </summary>
		public void RegisterFieldValidatingHandler<T>(string uiid, BoolProviderUiidValueRecordHandler<T> handler)
		{
			RegisterFieldValidatingHandler(uiid, (tier, value, recordNumber) => handler(tier.CurrentProvider, uiid, (T)value, recordNumber));
		}

		/// <summary>
		/// Registers a field value validating handler without a record number.
		/// </summary>
		public void RegisterFieldValidatingHandler<T>(string uiid, BoolProviderUiidValueHandler<T> handler)
		{
			RegisterFieldValidatingHandler(uiid, (tier, value, recordNumber) => handler(tier.CurrentProvider, uiid, (T)value));
		}

		/// <summary>
		/// Registers a field value validating handler
		/// </summary>
		public void RegisterFieldValidatingHandler<T>(string uiid, BoolTierValueRecordHandler<T> handler)
		{
			RegisterFieldValidatingHandler(uiid, (tier, value, recordNumber) => handler(tier, (T)value, recordNumber));
		}

		/// <summary>
		/// Registers a field value validating handler without a record number.
		/// </summary>
		public void RegisterFieldValidatingHandler<T>(string uiid, BoolMessengerValueHandler<T> handler)
		{
			RegisterFieldValidatingHandler(uiid, (tier, value, recordNumber) => handler(tier.Messenger, (T)value));
		}

		/// <summary>
		/// Registers a field value validating handler without a record number.
		/// </summary>
		public void RegisterFieldValidatingHandler<T>(string uiid, BoolProviderValueHandler<T> handler)
		{
			RegisterFieldValidatingHandler(uiid, (tier, value, recordNumber) => handler(tier.CurrentProvider, (T)value));
		}

		/// <summary>
		/// Registers a field value validating handler
		/// </summary>
		public void RegisterFieldValidatingHandler<T>(string uiid, BoolTierValueHandler<T> handler)
		{
			RegisterFieldValidatingHandler(uiid, (tier, value, recordNumber) => handler(tier, (T)value));
		}

		/// <summary>
		/// Registers a field value validating handler
		/// </summary>
		public void RegisterFieldValidatingHandler<T>(string uiid, BoolTierUiidValueRecordHandler<T> handler)
		{
			RegisterFieldValidatingHandler(uiid, (tier, value, recordNumber) => handler(tier, uiid, (T)value, recordNumber));
		}

		/// <summary>
		/// Registers a field validating handler.
		/// </summary>
		private void RegisterFieldValidatingHandler(string uiid, FieldValidatingHandler handler)
		{
			AddHandler(_fieldValidatingHandlers, uiid, handler);
		}

		/// <summary>
		/// Registers a function key field value validating handler requiring a given <see cref="pcapps_functionKey_t"/> and an action.
		/// </summary>
		public void RegisterFunctionKeyValidatingHandler(pcapps_functionKey_t action, BoolTierHandler handler)
		{
			// The validator passes without calling the handler unless the new function key equals
			// this action. Any other key value is accepted unchanged.
			RegisterFieldValidatingHandler("DSDBM_PRIMARY_ACTION", (ITier tier, pcapps_functionKey_t value) => value != action || handler(tier));
			// The same check is registered for the long-press field, so assigning the action to
			// either press type is validated identically.
			RegisterFieldValidatingHandler("DSDBM_LONGPRESS_ACTION", (ITier tier, pcapps_functionKey_t value) => value != action || handler(tier));
		}
		#endregion FieldValidating Hooks

		#region FieldEnable Hooks
		/// <summary>
		/// Returns true if there is a registered field enable handler.
		/// </summary>
		public bool HasFieldEnableHandler(string uiid)
		{
			return _fieldEnableHandlers.ContainsKey(uiid);
		}

		/// <summary>
		/// Runs the registered field enable handler.
		/// </summary>
		public bool HandleFieldEnable(string uiid, ITier tier, int recordNumber)
		{
			// Only one enable rule per field, and the uiid must be registered or the indexer
			// throws.
			return _fieldEnableHandlers[uiid](tier, recordNumber);
		}

		/// <summary>
		/// Registers a field enable handler.
		/// </summary>
		public void RegisterFieldEnableHandler(string uiid, bool result)
		{
			// The constant is captured, so the field is always enabled or always disabled.
			RegisterFieldEnableHandler(uiid, new BoolTierRecordHandler((tier, recordNumber) => result));
		}

		/// <summary>
		/// Registers a field enable handler.
		/// </summary>
		public void RegisterFieldEnableHandler(string uiid, BoolRecordHandler handler)
		{
			RegisterFieldEnableHandler(uiid, new BoolTierRecordHandler((tier, recordNumber) => handler(recordNumber)));
		}

		/// <summary>
		/// Registers a field enable handler.
		/// </summary>
		public void RegisterFieldEnableHandler(string uiid, BoolProviderHandler handler)
		{
			RegisterFieldEnableHandler(uiid, (tier, recordNumber) => handler(tier.CurrentProvider));
		}

		/// <summary>
		/// Registers a field enable handler.
		/// </summary>
		public void RegisterFieldEnableHandler(string uiid, BoolProviderRecordHandler handler)
		{
			RegisterFieldEnableHandler(uiid, (tier, recordNumber) => handler(tier.CurrentProvider, recordNumber));
		}

		/// <summary>
		/// Registers a field enable handler.
		/// </summary>
		public void RegisterFieldEnableHandler(string uiid, BoolProviderUiidRecordHandler handler)
		{
			RegisterFieldEnableHandler(uiid, (tier, recordNumber) => handler(tier.CurrentProvider, uiid, recordNumber));
		}

		/// <summary>
		/// Registers a field enable handler.
		/// </summary>
		public void RegisterFieldEnableHandler(string uiid, BoolTierHandler handler)
		{
			RegisterFieldEnableHandler(uiid, (tier, recordNumber) => handler(tier));
		}

		/// <summary>
		/// Registers a field enable handler.
		/// </summary>
		public void RegisterFieldEnableHandler(string uiid, BoolTierRecordHandler handler)
		{
			// A second enable rule for the same uiid throws ArgumentException rather than
			// combining the two.
			_fieldEnableHandlers.Add(uiid, handler);
		}
		#endregion FieldEnable Hooks

		#region MenuValidating
		/// <summary>
		/// Runs the registered menu action handler; returns true if there is none.
		/// </summary>
		public bool HandleMenuValidating(uichwm_menuActionId_t menuAction, ITier tier, dsdbm_enable_t newValue)
		{
			// A menu action with no handler is allowed, so true is returned.
			if (_menuValidatingHandlers.TryGetValue(menuAction, out var handler))
			{
				return handler(tier, newValue);
			}

			return true;
		}

		/// <summary>
		/// Registers a menu action handler.
		/// </summary>
		public void RegisterMenuValidatingHandler(uichwm_menuActionId_t menuAction, BoolTierValueHandler<dsdbm_enable_t> handler)
		{
			// One handler per menu action; a duplicate throws ArgumentException.
			_menuValidatingHandlers.Add(menuAction, handler);
		}
		#endregion

		#region Triggers
		/// <summary>
		/// Returns true if there is a registered trigger handler.
		/// </summary>
		public bool HasTriggerHandler(string triggerId)
		{
			return _triggerHandlers.ContainsKey(triggerId);
		}

		/// <summary>
		/// Runs the registered trigger handler.
		/// </summary>
		public void HandleTrigger(string triggerId, ITier tier, int recordNumber, params object[] arguments)
		{
			// Only one handler per trigger id exists. The indexer throws KeyNotFoundException if
			// none was registered, so callers check HasTriggerHandler first.
			_triggerHandlers[triggerId](tier, recordNumber, arguments);
		}

		/// <summary>
		/// Registers a trigger handler.
		/// </summary>
		public void RegisterTriggerHandler(string triggerId, TierRecordHandler handler)
		{
			// Triggers are stored one per id: Dictionary.Add throws ArgumentException if a second
			// registration uses the same trigger id.
			_triggerHandlers.Add(triggerId, (tier, recordNumber, arguments) => handler(tier, recordNumber));
		}

		/// <summary>
		/// Registers a trigger handler.
		/// </summary>
		public void RegisterTriggerHandler(string triggerId, ProviderRecordHandler handler)
		{
			_triggerHandlers.Add(triggerId, (tier, recordNumber, arguments) => handler(tier.CurrentProvider, recordNumber));
		}

		/// <summary>
		/// Registers a trigger handler.
		/// </summary>
		public void RegisterTriggerHandler<T>(string triggerId, TierValueHandler<T> handler)
		{
			// The argument is cast to T by the overload that takes a record number, and the record
			// number is then dropped.
			RegisterTriggerHandler<T>(triggerId, (tier, argument, recordNumber) => handler(tier, argument));
		}

		/// <summary>
		/// Registers a trigger handler.
		/// </summary>
		public void RegisterTriggerHandler<T>(string triggerId, ProviderValueRecordHandler<T> handler)
		{
			RegisterTriggerHandler<T>(triggerId, (tier, argument, recordNumber) => handler(tier.CurrentProvider, argument, recordNumber));
		}

		/// <summary>
		/// Registers a trigger handler.
		/// </summary>
		public void RegisterTriggerHandler<T>(string triggerId, TierValueRecordHandler<T> handler)
		{
			// The trigger's first argument is cast to T. A call with no arguments throws
			// IndexOutOfRangeException, and a value of another type throws InvalidCastException. A
			// boxed value type must match T exactly.
			_triggerHandlers.Add(triggerId, (tier, recordNumber, arguments) => handler(tier, (T)arguments[0], recordNumber));
		}

		/// <summary>
		/// Registers a trigger handler.
		/// </summary>
		public void RegisterTriggerHandler(string triggerId, TierValueRecordHandler<object[]> handler)
		{
			// The whole argument array is passed through uncast, for triggers that take a variable
			// number of values.
			_triggerHandlers.Add(triggerId, (tier, recordNumber, arguments) => handler(tier, arguments, recordNumber));
		}
		#endregion Triggers

		#region UiIdValidation Hooks
		/// <summary>
		/// Returns true if there is a registered UIID validation handler.
		/// </summary>
		public bool HasGetUIValidationHandler(string uiid)
		{
			return _getUIValidationHandlers.ContainsKey(uiid);
		}

		/// <summary>
		/// Runs the registered UIID validation handler.
		/// </summary>
		public string HandleGetUIValidation(string uiid, IProvider provider)
		{
			// The uiid must be registered, or the indexer throws.
			return _getUIValidationHandlers[uiid](provider);
		}

		/// <summary>
		/// Registers a UIID validation handler.
		/// </summary>
		public void RegisterGetUIValidationHandler(string uiid, string value)
		{
			// The string is captured, so every provider gets the same value.
			RegisterGetUIValidationHandler(uiid, (provider) => value);
		}

		/// <summary>
		/// Registers a UIID validation handler.
		/// </summary>
		public void RegisterGetUIValidationHandler(string uiid, TProviderHandler<string> handler)
		{
			_getUIValidationHandlers.Add(uiid, handler);
		}
		#endregion UiIdValidation Hooks

		#region Field Appearance
		/// <summary>
		/// Returns true if there is a registered width validation handler.
		/// </summary>
		public bool HasGetUIWidthHandler(string uiid)
		{
			return _getUIWidthHandlers.ContainsKey(uiid);
		}

		/// <summary>
		/// Runs the registered field width validation handler.
		/// </summary>
		public int HandleGetUIWidth(string uiid, IProvider provider, int recordNumber)
		{
			// The uiid must be registered, or the indexer throws. The width comes entirely from
			// the handler.
			return _getUIWidthHandlers[uiid](provider, recordNumber);
		}

		/// <summary>
		/// Registers a width validation handler.
		/// </summary>
		public void RegisterGetUIWidthHandler(string uiid, TProviderHandler<int> handler)
		{
			// The record number is dropped, so every record gets the same width.
			RegisterGetUIWidthHandler(uiid, (tier, recordNumber) => handler(tier));
		}

		/// <summary>
		/// Registers a width validation handler.
		/// </summary>
		public void RegisterGetUIWidthHandler(string uiid, TProviderRecordHandler<int> handler)
		{
			_getUIWidthHandlers.Add(uiid, handler);
		}
		#endregion Field Appearance

		#region FieldLabels
		/// <summary>
		/// Returns true if there is a registered field label hook for the given UIID.
		/// </summary>
		public bool HasGetFieldLabelHandler(string uiid)
		{
			return _getFieldLabelHandlers.ContainsKey(uiid);
		}

		/// <summary>
		/// Runs the registered field label handler.
		/// </summary>
		public string HandleGetFieldLabel(string uiid, IProvider provider, int recordNumber)
		{
			// The uiid must be registered, or the indexer throws.
			return _getFieldLabelHandlers[uiid](provider, recordNumber);
		}

		/// <summary>
		/// Registers a field label handler.
		/// </summary>
		public void RegisterGetFieldLabelHandler(string uiid, TProviderRecordHandler<string>handler)
		{
			_getFieldLabelHandlers.Add(uiid, handler);
		}
		#endregion Field Appearance

		#region HelpIds
		/// <summary>
		/// Returns true if there is a registered Help Id hook for the given UIID.
		/// </summary>
		public bool HasGetHelpIdHandler(string uiid)
		{
			return _getHelpIdHandlers.ContainsKey(uiid);
		}

		/// <summary>
		/// Runs the registered Help Id handler.
		/// </summary>
		public int HandleGetHelpId(string uiid, IProvider provider, int recordNumber)
		{
			// The uiid must be registered, or the indexer throws.
			return _getHelpIdHandlers[uiid](provider, recordNumber);
		}

		/// <summary>
		/// Registers a Help Id handler.
		/// </summary>
		public void RegisterGetHelpIdHandler(string uiid, TProviderRecordHandler<int> handler)
		{
			_getHelpIdHandlers.Add(uiid, handler);
		}
		#endregion HelpIds


		#region Item Configuration
		/// <summary>
		/// Returns true if there is a registered item configuration hook for the given item ID.
		/// </summary>
		public bool HasGetItemConfigurationHandler(dsdbm_items_main item)
		{
			return _getItemConfigurationHandlers.ContainsKey(item);
		}

		/// <summary>
		/// Runs the registered item configuration handler.
		/// </summary>
		public TierItemConfiguration HandleGetItemConfiguration(dsdbm_items_main item)
		{
			// The handler takes no arguments, so the configuration cannot depend on the provider
			// or the record.
			return _getItemConfigurationHandlers[item]();
		}

		/// <summary>
		/// Registers an item configuration handler.
		/// </summary>
		public void RegisterGetItemConfigurationHandler(dsdbm_items_main item, THandler<TierItemConfiguration> handler)
		{
			_getItemConfigurationHandlers.Add(item, handler);
		}
		#endregion Print

		#region GetFieldRange
		/// <summary>
		/// Returns true if there is a registered field range hook for the given UIID.
		/// </summary>
		public bool HasGetFieldRangeHandler(string uiid)
		{
			return _getFieldRangeHandlers.ContainsKey(uiid);
		}

		/// <summary>
		/// Runs the registered field range handler.
		/// </summary>
		public FieldRange HandleGetFieldRange(string uiid, IProvider provider, int recordNumber)
		{
			// The uiid must be registered, or the indexer throws.
			return _getFieldRangeHandlers[uiid](provider, recordNumber);
		}

		/// <summary>
		/// Registers a field range handler.
		/// </summary>
		public void RegisterGetFieldRangeHandler(string uiid, TProviderHandler<FieldRange> handler)
		{
			// The record number is dropped, so every record of the field gets the same range.
			RegisterGetFieldRangeHandler(uiid, (tier, recordNumber) => handler(tier));
		}

		/// <summary>
		/// Registers a field range handler.
		/// </summary>
		public void RegisterGetFieldRangeHandler(string uiid, TProviderRecordHandler<FieldRange> handler)
		{
			_getFieldRangeHandlers.Add(uiid, handler);
		}
		#endregion GetFieldRange

		#region ResetIfDisabled

		/// <summary>
		/// The stored form for all field-validated overloads: the old value is untyped and cast per
		/// overload.
		/// </summary>
		private delegate void FieldValidatedHandler(ITier tier, object oldValue, int recordNumber);
		/// <summary>
		/// The stored form for all validating overloads; returning false rejects the new value.
		/// </summary>
		private delegate bool FieldValidatingHandler(ITier tier, object value, int recordNumber);
		/// <summary>
		/// Trigger arguments arrive untyped; typed overloads cast the first one.
		/// </summary>
		private delegate void TriggerHandler(ITier tier, int recordNumber, params object[] arguments);

		/// <summary>
		/// Regsiters a handler registered to reset a field back to it's default if it becomes disabled.
		/// </summary>
		public void ResetIfDisabled(string uiid, params string[] triggerFields)
		{
			ResetIfDisabled(uiid, false, triggerFields);
		}

		/// <summary>
		/// Regsiters a handler registered to reset a field back to it's default if it becomes disabled.
		/// If allRecords is set to true; all fields are reset to default, otherwise just the record number being touched is reset.
		/// </summary>
		public void ResetIfDisabled(string uiid, bool allRecords, params string[] triggerFields)
		{
			ResetIfDisabled(uiid, allRecords, null, triggerFields);
		}

		/// <summary>
		/// Regsiters a handler registered to reset a field back to it's default if it becomes disabled.
		/// If allRecords is set to true; all fields are reset to default, otherwise just the record number being touched is reset.
		/// </summary>
		public void ResetIfDisabled(string uiid, bool allRecords, Func<IProvider, int> getRecordNumber, params string[] triggerFields)
		{
			// One field-validated handler is registered per trigger field, so a change to any of
			// them re-checks the reset field.
			foreach (var triggerUiid in triggerFields)
			{
				RegisterFieldValidatedHandler(triggerUiid, (tier, oldValue, recordNumber) =>
				{
					// The field is looked up when the handler runs, not at registration, so it
					// always refers to the current provider's data.
					var field = tier.CurrentProvider.Field(uiid);

					if (allRecords)
					{
						// In all-records mode every record of the field is checked, whatever
						// record of the trigger changed.
						foreach (var subRecordNumber in field.RecordNumbers)
						{
							ResetIfDisabled(tier, field, subRecordNumber);
						}
					}
					else
					{
						// A supplied record selector overrides the record that changed. This lets
						// a change in one table reset a field in another table's record.
						if (getRecordNumber != null)
						{
							recordNumber = getRecordNumber(tier.CurrentProvider);
						}

						ResetIfDisabled(tier, field, recordNumber);
					}
				});
			}
		}

		/// <summary>
		/// The field is reset only when the validator reports it disabled for that record. Enabled
		/// values are left alone.
		/// </summary>
		private static void ResetIfDisabled(ITier tier, IDbField field, int recordNumber)
		{
			// Check the state of the field
			if (!tier.Validator.GetEnabledStatebyUIID(field.UIID, recordNumber))
			{
				// It is disabled, set it back to default.
				field.ResetToDefault(recordNumber);
			}
		}
		#endregion ResetIfDisabled

		#region Final Validation
		/// <summary>
		/// Runs all of the registered final validation handlers and returns all the messages.
		/// </summary>
		/// <param name="tier">The tier instance being validated.</param>
		/// <returns>All the results from the final validation handlers.</returns>
		public IEnumerable<ValidationResult> HandleFinalValidation(ITier tier)
		{
			// Every result is kept, but the run stops after the first handler that returns any
			// cancelled result. That handler's own results are still included, and later handlers
			// do not run.
			return RunAllHandlersMany(
				_finalValidationHandlers, 
				handler => handler(tier),
				r => true,
				r => r.Cancelled);
		}

		/// <summary>
		/// Registers a provider type final validation handler returning a single validation result.
		/// </summary>
		/// <param name="handler">The handler to be registered.</param>
		public void RegisterFinalValidationHandler(ResultProviderHandler handler)
		{
			RegisterFinalValidationHandler(tier => handler(tier.CurrentProvider));
		}

		/// <summary>
		/// Registers a provider type final validation handler which can return many validation results.
		/// </summary>
		/// <param name="handler">The handler to be registered.</param>
		public void RegisterFinalValidationHandler(ResultsProviderHandler handler)
		{
			RegisterFinalValidationHandler(tier => handler(tier.CurrentProvider));
		}

		/// <summary>
		/// Registers a <see cref="ResultTierHandler"/> returning a single <see cref="ValidationResult"/>.
		/// </summary>
		/// <param name="handler">The handler to be registered.</param>
		public void RegisterFinalValidationHandler(ResultTierHandler handler)
		{
			// The single result is wrapped in a one-element array so all final validators share
			// the many-results form.
			RegisterFinalValidationHandler(tier => new[] { handler(tier) });
		}

		/// <summary>
		/// Registers a <see cref="ResultsTierHandler"/> handler returning a many <see cref="ValidationResult"/>s.
		/// </summary>
		/// <param name="handler">The handler to be registered.</param>
		public void RegisterFinalValidationHandler(ResultsTierHandler handler)
		{
			_finalValidationHandlers.Add(handler);
		}
		#endregion Final Validation

		#region Pre-program Validation
		/// <summary>
		/// Runs all of the registered Pre-program validation handlers and returns all the messages.
		/// </summary>
		/// <param name="tier">The program data.</param>
		/// <param name="radioProvider">The provider of the radio being programmed to.</param>
		/// <param name="targetRadioInfo">Information about the radio being programmed to.</param>
		/// <returns>All the results from the Pre-Program validation handlers.</returns>
		public IEnumerable<ValidationResult> HandlePreProgramValidation(ITier tier, IProviderReader<IPartitionReader> radioProvider, IRadioInfo targetRadioInfo)
		{
			// All pre-program validators run and none can stop the others; the always-true
			// selector keeps every result.
			return RunAllHandlers(
				_preProgramValidationHandlers,
				handler => handler(tier, radioProvider, targetRadioInfo),
				r => true);
		}

		/// <summary>
		/// Registers a provider type Pre-program validation handler returning a single validation result.
		/// </summary>
		/// <param name="handler">The handler to be registered.</param>
		public void RegisterPreProgramValidationHandler(ResultTierRadioInfoHandler handler)
		{
			// The radio provider is dropped for handlers that only need the tier and the target
			// radio information.
			RegisterPreProgramValidationHandler((tier, provider, radioInfo) => handler(tier, radioInfo));
		}

		/// <summary>
		/// Registers a <see cref="ResultsTierHandler"/> Pre-program handler returning a many <see cref="ValidationResult"/>s.
		/// </summary>
		/// <param name="handler">The handler to be registered.</param>
		public void RegisterPreProgramValidationHandler(ResultTierProviderRadioInfoHandler handler)
		{
			_preProgramValidationHandlers.Add(handler);
		}

		/// <summary>
		/// Removes every pre-program validator from this instance, whichever module registered it.
		/// </summary>
		internal void ClearPreProgramValidationHandlers()
		{
			_preProgramValidationHandlers.Clear();
		}
		#endregion

		#region Required Features
		/// <summary>
		/// Runs all of the registered required features handlers and returns all of them.
		/// </summary>
		/// <param name="tier">The program data.</param>
		public IEnumerable<IFeature> HandleGetRequiredFeatures(ITier tier)
		{
			// Every required-feature handler runs, and null results are discarded, so a handler
			// returns null to mean no requirement.
			return RunAllHandlers(
				_getRequiredFeatureHandlers,
				handler => handler(tier.CurrentProvider),
				f => f != null);
		}

		/// <summary>
		/// Registers a provider type required features handler returning a required feature.
		/// </summary>
		/// <param name="handler">The handler to be registered.</param>
		public void RegisterGetRequiredFeatureHandler(TProviderHandler<IFeature> handler)
		{
			_getRequiredFeatureHandlers.Add(handler);
		}
		#endregion

		#region Post Transfer Processing
		/// <summary>
		/// Returns true if there are any post transfer processing handlers for the gridId.
		/// </summary>
		public bool HasPreparePostTransferProcessingHandler(string transferKey)
		{
			return _preparePostTransferProcessingHandlers.ContainsKey(transferKey);
		}

		/// <summary>
		/// Runs all registered post transfer processing handlers for the required <see cref="Provider"/>.
		/// </summary>
		/// <param name="transferKey">The key built from the source and destination tier types used to store and retrieve the tier hooks.</param>
		/// <param name="tier">The tier upon which to run post transfer actions.</param>
		public void HandlePreparePostTransferProcessing(string transferKey, IProvider source, IProvider destination)
		{
			// The key must have at least one handler, or the dictionary lookup throws. Callers
			// check HasPreparePostTransferProcessingHandler first.
			RunAllHandlers(_preparePostTransferProcessingHandlers, transferKey, handler
				=> handler(source, destination));
		}

		/// <summary>
		/// Registers a post transfer processing handlers.
		/// </summary>
		public void RegisterPreparePostTransferProcessing(TierType sourceTierType, TierType destTierType, ProviderHandler handler)
		{
			// The source is dropped, so the handler adjusts only the destination provider.
			RegisterPreparePostTransferProcessing(sourceTierType, destTierType, (source, destination) => handler(destination));
		}

		/// <summary>
		/// Registers a post transfer processing handlers.
		/// </summary>
		public void RegisterPreparePostTransferProcessing(TierType sourceTierType, TierType destTierType, ProviderProviderHandler handler)
		{
			// The key has the form "Source->Dest", built from the tier type names. Callers of
			// HandlePreparePostTransferProcessing must pass a key built the same way.
			AddHandler(_preparePostTransferProcessingHandlers, string.Format("{0}->{1}", sourceTierType, destTierType), handler);
		}
		#endregion

		#region Post Transfer Processing
		/// <summary>
		/// Returns true if there are any post transfer processing handlers for the gridId.
		/// </summary>
		public bool HasPostTransferProcessingHandler(string transferKey)
		{
			return _postTransferProcessingHandlers.ContainsKey(transferKey);
		}

		/// <summary>
		/// Runs all registered post transfer processing handlers for the required <see cref="Provider"/>.
		/// </summary>
		/// <param name="transferKey">The key built from the source and destination tier types used to store and retrieve the tier hooks.</param>
		/// <param name="tier">The tier upon which to run post transfer actions.</param>
		public void HandlePostTransferProcessing(string transferKey, IProvider source, IProvider destination)
		{
			// The key must have at least one handler, or the dictionary lookup throws. Callers
			// check HasPostTransferProcessingHandler first.
			RunAllHandlers(_postTransferProcessingHandlers, transferKey, handler
				=> handler(source, destination));
		}

		/// <summary>
		/// Registers a post transfer processing handlers.
		/// </summary>
		public void RegisterPostTransferProcessing(TierType sourceTierType, TierType destTierType, ProviderHandler handler)
		{
			RegisterPostTransferProcessing(sourceTierType, destTierType, (source, destination) => handler(destination));
		}

		/// <summary>
		/// Registers a post transfer processing handlers.
		/// </summary>
		public void RegisterPostTransferProcessing(TierType sourceTierType, TierType destTierType, ProviderProviderHandler handler)
		{
			// The key format must match the one used for the prepare stage and the one callers
			// pass to HandlePostTransferProcessing.
			AddHandler(_postTransferProcessingHandlers, string.Format("{0}->{1}", sourceTierType, destTierType), handler);
		}
		#endregion

		#region Post Read Processing
		/// <summary>
		/// Executes all registered post read processing handlers and the specified <paramref name="extraHandlers"/> for the given tier.
		/// </summary>
		/// <param name="tier">The tier object to be passed to the post read processing handlers. Cannot be null.</param>
		/// <param name="extraHandlers">Additional order-dependent handlers to execute after the common handlers. Can be null.</param>
		public void HandlePostReadProcessing(ITier tier, OrderDependentHandlers extraHandlers)
		{
			// Ordering between read handlers is decided by the dependencies given at registration.
			// The extra handlers are passed in with the common ones.
			_postReadProcessingHandlers.Run(tier, extraHandlers);
		}

		/// <summary>
		/// Registers a post read processing handler.
		/// </summary>
		/// <param name="method">The type that contains the methodId of the handler to run. This method will not be added to the list as a method to waited on.</param>
		/// <param name="dependencies">The methodids to be passed to waitUntilAny.</param>
		public void RegisterPostReadProcessing(IRunableMethodId method, params IMethodId[] dependencies)
		{
			// The method itself is not a dependency target. Only the listed method ids are waited
			// on before it runs.
			_postReadProcessingHandlers.Add(method, dependencies);
		}
		#endregion

		#region Post Write Processing
		/// <summary>
		/// Executes all registered pre-write processing handlers and the specified <paramref name="extraHandlers"/> for the given tier.
		/// </summary>
		/// <param name="tier">The tier object to be passed to the pre-write processing handlers. Cannot be null.</param>
		/// <param name="extraHandlers">Additional order-dependent handlers to execute after the common handlers. Can be null.</param>
		public void HandlePreWriteProcessing(ITier tier, OrderDependentHandlers extraHandlers)
		{
			_preWriteProcessingHandlers.Run(tier, extraHandlers);
		}

		/// <summary>
		/// Registers a <see cref="HandlePreWriteProcessing"/> handler
		/// </summary>
		/// <param name="method">The type that contains the methodId of the handler to run. This method will not be added to the list as a method to waited on.</param>
		/// <param name="dependencies">The methodids to be passed to waitUntilAny.</param>
		public void RegisterPreWriteProcessing(IRunableMethodId method, params IMethodId[] dependencies)
		{
			// Same dependency rule as post-read: the method runs after any of its listed
			// dependencies.
			_preWriteProcessingHandlers.Add(method, dependencies);
		}
		#endregion

		#region Compatibility
		/// <summary>
		/// Gets the file version from one provider and tries to transform it so it's compatible with the other.
		/// Returns true if this tier is not concerned with these source and destination provider versions.
		/// Compatibility is run based on the version of the destination provider.
		/// </summary>
		public bool HandleCompatibility(ITier tier, IProvider sourceProvider, IProvider destinationProvider)
		{
			// Both versions must be plain integers: int.Parse throws FormatException on anything
			// else, and nothing is caught here, so a non-numeric version stops the whole
			// compatibility run.
			var tierType = sourceProvider.TierType;
			// The tier type for handler lookup comes from the source provider, not from this
			// instance's TierType or from the destination provider.
			var sourceVersion = int.Parse(sourceProvider.Version);
			var destinationVersion = int.Parse(destinationProvider.Version);

			// Equal versions take the backwards path. Its range (version < source and version >=
			// destination) is then empty, so no handler runs and the result is true.
			if (sourceVersion < destinationVersion)
			{
				// Going up from the source version: for example, with source 3 and destination 5,
				// handlers registered for versions 4 and 5 run, and one registered for 3 does not.
				return RunForwardsCompatibility(tierType, sourceVersion, destinationVersion, tier, sourceProvider, destinationProvider);
			}
			else
			{
				// Going down from the source version: for example, with source 5 and destination
				// 3, handlers registered for versions 3 and 4 run, and one registered for 5 does
				// not.
				return RunBackwardsCompatibility(tierType, sourceVersion, destinationVersion, tier, sourceProvider, destinationProvider);
			}
		}

		/// <param name="tier">The tier instance being run.</param>
		/// <param name="sourceProvider">The provider instance being backward-compatibled; contains the newer data.</param>
		/// <param name="destinationProvider">The provider instance being forward-compatibled; receives the older data.</param>
		/// <returns>True if all handlers returned true; otherwise false. If one returns false, the rest are not run.</returns>
		private bool RunForwardsCompatibility(TierType tierType, int sourceVersion, int destinationVersion, ITier tier, IProvider sourceProvider, IProvider destinationProvider)
		{
			var key = tierType;
			// A tier type with no forwards handlers counts as compatible, so the caller sees true.
			if (!_forwardsCompatibilityHandlers.TryGetValue(key, out var versionHandlers))
			{
				return true;
			}

			// Handlers run in the order they were registered, not sorted by version. A chain of
			// steps such as 4 then 5 depends on registering them in ascending order.
			foreach (var handler in versionHandlers
				.Select(versionHandler => new { versionHandler, version = versionHandler.Item1 })
				.Where(a => a.version > sourceVersion && a.version <= destinationVersion)
				.Select(a => a.versionHandler.Item2))
			{
				// The first handler that returns false stops the chain. Steps already applied to
				// the destination are not undone.
				if (!handler(tier, sourceProvider, destinationProvider))
				{
					return false;
				}
			}

			return true;
		}

		/// <param name="tier">The tier instance being run.</param>
		/// <param name="sourceProvider">The provider instance being backward-compatibled; contains the newer data.</param>
		/// <param name="destinationProvider">The provider instance being forward-compatibled; receives the older data.</param>
		/// <returns>True if all handlers returned true; otherwise false. If one returns false, the rest are not run.</returns>
		private bool RunBackwardsCompatibility(TierType tierType, int sourceVersion, int destinationVersion, ITier tier, IProvider sourceProvider, IProvider destinationProvider)
		{
			var key = tierType;
			// A tier type with no backwards handlers counts as compatible, so the caller sees
			// true.
			if (!_backwardsCompatibilityHandlers.TryGetValue(key, out var versionHandlers))
			{
				return true;
			}

			// This also keeps registration order. Stepping down through several versions needs the
			// handlers registered in the order they should apply.
			foreach (var handler in versionHandlers
				.Select(versionHandler => new { versionHandler, version = versionHandler.Item1 })
				.Where(a => a.version < sourceVersion && a.version >= destinationVersion)
				.Select(a => a.versionHandler.Item2))
			{
				// The first handler that returns false stops the chain, and later handlers never
				// run.
				if (!handler(tier, sourceProvider, destinationProvider))
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Register a handler that will convert the Source data provider to the Destination data provider
		/// for a particular version.
		/// </summary>
		public void RegisterForwardsCompatibility(TierType tierType, int toVersion, ProviderHandler handler)
		{
			// The wrapper always returns true, so a handler of this shape can never stop the
			// forwards chain.
			RegisterForwardsCompatibility(tierType, toVersion, (tier, source, destination) =>
			{
				handler(destination);
				return true;
			});
		}

		/// <summary>
		/// Register a handler that will convert the Source data provider to the Destination data provider
		/// for a particular version.
		/// </summary>
		public void RegisterForwardsCompatibility(TierType tierType, int toVersion, ProviderProviderHandler handler)
		{
			RegisterForwardsCompatibility(tierType, toVersion, (tier, source, destination) =>
			{
				handler(source, destination);
				return true;
			});
		}

		/// <summary>
		/// Register a handler that will convert the Source data provider to the Destination data provider
		/// for a particular version.
		/// </summary>
		public void RegisterForwardsCompatibility(TierType tierType, int toVersion, TierProviderProviderHandler handler)
		{
			RegisterForwardsCompatibility(tierType, toVersion, (tier, source, destination) =>
			{
				handler(tier, source, destination);
				return true;
			});
		}

		/// <summary>
		/// Register a handler that will convert the Source data provider to the Destination data provider
		/// for a particular version. The handler will return a bool to indicate whether the operation
		/// was successful or not. The first failure will short-circuit and stop further processing.
		/// </summary>
		private void RegisterForwardsCompatibility(TierType tierType, int toVersion, BoolTierProviderProviderHandler handler)
		{
			AddCompatibilityHandler(_forwardsCompatibilityHandlers, tierType, toVersion, handler);
		}

		/// <summary>
		/// Register a handler that will convert the Source data provider to the Destination data provider
		/// for a particular version.
		/// </summary>
		public void RegisterBackwardsCompatibility(TierType tierType, int toVersion, ProviderProviderHandler handler)
		{
			RegisterBackwardsCompatibility(tierType, toVersion, (tier, source, destination) =>
			{
				handler(source, destination);
				return true;
			});
		}

		/// <summary>
		/// Register a handler that will convert the Source data provider to the Destination data provider
		/// for a particular version.
		/// </summary>
		public void RegisterBackwardsCompatibility(TierType tierType, int toVersion, BoolProviderHandler handler)
		{
			// The source provider goes to the handler, and its bool result decides whether the
			// chain continues.
			RegisterBackwardsCompatibility(tierType, toVersion, (tier, source, destination) => handler(source));
		}

		/// <summary>
		/// Register a handler that will convert the Source data provider to the Destination data provider
		/// for a particular version. The handler will return a bool to indicate whether the operation
		/// was successful or not. The first failure will short-circuit and stop further processing.
		/// </summary>
		public void RegisterBackwardsCompatibilityDestination(TierType tierType, int toVersion, BoolProviderHandler handler)
		{
			// Same as the source variant, except the handler sees the destination provider.
			RegisterBackwardsCompatibility(tierType, toVersion, (tier, source, destination) => handler(destination));
		}

		/// <summary>
		/// Register a handler that will convert the Source data provider to the Destination data provider
		/// for a particular version.
		/// </summary>
		public void RegisterBackwardsCompatibility(TierType tierType, int toVersion, BoolTierHandler handler)
		{
			RegisterBackwardsCompatibility(tierType, toVersion, (tier, source, destination) => handler(tier));
		}

		/// <summary>
		/// Register a handler that will convert the Source data provider to the Destination data provider
		/// for a particular version.
		/// </summary>
		public void RegisterBackwardsCompatibility(TierType tierType, int toVersion, BoolProviderProviderHandler handler)
		{
			RegisterBackwardsCompatibility(tierType, toVersion, (tier, source, destination) => handler(source, destination));
		}

		/// <summary>
		/// Register a handler that will convert the Source data provider to the Destination data provider
		/// for a particular version. The handler will return a bool to indicate whether the operation
		/// was successful or not. The first failure will short-circuit and stop further processing.
		/// </summary>
		public void RegisterBackwardsCompatibility(TierType tierType, int toVersion, BoolTierProviderProviderHandler handler)
		{
			AddCompatibilityHandler(_backwardsCompatibilityHandlers, tierType, toVersion, handler);
		}

		/// <summary>
		/// Forwards and backwards registrations share this helper. Each entry pairs the version it
		/// converts at with the handler, keyed by concrete tier type.
		/// </summary>
		private void AddCompatibilityHandler(
			Dictionary<TierType, List<Tuple<int, BoolTierProviderProviderHandler>>> handlers,
			TierType tierType,
			int toVersion,
			BoolTierProviderProviderHandler handler)
		{
			// Ignore if the handler is for a particular tiertype and the category doesn't match
			var category = tierType.ToTierCategory();
			// Registrations whose tier category differs from this instance's TierType are silently
			// dropped. A module can therefore register for every tier, and each hooks instance
			// keeps only its own.
			if (category != TierType)
			{
				return;
			}

			// If the handler is registered for a category, add the handler for all tiertypes in the category
			if (category == tierType)
			{
				// A registration made with the category value itself is copied to every tier type
				// in that category, so lookups by concrete source tier type find it.
				foreach (var type in category.GetTiersForCategory())
				{
					AddHandler(handlers, type, new Tuple<int, BoolTierProviderProviderHandler>(toVersion, handler));
				}
			}
			else if (category == TierType)
			{
				AddHandler(handlers, tierType, new Tuple<int, BoolTierProviderProviderHandler>(toVersion, handler));
			}
		}
		#endregion Compatibility

		#region Handler Helpers
		/// <summary>
		/// Adds a handler to the given dictionary. Abstracts away all of the initialiser for the dictionary,
		/// checking, etc. so the caller doesn't need to. TKey is the key type of the dictionary; THandler is
		/// the handler type contained within the list - one of them.
		/// </summary>
		private void AddHandler<TKey, THandler>(Dictionary<TKey, List<THandler>> handlers, TKey key, THandler handler)
		{
			// The list is created on first registration, so a key exists only once it has at least
			// one handler. The Has methods rely on this.
			if (!handlers.TryGetValue(key, out var handlersList))
			{
				handlersList = new List<THandler>();
				handlers.Add(key, handlersList);
			}

			// Duplicates are allowed: registering the same handler twice makes it run twice.
			handlersList.Add(handler);
		}

		/// <summary>
		/// Runs all of the registered handlers based on the key provided, using the dictionary provided.
		/// </summary>
		private void RunAllHandlersWithNoUIUpdates<TKey, THandler>(IProvider provider, Dictionary<TKey, List<THandler>> handlers, TKey key, Action<THandler> runHandler)
		{
			// Handlers for one key run as a single batch with UI updates suppressed. A handler
			// that needs a refresh is wrapped in RunWithUIUpdate at registration.
			provider.RunWithoutUIUpdate(() =>
				RunAllHandlers(handlers, key, runHandler));
		}

		/// <summary>
		/// Runs all of the registered handlers based on the key provided, using the dictionary provided.
		/// </summary>
		private void RunAllHandlers<TKey, THandler>(Dictionary<TKey, List<THandler>> handlers, TKey key, Action<THandler> runHandler)
		{
			// Action handlers are adapted to always continue, so every handler for the key runs.
			RunAllHandlers(handlers, key, handler =>
				{
					runHandler(handler);
					return true;
				});
		}

		/// <summary>
		/// Runs all the registered handlers based on the key provided, using the dictionary provided.
		/// Short-circuits if any handler returns false and returns false as the final result.
		/// If no handlers are registered, returns true.
		/// </summary>
		private bool RunAllHandlers<TKey, THandler>(Dictionary<TKey, List<THandler>> handlers, TKey key, Func<THandler, bool> runHandler)
		{
			// The key must already be registered, or the indexer throws KeyNotFoundException. This
			// is why each Handle method is paired with a Has check.
			return RunAllHandlers(handlers[key], runHandler);
		}

		/// <summary>
		/// Runs all the registered handlers based on the key provided, using the dictionary provided.
		/// Short-circuits if any handler returns false and returns false as the final result.
		/// If no handlers are registered, returns true.
		/// </summary>
		private bool RunAllHandlers<THandler>(IEnumerable<THandler> handlers, Func<THandler, bool> runHandler)
		{
			// Handlers run in the order they were added. An empty list returns true.
			foreach (var handler in handlers)
			{
				// Returning at the first false leaves later handlers unrun, so a veto also skips
				// their side effects.
				if (!runHandler(handler))
				{
					// Abort the operation
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Runs all the registered handlers and return their results matching the selector.
		/// </summary>
		private IEnumerable<TResult> RunAllHandlers<THandler, TResult>(IEnumerable<THandler> handlers, Func<THandler, TResult> runHandler, Func<TResult, bool> selector)
		{
			// ToList forces every handler to run once, right now, instead of each time the caller
			// enumerates the result.
			return handlers
				.Select(h => runHandler(h))
				.Where(selector)
				.ToList();
		}

		/// <summary>
		/// Runs all the registered handlers and combines all their results until the first one which matches the
		/// abort predicate. Results are collected using the selector.
		/// </summary>
		private IEnumerable<TResult> RunAllHandlersMany<THandler, TResult>(IEnumerable<THandler> handlers, Func<THandler, IEnumerable<TResult>> runHandler, Func<TResult, bool> selector, Func<TResult, bool> abort)
		{
			// Results accumulate across handlers in registration order. An abort returns what has
			// been collected so far, including the aborting handler's matches.
			var results = new List<TResult>();
			foreach (var handler in handlers)
			{
				var handlerResult = runHandler(handler);
				results.AddRange(handlerResult.Where(selector));

				// The abort test runs against every result the handler returned, including any
				// that the selector filtered out.
				if (handlerResult.Any(abort))
				{
					// Abort the operation
					return results;
				}
			}

			return results;
		}
		#endregion Handler Processing
	}
}
