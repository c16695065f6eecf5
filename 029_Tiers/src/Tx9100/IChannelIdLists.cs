using System.Collections.Generic;
using Tiers.Common;
using Tiers.T8200;
using Types;

namespace Tiers.Tx9100
{
    /// <summary>
    /// This interface defines methods that control channel id lists, and their relationship with
    /// other data records in the data store.
    /// </summary>
    public interface IChannelIdLists : IListBase, IFeatureModule
    {
        /// <summary>
        /// Are channel ids held per profile?
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        bool ChannelIdsPerProfile(IProvider provider);

        /// <summary>
        /// Clear all the channel ids in the record.
        /// </summary>
        /// <param name="provider">Provider instance.</param>
        /// <param name="parentId">The parent channel id list record for iding.</param>
        /// <param name="fromProfile">true if this is coming from a profile where it does not store a parent id.</param>
        void ClearTrunkedChannelIds(IProvider provider, int parentId, bool fromProfile);

        /// <summary>
        /// Copy a "clean" Channel ID List raw listing to RAM for modification by the ValueProvider during validation.
        /// Also, see ChannelIdsPerProfile
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="fromProfile"></param>
        void CopyTrunkedChannelIDListToRawIfRequired(IProvider provider, bool fromProfile);

        /// <summary>
        /// Get the channel frequencies from the selected channel id list profile record.
        /// </summary>
        /// <param name="provider">Provider instance.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        void GetChannelIDListFrequencies(IProvider provider, int recordNumber);

        /// <summary>
        /// Gets, at most, 3 SD cards worth from the full list and generates a view data set and returns.
        /// The xpadata provided will be replaced with a minimal DataSet containing up to 3 SD records.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="parentId"></param>
        /// <param name="fromProfile"></param>
        void GetVirtualTrunkedChannelIDListViewIfRequired(IProvider provider, int parentId, bool fromProfile);

        /// <summary>
        /// Do we need to do any further processing based on the number of trunked channel
        /// id lists that are defined.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="parentId"></param>
        /// <param name="fromProfile"></param>
        void PostAddProcessingParent(IProvider provider, int parentId, bool fromProfile);

        /// <summary>
        /// Set the channel frequencies in the selected channel id list profile record.
        /// </summary>
        /// <param name="provider">Provider instance.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        void SetChannelIDListFrequencies(IProvider provider, int recordNumber);
    }
}
