/*
 * Declares lone-worker settings held for trunked and non-trunked modes; GetRecordNumber picks
 * between them with isTrunked. It also covers transforms between stored and UI values, and resets
 * for when a tier is transferred.
 */
using Types;

namespace Tiers.Common
{
    public interface ILoneWorker : IFeatureModule
    {
        /// <summary>
        /// Takes a single provider, unlike the two-provider reset on tier transfer below.
        /// </summary>
        void BackwardsCompatibilityDb51ToDB52(IProvider provider);
        int GetRecordNumber(IProvider provider, bool isTrunked);
        bool IsLoneWorkerOnInEitherMode(IProvider provider);
        bool IsLoneWorkerSelectable(IProvider provider, int recordNumber);
        bool IsLoneworkerStatusAvailable(IProvider provider, int networkRecordNumber);
        void OnTierTransferToMobile(IProvider provider);
        void ResetLoneWorkerEmergencyTypeOnTierTransfer(IProvider sourceProvider, IProvider destProvider);
        void TransformFromUi(IProvider provider, string uiid, int recordNumber);
        void TransformToUi(IProvider provider, string uiid, int recordNumber);
        bool ValidateLoneWorkerIsSelectable(ITier tier, bool isTrunked);
    }
}
