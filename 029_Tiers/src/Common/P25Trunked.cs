using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Garteno.DataSchema.Torso;
using Types;
using XpaCore;
using Tiers.Common;

namespace Tiers.Common
{
    /// <summary>
    /// The P25 trunked channel profiles: the channel profile queries, plus the trunked set-up
    /// (trunking key and alternate NAC) that goes with each trunked profile record for record.
    /// </summary>
    public class P25Trunked : ChannelProfile
    {
        private const string AllowAlternateNacField = "DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC";
        private const string AlternateNacField = "DSDBM_APCO_TRUNKED_ALTERNATE_NAC";
        private const string AlternateNacHexField = "DSDBM_APCO_TRUNKED_ALTERNATE_NAC_HEX";

        /// <summary>The NAC is 12 bits: three hex digits.</summary>
        private const int NacHexDigits = 3;

        /// <summary>
        /// The channel profile handlers are registered by the tier's own channel profile; the
        /// trunked profiles add theirs in each tier.
        /// </summary>
        public override void Initialize(ITierHooks tierHooks)
        {
        }

        public virtual dsdbm_trunkingKey_t GetTrunkingKeyType(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_APCO_TRUNKED_SETUP[recordNumber].DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE;
        }

        public virtual bool AllowAlternateNac(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_APCO_TRUNKED_SETUP.DbItem.Fields[AllowAlternateNacField].get_ValueLong(recordNumber) != 0;
        }

        /// <summary>After reading: the alternate NAC of each trunked set-up shown in hex.</summary>
        public virtual void ReadAlternateNacFromRaw(IProvider provider)
        {
            IDbItem trunkedSetup = provider.Torso().DSDBM_APCO_TRUNKED_SETUP.DbItem;
            if (!trunkedSetup.Fields.Exists(AlternateNacField) || !trunkedSetup.Fields.Exists(AlternateNacHexField))
            {
                return;
            }

            foreach (var recordNumber in trunkedSetup.RecordNumbers)
            {
                trunkedSetup.Fields[AlternateNacHexField].set_ValueString(recordNumber,
                    CommonGlobals.ToHex(trunkedSetup.Fields[AlternateNacField].get_ValueLong(recordNumber), NacHexDigits));
            }
        }

        /// <summary>Before writing: the hex alternate NAC of each trunked set-up stored as its value.</summary>
        public virtual void WriteAlternateNacToRaw(IProvider provider)
        {
            IDbItem trunkedSetup = provider.Torso().DSDBM_APCO_TRUNKED_SETUP.DbItem;
            if (!trunkedSetup.Fields.Exists(AlternateNacField) || !trunkedSetup.Fields.Exists(AlternateNacHexField))
            {
                return;
            }

            foreach (var recordNumber in trunkedSetup.RecordNumbers)
            {
                string hex = trunkedSetup.Fields[AlternateNacHexField].get_ValueString(recordNumber);
                trunkedSetup.Fields[AlternateNacField].set_ValueLong(recordNumber,
                    string.IsNullOrEmpty(hex) ? 0 : CommonGlobals.HexToInteger(hex));
            }
        }
    }
}
