/*
 * Migrates the transmit driver bias limit in item 41 when data moves between provider versions
 * 0084 and 0086. Going from 0084 to 0086, the single stored limit is copied into all five points.
 * Going back, the five points collapse to their largest value.
 */
using System;
using Types;
using Types.Vector;

namespace Tiers.CalTmaPrinefen
{
    internal static class BackwardsCompatibility
    {
        public static bool RunBackwardsCompatibility(IProvider sourceProvider, IProvider destProvider)
        {
            // Keys such as "0084->0086" select the conversion. Any other pair falls to the default
            // case and changes nothing, and the method still returns true.
            string conversionInfo = sourceProvider.Version + "->" + destProvider.Version;
            switch (conversionInfo)
            {
                case "0084->0086":
                {
                    VLong newTxDriverBiasLimits = new VLong { Capacity = 5 };

                    for (int ii = 0; ii < 5; ++ii)
                    {
                        newTxDriverBiasLimits.Add(sourceProvider.Field("41.DSDBM_TX_DRIVER_BIAS_LIMIT").ValueLong(1));
                    }

                    destProvider.Field("41.DB_TX_DRIVER_BIAS_LIMIT_5_POINTS").ValueNumList(1, newTxDriverBiasLimits);
                    newTxDriverBiasLimits = null;
                }
                break;
                case "0086->0084":
                {
                    VLong txDriverBiasLimits = sourceProvider.Field("41.DB_TX_DRIVER_BIAS_LIMIT_5_POINTS").ValueNumList(1);
                    int maximum = 0;
                    for (int ii = 0; ii < 5; ++ii)
                    {
                        // The maximum starts at 0, so if all five points are negative the old
                        // field is written as 0. For example, points 3, 7, 5, 2 and 6 give 7.
                        if (txDriverBiasLimits[ii] > maximum)
                        {
                            maximum = txDriverBiasLimits[ii];
                        }
                    }

                    destProvider.Field("41.DSDBM_TX_DRIVER_BIAS_LIMIT").ValueLong(1, maximum);
                }
                break;
                default:
                    break;
            }
            return true;
            
        }

    }
}
