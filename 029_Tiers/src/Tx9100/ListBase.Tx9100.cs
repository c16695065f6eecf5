using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using Types;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.T8200
{
    /// <summary>
    /// The list checks the Tx9100 tier makes of its talkgroup, call and site lists.
    /// </summary>
    public abstract partial class ListBase
    {
        /// <summary>The label of the list with the given id; empty when there is no such list.</summary>
        public virtual string GetListLabel(IProvider provider, int listId)
        {
            var lists = Lists(provider);
            int record = lists.Fields[ListIdField].FindLong(listId);
            return record > 0 ? lists.Fields[ListLabelField].get_ValueString(record) : string.Empty;
        }

        /// <summary>True when a profile that is not P25 trunked uses the list being edited.</summary>
        public virtual bool IsAnyConventionalProfileUsingCurrentList(IProvider provider)
        {
            return GetProfilesUsingList(provider, GetCurrentListId(provider), false).Any();
        }

        public virtual bool IsCurrentListUsedByProtectedTrunkNetwork(ITier tier)
        {
            return IsListUsedByProtectedTrunkNetwork(tier, GetCurrentListId(tier.CurrentProvider));
        }

        /// <summary>
        /// A profile that is no longer P25 trunked keeps no list of this kind: the assignment of
        /// its record in the referring items goes back to its default (none).
        /// </summary>
        public virtual void ResetListAssignmentIfRequired(IProvider provider, cpapcv_networkModulationType_t oldValue, int recordNumber)
        {
            if (IsTrunkedNetworkRecord(provider, recordNumber))
            {
                return;
            }

            foreach (var foreignKey in ForeignKeys)
            {
                var item = foreignKey.IsAssignedItem(provider);
                if (item.Exists() && recordNumber >= 1 && recordNumber <= item.DbItem.RecordCount)
                {
                    item.DbItem.Fields[foreignKey.IdField].ResetToDefault(recordNumber);
                }
            }
        }

        /// <summary>
        /// Every P25 trunked profile must have a list of this kind assigned.
        /// </summary>
        public virtual ValidationResult EnsureListAssignedIfTrunked(IProvider provider)
        {
            foreach (var foreignKey in ForeignKeys)
            {
                var item = foreignKey.IsAssignedItem(provider);
                if (!item.Exists())
                {
                    continue;
                }

                var idField = item.DbItem.Fields[foreignKey.IdField];
                if (item.DbItem.RecordNumbers.Any(r => IsTrunkedNetworkRecord(provider, r) && idField.get_ValueLong(r) == 0))
                {
                    return ValidationResult.Failure(string.Format(Resources.The_Tk0_MustHaveAValue, provider.Messenger.GetFieldLabel(foreignKey.IdField)));
                }
            }
            return ValidationResult.Success();
        }

        /// <summary>True when the network (profile) record is P25 trunked.</summary>
        protected static bool IsTrunkedNetworkRecord(IProvider provider, int recordNumber)
        {
            var networks = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_NETWORK];
            return recordNumber >= 1 && recordNumber <= networks.RecordCount &&
                   networks.Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber) == (int)cpapcv_networkModulationType_t.P25Trunked;
        }

        /// <summary>
        /// No list may hold the same member (WACN, system and member id) twice; checked over the
        /// stored members of all lists.
        /// </summary>
        public virtual ValidationResult FinalValidateWacnAndSystemIds(IProvider provider)
        {
            if (!provider.Items.Exists((int)MembersItem))
            {
                return ValidationResult.Success();
            }

            var members = Members(provider);
            var fields = new[] { MemberListIdField, MemberWacnIdField, MemberSystemIdField, MemberIdField }
                .Where(f => !string.IsNullOrEmpty(f) && members.Fields.Exists(f))
                .ToArray();
            var duplicates = members.RecordNumbers
                .GroupBy(r => string.Join(".", fields.Select(f => members.Fields[f].get_ValueLong(r))))
                .Where(g => g.Count() > 1);
            if (duplicates.Any())
            {
                return ValidationResult.Failure(Resources.ThisValueAlreadyExistsInTheList);
            }
            return ValidationResult.Success();
        }
    }
}
