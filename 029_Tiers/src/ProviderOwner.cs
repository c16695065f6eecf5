/*
 * Base for per-tier provider owners. Each concrete owner answers UI queries (validation, width,
 * label, help id, item configuration and range) for one tier type TTier, and passes anything it
 * does not handle to its delegate tier's provider owner. Initialize must run first, because the
 * shared dispatch in RunHandlerIfActiveTier reads the primary and delegate tiers it sets. A query
 * is answered here only when the primary tier is a TTier and the hooks declare a handler for that
 * uiid or item. Otherwise the query moves down the delegate chain, and each owner there repeats
 * the same check.
 */
using System;
using Garteno.DataSchema;
using Tiers.Common;
using Tiers.Common.Frequencies;
using Types;
using Types.Handlers;

namespace Tiers
{
    public abstract class ProviderOwner<TTier> : IProviderOwner
        where TTier : ITier
    {
        /// <summary>
        /// Set by Initialize. The primary tier decides IsActiveTier and, by default, supplies the
        /// provider used for hook lookups.
        /// </summary>
        protected ITier _primaryTier;
        protected ITier _delegateTier;
        /// <summary>
        /// Left null by the two-argument Initialize.
        /// </summary>
        protected ITier _secondaryDelegateTier; // Used for tiers that need to combine data from multiple devices/tiers

        protected abstract ITierHooks GetTierHooks(IProvider provider);
        public abstract bool GetComboItemsByUIID(IProvider provider, string uiid, int recordNumber, ComboItems comboItems);
        public abstract IForeignKeyRelationship GetRelationshipsByUiid(IProvider provider, string foreignKeyUiid, int foreignKeyRecordNumber);
        public abstract bool MappingIdInRange(int dataType);
        public abstract void ModifyComboItemsByUiid(IProvider provider, string uiid, int recordNumber, ComboItems comboItems);
        public abstract bool PostAddProcessing(IProvider provider, string gridId);
        public abstract bool PostDeleteProcessing(IProvider provider, string gridId, string uiid, int deletedRecordNumber);
        public abstract bool PostInsertProcessing(IProvider provider, string gridId, int recordNumber);
        public abstract bool PostPasteProcessing(IProvider provider, string gridId);
        public abstract void PostReadProcessing(IProvider provider, OrderDependentHandlers extraHandlers);
        public abstract void PreWriteProcessing(IProvider provider, OrderDependentHandlers extraHandlers);
        public abstract bool RunBackwardsCompatibility(ITier tier, string sourceKey, IProvider sourceProvider, string destKey, IProvider destProvider, bool lastBackwardsCompatibilityCall);
        public abstract bool TransformFromUI(IProvider provider, IDbField field, int recordNumber);
        public abstract bool TransformToUI(IProvider provider, IDbField field, int recordNumber);

        /// <summary>
        /// True when the primary tier set by Initialize is an instance of TTier. When false,
        /// RunHandlerIfActiveTier passes every hookable query to the delegate.
        /// </summary>
        protected bool IsActiveTier()
        {
            return _primaryTier is TTier;
        }

        /// <summary>
        /// Two-tier form. It does not touch _secondaryDelegateTier, so that field keeps any earlier
        /// value.
        /// </summary>
        public void Initialize(ITier tier, ITier delegateTier)
        {
            _primaryTier = tier;
            _delegateTier = delegateTier;
        }

        public void Initialize(ITier tier, ITier delegateTier, ITier secondaryDelegateTier)
        {
            _primaryTier = tier;
            _delegateTier = delegateTier;
            _secondaryDelegateTier = secondaryDelegateTier;
        }

        /// <summary>
        /// Asks the provider's band for its code, passing the provider back in.
        /// </summary>
        public string GetBandDesc(IProvider provider)
        {
            return provider.GetBand().GetBandCode(provider);
        }

        public string GetUIValidationByUiid(string uiid)
        {
            return RunHandlerIfActiveTier(h => h.HasGetUIValidationHandler(uiid),
                                          (h, p) => h.HandleGetUIValidation(uiid, p),
                                          d => d.GetUIValidationByUiid(uiid));
        }

        public int GetUIWidthByUiid(string uiid, int recordNumber)
        {
            return RunHandlerIfActiveTier(h => h.HasGetUIWidthHandler(uiid),
                                          (h ,p) => h.HandleGetUIWidth(uiid, p, recordNumber),
                                          d => d.GetUIWidthByUiid(uiid, recordNumber));
        }

        public string GetFieldLabelByUiid(string uiid, int recordNumber)
        {
            return RunHandlerIfActiveTier(h => h.HasGetFieldLabelHandler(uiid),
                                          (h, p) => h.HandleGetFieldLabel(uiid, p, recordNumber),
                                          d => d.GetFieldLabelByUiid(uiid, recordNumber));
        }

        public int GetHelpIdByUiid(string uiid, int recordNumber)
        {
            return RunHandlerIfActiveTier(h => h.HasGetHelpIdHandler(uiid),
                                          (h, p) => h.HandleGetHelpId(uiid, p, recordNumber),
                                          d => d.GetHelpIdByUiid(uiid, recordNumber));
        }

        public TierItemConfiguration GetItemConfigurationByItemId(IProvider provider, int itemId)
        {
            // Unlike the uiid queries, this one passes the caller's provider as the override, so
            // hooks are looked up for that provider rather than the primary tier's current one.
            // itemId is cast to dsdbm_items_main for both the check and the handler.
            return RunHandlerIfActiveTier(h => h.HasGetItemConfigurationHandler((dsdbm_items_main)itemId),
                                          (h, p) => h.HandleGetItemConfiguration((dsdbm_items_main)itemId),
                                          d => d.GetItemConfigurationByItemId(provider, itemId),
                                          provider);
        }

        /// <summary>
        /// Virtual, so a subclass can replace the hook-then-delegate lookup for ranges.
        /// </summary>
        public virtual FieldRange GetRangeByUiid(string uiid, int recordNumber)
        {
            return RunHandlerIfActiveTier(h => h.HasGetFieldRangeHandler(uiid),
                                          (h, p) => h.HandleGetFieldRange(uiid, p, recordNumber),
                                          d => d.GetRangeByUiid(uiid, recordNumber));
        }

        /// <summary>
        /// Moves have no hooks. They return false when there is no delegate and otherwise return
        /// the delegate owner's answer.
        /// </summary>
        public virtual bool MoveRecordDownByGridId(string gridId, int currentRow)
        {
            return _delegateTier != null && _delegateTier.ProviderOwner.MoveRecordDownByGridId(gridId, currentRow);
        }

        public virtual bool MoveRecordUpByGridId(string gridId, int currentRow)
        {
            return _delegateTier != null && _delegateTier.ProviderOwner.MoveRecordUpByGridId(gridId, currentRow);
        }

        /// <summary>
        /// Shared dispatch for the UI queries. hasHandler asks whether the hooks cover the uiid or
        /// item, runHandler produces the answer, and runDelegate asks the next owner down.
        /// </summary>
        protected T RunHandlerIfActiveTier<T>(Func<ITierHooks, bool> hasHandler, Func<ITierHooks, IProvider, T> runHandler, Func<IProviderOwner, T> runDelegate, IProvider overrideProvider = null)
        {
            // Hooks come from the override provider when one is given, else from the primary
            // tier's current provider. That property throws if the tier info or version is not yet
            // populated.
            ITierHooks handler = GetTierHooks(overrideProvider ?? _primaryTier.CurrentProvider);

            // With no hooks for the provider, the query yields default(T): null for strings and
            // ranges, 0 for ints. The delegate is not consulted.
            if (handler == null)
            {
                return default;
            }

            if (IsActiveTier() && hasHandler(handler))
            {
                // The handler gets the same provider that the hooks were taken from.
                return runHandler(handler, overrideProvider ?? _primaryTier.CurrentProvider);
            }
            else
            {
                // The delegate owner runs its own RunHandlerIfActiveTier, so a query descends the
                // chain until some owner's hooks handle it.
                return runDelegate(_delegateTier.ProviderOwner);
            }
        }
    }
}
