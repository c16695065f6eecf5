/*
 * Declares geofencing as an entity with child items. It adds migration to and from a separate
 * action table, queries for trunked zones and audible notifications, and a generic coordinate
 * validator.
 */
using System;
using System.Collections.Generic;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;

namespace Tiers.Common
{
    public interface IGeoFencing : IEntityWithChildItemBase
    {
        /// <summary>
        /// The migration from the separate table returns bool, while the migration to it returns
        /// void.
        /// </summary>
        bool BackwardsCompatibilityMigrateFromSeparateActionTable(IProvider sourceProvider, IProvider destProvider);

        void BackwardsCompatibilityMigrateToSeparateActionTable(IProvider sourceProvider, IProvider destProvider);

        bool IsSfeRequired(IProvider provider);

        IEnumerable<string> GetAssignedTrunkedZones(IProvider provider, int networkId);

        IEnumerable<int> GetConfiguredAudibleNotifications(IProvider provider);

        /// <summary>
        /// The caller supplies two accessors: one fetches the ItemRow from the tier and one writes
        /// the string value into it. The caller also passes the degree limit and the example text
        /// used in messages.
        /// </summary>
        bool ValidatePoint<ItemRow>(ITier tier, int recordNumber, string value, int maxDegrees, string examples,
            Func<ITier, ItemRow> itemRow, Action<ItemRow, string> setValue) where ItemRow : Row;
    }
}
