using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common;
using Tiers.T8200;
using Types;
using static TerminalSupportSoftwareResources.Properties.Resources;

namespace Tiers.Tx9100
{
    /// <summary>
    /// The P25 trunking site lists: lists of sites (RFSS and site id) that trunked set-ups refer
    /// to; the sites of the list being edited are shown in the virtual site list.
    /// </summary>
    public class SiteLists : ListBase
    {
        /// <summary>Database 403 holds at most this many sites in one site list.</summary>
        private const int MaxSitesPerListInDb403 = 50;

        protected override string NavigatorField => "DSDBM_APCO_CURRENT_SITELIST_SET_RECORD";
        protected override dsdbm_items_main ListItem => dsdbm_items_main.DSDBM_APCO_SITELIST_SET;
        protected override string ListIdField => "DSDBM_APCO_SITELIST_SET_ID";
        protected override string ListLabelField => "DSDBM_APCO_SITE_LIST_VFIELD_LABEL";
        protected override string ListLabelPointerField => "DSDBM_APCO_SITE_SET_LABEL_POINTER";
        protected override dsdbm_alphaLabelType_t ListLabelType => dsdbm_alphaLabelType_t.DSDBM_ALT_APCO_SITELIST_SET;
        protected override dsdbm_items_main MembersItem => dsdbm_items_main.DSDBM_APCO_SITEID;
        protected override dsdbm_items_main MembersItemVirtual => dsdbm_items_main.DSDBM_APCO_VIRTUAL_SITELIST;
        protected override string MemberListIdField => "DSDBM_APCO_SITE_LIST_ID";
        protected override string MemberIdField => "DSDBM_APCO_SITE_ID";
        protected override string MemberIdUIField => "DSDBM_APCO_VIRTUAL_SITE_ID";
        protected override string MemberLabelField => "DSDBM_APCO_SITEID_VFIELD_LABEL";
        protected override string MemberLabelPointerField => "DSDBM_APCO_SITEID_LABEL_POINTER";
        protected override dsdbm_alphaLabelType_t MemberLabelType => dsdbm_alphaLabelType_t.DSDBM_ALT_APCO_SITEID;
        protected override string MemberWacnIdField => "DSDBM_SITEID_APCO_TRUNKED_WACN_ID";
        protected override string MemberSystemIdField => "DSDBM_SITEID_APCO_TRUNKED_SYS_ID";
        protected override Func<string> GetListLabelFormat => () => SiteList_Tk0_;

        public SiteLists()
        {
            AddForeignKey(p => p.Torso().DSDBM_APCO_TRUNKED_SETUP, n => n.DSDBM_APCO_TRUNKED_SITE_LIST_ID, n => n.DSDBM_APCO_TRUNKED_SITE_LIST_ID_POINTER);
        }

        /// <summary>
        /// Saving in database 403 is refused (with a message) while a site list holds more sites
        /// than that version allows.
        /// </summary>
        public bool CheckSiteListLimitsForDb403(ITier tier)
        {
            var provider = tier.CurrentProvider;
            foreach (var listRecord in Lists(provider).RecordNumbers)
            {
                if (GetMemberRecordsForList(provider, listRecord).Count() > MaxSitesPerListInDb403)
                {
                    tier.Messenger.Notify(TargetDatabaseIsLimitedTo50SiteListMembersPerSiteListPleaseDeleteSomeSiteListMembersAndTryAgain, NotifyStyle.Okay);
                    return false;
                }
            }
            return true;
        }
    }
}
