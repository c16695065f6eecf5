/*
 * Guards PTT priorities: the priority fields of PTTs 1 to 3 must all differ, and a clash is shown
 * to the user as a warning and makes the check false.
 */
using System;
using Types;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.T8100
{
    internal static class PttVal
        {
        /// <summary>
        /// Type 0 (no transmission) disables that PTT's priority field, so it is refused while two
        /// PTTs share a priority; any other value passes here. FormIsValid checks the priorities
        /// whatever the types.
        /// </summary>
        public static bool ValidatePTTTransmissionType(ITier tier, int value)
            {
            if (value == 0 &&
                !PTTPrioritiesAreUnique(tier))
                {
                var msgOnBadPriority = Resources.TheSamePttPriorityHasBeenAssignedToMoreThanOnePtt;
                tier.Messenger.Notify(msgOnBadPriority, NotifyStyle.Warning);
                return false;
                }
            return true;
            }

        /// <summary>
        /// Runs the uniqueness check on its own, so duplicate priorities are refused even when
        /// every transmission type is nonzero.
        /// </summary>
        public static bool FormIsValid(ITier tier)
            {
            if (!PTTPrioritiesAreUnique(tier))
                {
                var msgOnBadPriority = Resources.TheSamePttPriorityHasBeenAssignedToMoreThanOnePtt;
                tier.Messenger.Notify(msgOnBadPriority, NotifyStyle.Warning);
                return false;
                }
            return true;
            }

        public static bool PTTPrioritiesAreUnique(ITier tier)
            {
            // Index 0 stays unused so positions match the PTT numbers in the field names.
            var PTTPriority = new Int32[4];
            var provider = tier.CurrentProvider;
            PTTPriority[1] = provider.get_Field("PTTPriority1_t9k").get_ValueLong(1);
            PTTPriority[2] = provider.get_Field("PTTPriority2_t9k").get_ValueLong(1);
            PTTPriority[3] = provider.get_Field("PTTPriority3_t9k").get_ValueLong(1);

            // Every ordered pair is compared, so each clash is found twice; priorities 1, 2, 1
            // fail at i = 1, j = 3.
            for (int i = 1; i <= 3; i++)
                {
                for (int j = 1; j <= 3; j++)
                    {
                    if (j != i && PTTPriority[i] == PTTPriority[j])
                        {
                        return false;
                        }
                    }
                }
            return true;
            }
        }
    }
