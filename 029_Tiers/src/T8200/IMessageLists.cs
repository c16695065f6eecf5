using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Garteno.DataSchema;
using Garteno.Utilities;
using Tiers.Common;
using Types;


namespace Tiers.T8200
{
    /// <summary>
    /// Provides functionality for functions within message lists.
    /// </summary>
    public interface IMessageLists : IListBase, IFeatureModule
    {
        /// <summary>
        /// Handles any steps that are required before a write to a provider takes place (ReadPlus intercepts any steps taken after a read takes place)
        /// </summary>
        /// <param name="tier">The current tier that is being written.</param>
        void OnPrewriteProcessing(ITier tier);

        /// <summary>
        /// Handles any steps that are required after a read from a provider takes place
        /// </summary>
        /// <param name="tier">The current tier that has been read.</param>
        void OnPostReadProcessing(ITier tier);

        /// <summary>
        /// Validates a change to a message ID for the given record; false rejects it.
        /// </summary>
        bool OnChangeMessageID(ITier tier, int value, int recordNumber);

        /// <summary>
        /// Validates a change to a message ID label; false rejects it.
        /// </summary>
        bool OnChangeMessageIDLabel(ITier tier, string value, int recordNumber);

        /// <summary>
        /// Validates a change to a message list label; false rejects it.
        /// </summary>
        bool OnChangeMessageListLabel(ITier tier, string value, int recordNumber);

        /// <summary>
        /// Runs after a message list field has been validated for the record.
        /// </summary>
        void OnMessageListValidated(IProvider provider, int recordNumber);

        /// <summary>
        /// Runs after the message service provider has been validated for the record.
        /// </summary>
        void OnMessageServiceProviderValidated(IProvider provider, int recordNumber);

        /// <summary>
        /// Called when the user navigates to a different message list; newValue selects the target.
        /// </summary>
        void OnNavigateMessageLists(ITier tier, int newValue);

        /// <summary>
        /// Returns false to block adding a message ID.
        /// </summary>
        bool OnValidateAddMessageID(ITier tier);

        /// <summary>
        /// Returns false to block adding a message list.
        /// </summary>
        bool OnValidateAddMessageList(ITier tier);

        /// <summary>
        /// Returns false to block deleting the message ID record. Note that the record number comes
        /// before the tier here.
        /// </summary>
        bool OnValidateDeleteMessageID(int recordNumber, ITier tier);

        /// <summary>
        /// Returns false to block deleting the message list record. The record number comes first
        /// here as well.
        /// </summary>
        bool OnValidateDeleteMessageList(int recordNumber, ITier tier);

        /// <summary>
        /// Form level validation for message lists.
        /// </summary>
        bool OnValidateForm(ITier tier);

        /// <summary>
        /// A check as to whether or not SDMS's are enabled
        /// </summary>
        /// <param name="tier">The current tier that is being written.</param>
        /// <returns>True in the case that they are</returns>
        bool EnsureSdmsAreEnabled(ITier tier);

        /// <summary>
        /// Applies logic to determine whether or no the messaging field is enabled
        /// </summary>
        /// <param name="provider">The current provider</param>
        /// <param name="recordNumber">The record number being checked</param>
        /// <returns>True in the case that the messaging field in enabled for this record</returns>
        bool IsTextMessageRxEnabled(IProvider provider, int recordNumber);

        /// <summary>
        /// Determines whether MDC9600/MDC1200 service provider appears in the Service Provider combo box
        /// </summary>
        /// <param name="provider">The current provider</param>
        /// <returns>True if MessageRxEnabled is True OR there is an existing list with a selected protocol type of MDC9600/MDC1200</returns>
        bool IsTextMessageRxGlobalEnabled(IProvider provider);

        /// <summary>
        /// Gets the control types configured for the local message IDs
        /// </summary>
        /// <param name="provider">The current provider</param>
        /// <returns>The configured control types</returns>
        IReadOnlyList<dsdbm_controlType_t> GetConfiguredControlTypes(IProvider provider);

        /// <summary>
        /// Checks to ensure that at least one list contains a destination
        /// </summary>
        /// <param name="tier">The current provider</param>
        /// <param name="listId">The selected list record number</param>
        /// <returns>True in the case that a message list is being used in the address book</returns>
        bool IsMessageListIdUsedByAddressBookEntries(ITier tier, int listId);

        /// <summary>
        /// True when an address book entry uses the given member of the given list.
        /// </summary>
        bool IsMessageIdUsedByAddressBookEntry(ITier tier, int memberId, int listId);

        /// <summary> 
        /// Purely as a migration tool.
        /// This copies the selected message service provider from a list to the newly-created message service provider, and pulls out some partition flags.
        /// This is called in both the Backwards Compatibility and Lazy Migration routines. It also then removes support for any destinations after 16
        /// because they are discarded otherwise and we need to provide a warning. It also resets the High Priority settings.
        /// This discards a bunch of destinations already.
        /// </summary>
        /// <param name="provider">The provider to migrate</param>
        void BackwardsCompatibilityMigrateToMessageServiceProvider(IProvider provider);

        /// <summary>
        /// The validate function for grid validation when the message service provider combo box is changed. Sets the default message ID value for the selected row.
        /// </summary>
        /// <param name="tier">The tier of the grid.</param>
        /// <param name="newValue">The new value of the combo box field.</param>
        /// <param name="recordNumber">The record number to edit.</param>
        /// <returns>true if the editing operations are all valid; otherwise false.</returns>
        bool ValidateMessageServiceProvider(ITier tier, pscmtm_serviceProvider_t newValue, int recordNumber);

        /// <summary>
        /// Before passing final validate, we must validate that messageIds are within the correct range
        /// </summary>
        /// <remarks>
        /// We will only have messageId out of range if someone manages to load out of range messageIds
        /// This function will do nothing if ValidateMessageIds(ITier tier, IProvider newProvider) reports no issue.
        /// </remarks>
        /// <param name="provider">The provider to validate</param>
        ValidationResult FinalValidateMessageListMessageIds(IProvider provider);

        /// <summary>
        /// For each message list, check that the message ID is in the correct range for the Message Service Provider that is set.
        /// Note that the only Message Service Provider we do not range check is P25 Messaging Service which doesn't specify a range.
        /// Any messages ID listed as out of range should be truncated before final validate causes a failure.
        /// This method is also used in backwards compatibility and lazy migration - these paths migrate old message services to
        /// the new one in message lists.
        /// </summary>
        /// <param name="sourceProvider">The provider to validate</param>
        /// <param name="destProvider">The provider being migrated to</param>
        void NotifyMessageListMessageIdsOutOfRange(IProvider sourceProvider, IProvider destProvider);

        /// <summary>
        /// Returns true when there are rows with a given service provider mode for a message list.
        /// </summary>
        bool IsAnyMessageServiceProviderSet(IProvider provider, pscmtm_serviceProvider_t serviceProvider);

        /// <summary>
        /// Returns true when a given row of the message list has a valid message service provider column value.
        /// </summary>
        bool IsMessageServiceProviderSelected(IProvider provider, int recordNumber);

        /// <summary>
        /// Overload that can leave P25 profiles out of the check.
        /// </summary>
        bool IsMessageServiceProviderSelected(IProvider provider, int recordNumber, bool ignoreP25Profiles);

        /// <summary>
        /// Reports whether the message update destination for the record is strapped as an
        /// individual.
        /// </summary>
        bool IsMessageUpdateDestinationStrappedIndividual(IProvider provider, int recordNumber);

        /// <summary>
        /// Reports whether message update transmit is enabled for the record.
        /// </summary>
        bool IsMessageUpdateTxEnabled(IProvider provider, int recordNumber);

        /// <summary>
        /// Validate depending on the type of message service provider, firstly, only certain types of networks are supported, of certain types
        /// and where the network must also not be trunked.
        /// </summary>
        /// <param name="provider">The provider being validated.</param>
        /// <param name="networkRecord">The network record being checked</param>
        /// <returns>True when the selected network type is valid, false when the selected network type is not valid</returns>
        bool ValidateNetworkIsDmr(IProvider provider, int networkRecord);
    }
}
