using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Garteno.DataSchema;
using Tiers.Common;
using Types;

namespace Tiers.T8200
{
    /// <summary>
    /// Currently allows messaging message lists or preset lists the same class mechanism. List has its own because it is not needed at the moment.
    /// If messaging list diverge into two different classes, i.e. message lists and channel lists diverge, then this should be split into message and channel list base classes.
    /// Provides functional methods for message lists within the UIEditor.
    /// </summary>
    public interface IListBase : IFeatureModule
    {
        //These methods pertain to the list itself

        int GetCurrentListId(IProvider provider);
        ///<remarks>Can be called to determine whether the given destination list exists or not, or to check that a given destination is the only list referencing a destination</remarks>
        bool ListExists(IProvider provider);
        ///<remarks>Used to StrapPost, as well as to initialise some values post ReadPlus</remarks>
        bool PostAddProcessingList(IProvider provider);
        ///<remarks>Strap post adding members (channels, presets)</remarks>
        bool PostAddProcessingMember(IProvider provider);
        ///<remarks>Performs a cleanup operation to ensure lists are valid, and persist for backwards compatibility</remarks>
        IEnumerable<string> BackwardsCompatibilityGetInvalidMemberLabels(IProvider latestProvider, int maxLength);

        //These methods pertain to the members of the list

        int GetMemberId(IProvider provider, int virtualMemberRecord);

        /// <summary>
        /// Relationship between lists and their members, for use in foreign key handling.
        /// </summary>
        IForeignKeyRelationship GetListRelationship();
        /// <summary>
        /// True when a list is assigned to the network record.
        /// </summary>
        bool IsAnyListAssignedToNetwork(IProvider provider, int recordNumber);
    }
}
