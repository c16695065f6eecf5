using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Tiers.Common;

namespace Tiers.T8200
{
    /// <summary>
    /// The two-tone (Type 99) signalling systems, one per channel profile (network), in item 37:
    /// the checks of a system's tone set that the tiers share.
    /// </summary>
    public class Type99Base : IFeatureModule
    {
        /// <summary>The two-tone systems (DSDBM_T99DEC).</summary>
        protected const int TwoToneItem = 37;

        public virtual void Initialize(ITierHooks tierHooks)
        {
        }

        /// <summary>
        /// The two-tone form of the current system (CurrentType99Nr) may close when its custom
        /// tone set has a tone to decode and no tone twice (the standard sets are fixed).
        /// </summary>
        public virtual bool ValidateType99Form(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            if (!provider.Items.Exists(TwoToneItem))
            {
                return true;
            }

            IDbItem twoTone = provider.Items[TwoToneItem];
            IDbField current;
            int record = provider.TryGetField("CurrentType99Nr", out current) ? current.get_ValueLong(1) : 0;
            if (record < 1 || record > twoTone.RecordCount || !IsCustomToneSet(twoTone, record))
            {
                return true;
            }

            List<int> tones = GetTones(twoTone, record);
            if (!tones.Any())
            {
                tier.Messenger.Notify(Resources.TwotoneToneSetIsNotValidNoCallsCanBeDecodedPleaseReferToTheOnlineHelpSectionOnTwotoneDecodeSequences);
                return false;
            }

            if (tones.Distinct().Count() != tones.Count)
            {
                tier.Messenger.Notify(Resources.ToneFrequenciesInADecodeSetMustBeUnique, NotifyStyle.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Before programming, the custom tone set of every two-tone system must decode something
        /// and hold no tone twice.
        /// </summary>
        public virtual ValidationResult ValidateType99NetworksTonesets(IProvider provider)
        {
            if (!provider.Items.Exists(TwoToneItem))
            {
                return ValidationResult.Success();
            }

            IDbItem twoTone = provider.Items[TwoToneItem];
            foreach (int record in twoTone.RecordNumbers.Where(r => IsCustomToneSet(twoTone, r)))
            {
                List<int> tones = GetTones(twoTone, record);
                if (!tones.Any())
                {
                    return ValidationResult.Failure(Resources.TwotoneToneSetIsNotValidNoCallsCanBeDecodedPleaseReferToTheOnlineHelpSectionOnTwotoneDecodeSequences);
                }
                if (tones.Distinct().Count() != tones.Count)
                {
                    return ValidationResult.Failure(Resources.ToneFrequenciesInADecodeSetMustBeUnique);
                }
            }
            return ValidationResult.Success();
        }

        /// <summary>True when the system uses its own tone frequencies instead of a standard table.</summary>
        protected static bool IsCustomToneSet(IDbItem twoTone, int record)
        {
            return twoTone.Fields["T99CustomSet"].get_ValueLong(record) == (int)dsdbm_enable_t.DSDBM_ENABLED;
        }

        /// <summary>The set tones (non-zero frequencies) of the system's tone table.</summary>
        protected static List<int> GetTones(IDbItem twoTone, int record)
        {
            return twoTone.Fields["T99TableFreq"].get_ValueNumList(record).Where(f => f != 0).ToList();
        }
    }
}
