using System;
using Garteno.DataSchema;
using Tiers.Common;
using Types;
using Types.Handlers;

namespace Tiers.T8100
{
    /// <summary>
    /// A ProviderOwner is analogous to a File in TMS or a Document in Word.  It acts as a container for a collection of related
    /// binary objects, known as partitions.  A ProviderOwner class while not mandatory, allows a code location, where it can be
    /// determined which partition does what, and which partitions values need to be maintained in synch with each other internal
    /// to a tier.
    /// </summary>
    public class T8100ProvOwn : ProviderOwner<T8100Tier>
    {
        #region Tier Hooks Methods
        /// <summary>
        /// Called on tier class constructor, if a tier hook method is implemented.
        /// </summary>
        /// <returns>Tier hooks object instance.</returns>
        protected override ITierHooks GetTierHooks(IProvider provider)
        {
            // Returning null means this tier supplies no tier hooks object.
            return null;
        }
        #endregion

        #region Mandatory Virtual Methods
        /// <summary>
        /// Decides whether this tier owns a data type. TierByMappingId uses this answer to route
        /// requests, so a data type outside this range is never sent here.
        /// </summary>
        public override bool MappingIdInRange(int dataType)
        {
            return MappingIds.T8100.Includes(dataType);
        }
        #endregion

        #region Optional Virtual Methods

        #region Backwards Compatibility Methods
        /// <summary>
        /// Runs backwards compatiblity from one item to another
        /// </summary>
        /// <param name="tier">The current tier</param>
        /// <param name="sourceKey">The key for the source provider to convert from</param>
        /// <param name="sourceProvider">The source provider to convert from</param>
        /// <param name="destKey">The key for the destination provider to convert to</param>
        /// <param name="destProvider">The destination provider to convert to</param>
        /// <param name="lastBackwardsCompatibilityCall">True if this is the last call to BackwardsCompatibility in this iteration</param>
        /// <returns>True if there are no errors</returns>
        public override bool RunBackwardsCompatibility(ITier tier, string sourceKey, IProvider sourceProvider,
            string destKey, IProvider destProvider, bool lastBackwardsCompatibilityCall)
        {
            // This tier does not convert data from one provider to another. Any call to it throws
            // instead of reporting false.
            throw new NotSupportedException();
        }
        #endregion

        #region Combo Box Methods
        /// <summary>
        /// Gets the combo items for the field with the specified UIID.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <param name="uiid">The ID of the field.</param>
        /// <param name="comboItems">The combo box.</param>
        /// <returns>True if there was a UIID found for the field, false if not.</returns>
        public override bool GetComboItemsByUIID(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            // Combo item lookup is handed to T8100ComboItems. The return value tells whether that
            // class knew the UIID.
            return T8100ComboItems.GetComboItemsByUIID(provider, uiid, recordNumber, comboItems);
        }

        /// <summary>
        /// Modifies the combo box items for the field with the specified UIID.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="uiid">The ID of the field.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <param name="comboItems">The combo box.</param>
        public override void ModifyComboItemsByUiid(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
        }

        /// <summary>
        /// Gets the relationship object defining the foreign key and foreign key data for a given UIID.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="foreignKeyUiid">The foreign key we are getting the relationship for.</param>
        /// <param name="foreignKeyRecordNumber">The record number of the foreign key.</param>
        /// <returns>The relationship object.</returns>
        public override IForeignKeyRelationship GetRelationshipsByUiid(IProvider provider, string foreignKeyUiid, int foreignKeyRecordNumber)
        {
            // No field in this tier declares a foreign key relationship.
            return null;
        }
        #endregion

        /// <summary>
        /// No per-field range override exists, so the base or schema ranges apply.
        /// </summary>
        public override Types.FieldRange GetRangeByUiid(string uiid, int recordNumber)
        {
            return null;
        }

        #region Processing Methods
        /// <summary>
        /// Performs additional processing on the provider once a record
        /// is added to a grid.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="gridId">The grid the record was added to.</param>
        /// <returns>True if we performed processing, False if we didn't.</returns>
        public override bool PostAddProcessing(IProvider provider, string gridId)
        {
            // Linked records and defaults for a new Network, Selcall, DTMF or Type99 row are
            // filled in here. The matching records in other partitions were already appended by
            // T8100TierValidator.AddRecord.
            return T8100PostAddProcessing.CheckAddedRecord(this._primaryTier, provider, gridId);
        }

        /// <summary>
        /// Returning true reports success, so callers carry on without any extra work for inserts.
        /// </summary>
        public override bool PostInsertProcessing(IProvider provider, string gridId, int recordNumber)
        {
            return true; // not in use
        }

        public override bool PostPasteProcessing(IProvider provider, string gridId)
        {
            return true; // not in use
        }

        public override bool PostDeleteProcessing(IProvider provider, string gridId, string uiid, int deletedRecordNumber)
        {
            return true; // not in use
        }
        #endregion

        #region Functional Processing Methods
        /// <summary>
        /// The work is queued after the other post-read handlers, so it sees fully read data rather
        /// than running on its own right away.
        /// </summary>
        public override void PostReadProcessing(IProvider provider, OrderDependentHandlers extraHandlers)
        {
            extraHandlers.AddAfter(Method.Id(this, x => x.PostReadProcessing(provider)));
        }

        private void PostReadProcessing(IProvider provider)
        {
            // The emergency network ID is set before the navigator values are computed from the
            // network records.
            Networks.SetEmNetworkIDOnPostReadProcessing(provider);
            Networks.SetNetworkNavigatorValuesOnPostRead(provider);
        }

        /// <summary>
        /// The work is queued after the other pre-write handlers, so any record padding happens
        /// last, just before the data is written.
        /// </summary>
        public override void PreWriteProcessing(IProvider provider, OrderDependentHandlers extraHandlers)
        {
            extraHandlers.AddAfter(Method.Id(this, x => x.PreWriteProcessing(provider)));
        }

        private void PreWriteProcessing(IProvider provider)
        {
            // Pads partition 50 up to its minimum record count, so the written image always holds
            // at least MinRecords records. The loop does nothing if the count is already at or
            // above the minimum.
            while (provider.Items[50].RecordCount < provider.Items[50].MinRecords)
            {
                provider.Items[50].AddRecord();
            }

            // Pads partition 61 up to its minimum record count in the same way.
            while (provider.Items[61].RecordCount < provider.Items[61].MinRecords)
            {
                provider.Items[61].AddRecord();
            }

            // Runs after the padding, so the SIBT pointer is computed over the final record set.
            Networks.SetSibtPointerOnPreWriteProcessing(provider);
        }

        // end functional processing methods
        #endregion

        #region Transform Methods

        /// <summary>
        /// Performs a field transformation on the field once data has been written
        /// to the UI.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="field">The field.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <returns>True if an automatic value was calculated, False if not.</returns>
        public override bool TransformFromUI(IProvider provider, IDbField field, int recordNumber)
        {
            // The UI-to-database value conversion is handed to T8100TransformFromUI.
            return T8100TransformFromUI.TransformFromUI(provider, field, recordNumber);
        }

        /// <summary>
        /// Transforms the DB field range by field.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="field">The field.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <returns>True if automatic transformation occurred, False if it didn't.</returns>
        public override bool TransformToUI(IProvider provider, IDbField field, int recordNumber)
        {
            // The database-to-UI value conversion is handed to T8100TransformToUI.
            return T8100TransformToUI.TransformToUI(provider, field, recordNumber);
        }
        #endregion

        #endregion
    }
}
