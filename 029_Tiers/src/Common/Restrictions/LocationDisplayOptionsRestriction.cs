/*
 * Resets the GPS display option grid to four records that hold the head's per-record defaults,
 * after the GridRestriction base check passes. The record count is read before the base runs. That
 * count is used both to decide which positions need a new record and to decide whether a change is
 * reported.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Types;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common.Restrictions
{
    public class LocationDisplayOptionsRestriction : GridRestriction
    {
        /// <summary>
        /// Number of GPS display option records this restriction enforces; it is also passed to the
        /// base as its record count.
        /// </summary>
        private const int _defaultRecordCount = 4;


        public LocationDisplayOptionsRestriction()
            : base("GpsDisplayOptions", "DSDBM_GPS_DISPLAY_OPTION", _defaultRecordCount, string.Empty, dsdbm_items_main.DSDBM_GPS_DISPLAY_OPTION)
        {
        }

        public override ValidationResult ApplyRestriction(ITier tier)
        {
            DSDBM_GPS_DISPLAY_OPTIONS_VIRTUAL torso = tier.CurrentProvider.Torso().DSDBM_GPS_DISPLAY_OPTIONS_VIRTUAL;
            int numRecords = torso.Count();

            var gridRestrictionResult = base.ApplyRestriction(tier);

            if (gridRestrictionResult.Successful)
            {
                bool recordUpdated = false;
                var head = tier.CurrentProvider.Head().DSDBM_GPS_DISPLAY_OPTIONS;
                for (int recordPosition = 1; recordPosition <= _defaultRecordCount; recordPosition++)
                {
                    // Positions are 1-based. With numRecords 2, positions 3 and 4 each call
                    // torso.Add() before being indexed, so torso[3] and torso[4] exist when they
                    // are read.
                    if (numRecords < recordPosition)
                    {
                        torso.Add();
                    }
                    uichwm_gpsScroll_t defaultValue = (uichwm_gpsScroll_t)Convert.ToInt32(head.DSDBM_GPS_DISPLAY_OPTION.DefaultRecordValue(recordPosition));
                    if (torso[recordPosition].DSDBM_GPS_DISPLAY_OPTION != defaultValue)
                    {
                        torso[recordPosition].DSDBM_GPS_DISPLAY_OPTION = defaultValue;
                        recordUpdated = true;
                    }
                }

                // A count other than four is reported even when every value already matched. For
                // example, if 6 records are found and no value changes, the update message is
                // still returned.
                if (recordUpdated || numRecords != _defaultRecordCount)
                {
                    return new ValidationResult(true, String.Format(Resources.EntryLevelRestrictions_ValueUpdatedToDefault, torso.DSDBM_GPS_DISPLAY_OPTION.GetFieldLabel()));
                }
                else
                {
                    return ValidationResult.Success();
                }

                
            }
            else
            {
                return gridRestrictionResult;
            }
        }
    }
}
