/*
 * Defines a tier that layers its own provider owner and validator over a delegate tier (TM8200
 * first, TM8000 as secondary type). Initialize must run before Activate, since Activate uses the
 * ProviderOwner and Validator that Initialize creates, and DelegateTier must already be set. Calls
 * it cannot handle itself, such as mapping-id lookup and invalid record counts for unlisted items,
 * pass to the delegate. Post-transfer results from the delegate are joined with its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using Types;

namespace Tiers.T8200
{
    public class T8200Tier : Tier
    {
        /// <summary>
        /// Set once Dispose has run, so a second call does not touch the delegate again.
        /// </summary>
        private bool _disposed;

        protected override TierType DelegateTierType
        {
            get { return TierType.TM8200; }
        }

        protected override TierType SecondaryDelegateTierType
        {
            get { return TierType.TM8000; }
        }

        /// <summary>
        /// Internal method used to set the delegate tier
        /// </summary>
        internal void SetDelegateTier(ITier delegateTier)
        {
            DelegateTier = delegateTier;
        }

        /// <summary>
        /// Wires the provider owner and validator to this tier and its delegate, then has the
        /// delegate do the same with this tier as owner.
        /// </summary>
        public override bool Activate()
        {
            ProviderOwner.Initialize(this, DelegateTier);
            Validator.Initialize(this, DelegateTier, ValidatorUtil);
            DelegateTier.InitializeAsDelegate(this, ValidatorUtil);
            return true;
        }

        public override bool Initialize(IValidator validator, IMessenger messenger, ITierRepository tierRepository, bool isDelegate, TierType primaryTier)
        {
            // New instances are made on every call, replacing any earlier provider owner or
            // validator.
            ProviderOwner = new T8200ProvOwn();
            Validator = new T8200TierValidator();
            return base.Initialize(validator, messenger, tierRepository, isDelegate, primaryTier);
        }

        public override string[] UserInterfaceDatFiles
        {
            get
            {
                return new [] { "TM8200_UI_U.dat" };
            }
        }

        /// <summary>
        /// Forwards the outer tier rather than this one, so every tier in the chain is initialized
        /// against the same top-level tier.
        /// </summary>
        public override void InitializeAsDelegate(ITier tier, IValidator validator)
        {
            ProviderOwner.Initialize(tier, DelegateTier);
            Validator.Initialize(tier, DelegateTier, ValidatorUtil);
            DelegateTier.InitializeAsDelegate(tier, ValidatorUtil);
        }

        public override void ProcessInvalidRecordCount(IProvider sourceProvider, IProvider destProvider, IDbItem destinationItem)
        {
            // Each listed item is repaired here: key-function records go to the key settings
            // support, scan items are rebuilt, BCD program I/O is handled by its support, and the
            // listed tables are resized. Any other item goes to the delegate.
            switch ((dsdbm_items_main)destinationItem.ItemId)
            {
                case dsdbm_items_main.WIX_KEY_FUNCTION:
                    TierSupportHelpers.Support(destProvider).KeySettings.ProcessInvalidRawFunctionKeyRecordCount(sourceProvider, destinationItem);
                    break;
                case dsdbm_items_main.WIX_SCAN:
                case dsdbm_items_main.WIX_SCAN_ELEMENTS_NON_TRAD:
                    destinationItem.RebuildItem(false);
                    break;
                case dsdbm_items_main.WIX_BCD_PROG_IO:
                    TierSupportHelpers.Support(destProvider).ProgIO.ProcessInvalidBcdRecordCount(destinationItem);
                    break;
                case dsdbm_items_main.WIX_PERSONALITY:
                case dsdbm_items_main.WIX_ZONE:
                case dsdbm_items_main.WIX_BCD_CHANNEL:
                case dsdbm_items_main.WIX_BCD_CHANNEL_TABLES:
                case dsdbm_items_main.WIX_PERSONALITY_SCAN_ENTRIES:
                case dsdbm_items_main.WIX_CONVENTIONAL_ZONE:
                    destinationItem.ResizeItem(false);
                    break;
                default:
                    DelegateTier.ProcessInvalidRecordCount(sourceProvider, destProvider, destinationItem);
                    break;
            }
        }

        public override IEnumerable<ValidationResult> PreparePostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo)
        {
            // The delegate's results come first, then this tier's own.
            return
                DelegateTier.PreparePostTransferProcessing(sourceTierInfo, destTierInfo)
                        .Concat(T8200PostTransferProcessing.PreparePostTransferProcessing(sourceTierInfo, destTierInfo));
        }

        public override ITier TierByMappingId(int dataType)
        {
            // Returns this tier when the id is in the provider owner's range. Otherwise the
            // delegate is asked, so the first tier in the chain that claims the id answers.
            if (ProviderOwner.MappingIdInRange(dataType))
            {
                return this;
            }
            return DelegateTier.TierByMappingId(dataType);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // With disposing false the delegate is left alone. Clearing the reference keeps it
                // from being disposed twice.
                if (disposing && DelegateTier != null)
                {
                    DelegateTier.Dispose();
                    DelegateTier = null;
                }
            }

            _disposed = true;
        }

        public override void Dispose()
        {
            Dispose(true);
            // Disposal is finished here, so the runtime does not need to finalize this object.
            GC.SuppressFinalize(this);
        }
    }
}
