/*
 * Answers the provider-owner queries for the radio assembly tier, mostly by forwarding to the tier
 * hooks reached through Support() on the primary tier or on the provider passed in. The post-add,
 * post-insert and post-paste steps hand the stored tier to the hooks, while post-delete,
 * relationship lookup and combo modification hand over the provider. A handler runs only if the
 * hooks report one registered for that grid or UI id. The remaining queries return fixed defaults
 * such as false, null, -1 or the Unknown text. Initialize must be called first, because the
 * post-processing methods read the tier it stores.
 */
using Types;
using Types.Handlers;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.RadioAssembly
{
    public class RadioAssemblyProviderOwner : IProviderOwner
    {
        /// <summary>
        /// Set by Initialize. The post-processing methods fetch hooks through it, so calling them
        /// earlier throws from Support() with a null tier.
        /// </summary>
        private ITier _primaryTier;

        public bool MappingIdInRange(int dataType)
        {
            return false;
        }

        public bool RunBackwardsCompatibility(
            ITier tier, 
            string sourceKey, 
            IProvider sourceProvider, 
            string destKey, 
            IProvider destProvider, 
            bool lastBackwardsCompatibilityCall)
        {
            // Takes the hooks from the tier's current provider and hands them both providers. The
            // keys and the last-call flag are not used, so every call, including the last, is
            // handled the same way.
            return tier.CurrentProvider.Support().TierHooks.HandleCompatibility(tier, sourceProvider, destProvider);
        }

        public string GetBandDesc(IProvider provider)
        {
            return Resources.Unknown;
        }

        public bool GetComboItemsByUIID(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            // This tier builds no choice list of its own: each field offers its data's choices.
            return false;
        }

        /// <summary>
        /// The delegate tier is ignored; only the primary tier is kept.
        /// </summary>
        public void Initialize(ITier tier, ITier delegateTier)
        {
            _primaryTier = tier;
        }

        /// <summary>
        /// Returns true whether or not a handler ran, so a missing handler never blocks the add.
        /// The hooks are fetched before the type test, so Support() still runs, and can throw, even
        /// when the tier is not a RadioAssemblyTier.
        /// </summary>
        public bool PostAddProcessing(IProvider provider, string gridId)
        {
            var hooks = _primaryTier.Support().TierHooks;
            if (_primaryTier is RadioAssemblyTier && hooks.HasPostAddProcessingHandler(gridId))
            {
                hooks.HandlePostAddProcessing(gridId, _primaryTier);
            }

            return true;
        }

        public bool PostDeleteProcessing(IProvider provider, string gridId, string uiid, int deletedRecordNumber)
        {
            var hooks = _primaryTier.Support().TierHooks;
            if (_primaryTier is RadioAssemblyTier && hooks.HasPostDeleteProcessingHandler(gridId))
            {
                hooks.HandlePostDeleteProcessing(gridId, provider);
            }

            return true;
        }

        public bool PostInsertProcessing(IProvider provider, string gridId, int recordNumber)
        {
            var hooks = _primaryTier.Support().TierHooks;
            if (_primaryTier is RadioAssemblyTier && hooks.HasPostInsertProcessingHandler(gridId))
            {
                hooks.HandlePostInsertProcessing(gridId, _primaryTier, recordNumber);
            }

            return true;
        }

        public bool PostPasteProcessing(IProvider provider, string gridId)
        {
            var hooks = _primaryTier.Support().TierHooks;
            if (_primaryTier is RadioAssemblyTier && hooks.HasPostPasteProcessingHandler(gridId))
            {
                hooks.HandlePostPasteProcessing(gridId, _primaryTier);
            }

            return true;
        }

        /// <summary>
        /// There is no handler-presence check here: whenever the tier is a RadioAssemblyTier, the
        /// hooks get the post-read call together with the caller's extra handlers. Pre-write below
        /// follows the same pattern.
        /// </summary>
        public void PostReadProcessing(IProvider provider, OrderDependentHandlers extraHandlers)
        {
            if (_primaryTier is RadioAssemblyTier)
            {
                provider.Support().TierHooks.HandlePostReadProcessing(_primaryTier, extraHandlers);
            }
        }

        public void PreWriteProcessing(IProvider provider, OrderDependentHandlers extraHandlers)
        {
            if (_primaryTier is RadioAssemblyTier)
            {
                provider.Support().TierHooks.HandlePreWriteProcessing(_primaryTier, extraHandlers);
            }
        }

        public bool TransformFromUI(IProvider provider, IDbField field, int recordNumber)
        {
            return true;
        }

        public bool TransformToUI(IProvider provider, IDbField field, int recordNumber)
        {
            return true;
        }


        /// <summary>
        /// Returns null when no handler is registered for the foreign key UI id.
        /// </summary>
        public IForeignKeyRelationship GetRelationshipsByUiid(IProvider provider, string foreignKeyUiid, int foreignKeyRecordNumber)
        {
            var hooks = provider.Support().TierHooks;
            if (hooks.HasGetRelationshipsByUiidHandler(foreignKeyUiid))
            {
                return hooks.HandleGetRelationshipsByUiid(foreignKeyUiid, foreignKeyRecordNumber, provider);
            }

            return null;
        }

        public FieldRange GetRangeByUiid(string uiid, int recordNumber)
        {
            return null;
        }

        public TierItemConfiguration GetItemConfigurationByItemId(IProvider provider, int itemId)
        {
            return null;
        }

        public string GetUIValidationByUiid(string uiid)
        {
            return null;
        }

        public int GetUIWidthByUiid(string uiid, int recordNumber)
        {
            return -1;
        }

        public string GetFieldLabelByUiid(string uiid, int recordNumber)
        {
            return null;
        }

        public int GetHelpIdByUiid(string uiid, int recordNumber)
        {
            return -1;
        }

        /// <summary>
        /// Leaves the combo items untouched when no handler is registered for the UI id. The return
        /// after the handler call changes nothing, since the method ends there either way.
        /// </summary>
        public void ModifyComboItemsByUiid(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            var hooks = provider.Support().TierHooks;
            if (hooks.HasModifyComboItemsByUiidHandler(uiid))
            {
                hooks.HandleModifyComboItemsByUiid(provider, uiid, recordNumber, comboItems);
                return;
            }
        }
        public bool MoveRecordDownByGridId(string gridId, int currentRow)
        {
            return false;
        }

        public bool MoveRecordUpByGridId(string gridId, int currentRow)
        {
            return false;
        }

        #region IProviderOwner Members


        /// <summary>
        /// The secondary delegate tier is dropped; this overload just forwards to the two-tier
        /// Initialize.
        /// </summary>
        public void Initialize(ITier tier, ITier delegateTier, ITier secondaryDelegateTier)
        {
            Initialize(tier, delegateTier);
        }

        #endregion
    }
}
