/*
 * Declares a tier that owns a current provider, its IProviderOwner, a user interface and a
 * validator, and that takes part in transfers between tier infos. Initialize needs a validator, a
 * messenger, a repository, a delegate flag and the primary tier type, while InitializeAsDelegate
 * takes another tier and a validator.
 */
using System;
using System.Collections.Generic;
using Garteno.Utilities;

namespace Types
{
    public interface ITier : IDisposable
    {
        void ProcessInvalidRecordCount(IProvider sourceProvider, IProvider destProvider, IDbItem destinationItem);
        /// <summary>
        /// PreparePostTransferProcessing returns validation results for a source and destination
        /// tier info, while PostTransferProcessing takes the same pair and returns nothing.
        /// </summary>
        IEnumerable<ValidationResult> PreparePostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo);
        void PostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo);
        bool Activate();

        ITierInfo CurrentTierInfo { get; set; }

        IProvider CurrentProvider { get; }
        IProviderOwner ProviderOwner { get; }
        ITierUserInterface UserInterface { get; }
        ITierValidator Validator { get; set; }

        bool Initialize(IValidator validator, IMessenger messenger, ITierRepository tierRepository, bool isDelegate, TierType primaryTier);
        IMessenger Messenger { get; }

        void InitializeAsDelegate(ITier tier, IValidator validator);

        bool GenerateQuickRefCard(string path, int tierDeviceId = 0);

        ITier TierByMappingId(int dataType);

        FieldRange GetRangeByUiid(string uiid, int recordNumber);

        string GetUIValidationByUiid(string uiid, IDbField field = null);

        string[] UserInterfaceDatFiles { get; }
    }
}
