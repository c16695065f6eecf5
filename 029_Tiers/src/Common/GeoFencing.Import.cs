using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Ionic.Zip;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Tiers.Common
{
    public partial class GeoFencing
    {
        /// <summary>
        /// Unless the user declines the TCT clear prompt, the grids and navigators are refreshed
        /// afterwards, even when the extension matched neither format and nothing was imported.
        /// </summary>
        internal void ImportGeoFencingData(ITier tier, string fileName)
        {
            var provider = tier.CurrentProvider;
            var messenger = tier.Messenger;

            var regions = provider.Torso().DSDBM_GEO_FENCING_REGIONS;

            // GetExtension keeps the leading dot, so Substring(1) turns ".kmz" into "kmz" before
            // comparing against the extension constants.
            var extension = Path.GetExtension(fileName).Substring(1);
            if (CommonGlobals.EqualsIgnoreCaseInvariant(extension, TctExtension))
            {
                // The prompt only appears when regions already exist; answering anything but Yes
                // returns before any data or UI changes.
                if (regions.Any())
                {
                    var isContinue = messenger.Notify(Resources.GeoFencingRegionsWillBeRemovedDoYouWishToContinue, NotifyStyle.BinaryQuestion,
                        regions.DbItem.Description);
                    if (isContinue != NotifyResult.Yes)
                    {
                        return;
                    }

                    // This full clear also removes fixed-site regions, unlike
                    // ClearGeoFencingDataExceptFixedSites.
                    ClearGeoFencingData(provider);
                }

                // The whole file is read at once; the import skips its first line.
                ImportGeoFencingDataLines(tier, File.ReadAllLines(fileName));
            }
            else if (CommonGlobals.EqualsIgnoreCaseInvariant(extension, KmlExtension) ||
                CommonGlobals.EqualsIgnoreCaseInvariant(extension, KmzExtension))
            {
                ImportGeoFencingDataFromKml(tier, fileName);
            }

            RefreshGeoFencingUI(provider, regions);
        }

        private void RefreshGeoFencingUI(IProvider provider, DSDBM_GEO_FENCING_REGIONS regions)
        {
            provider.Messenger.RefreshGridByUIID(LabelField.Invoke(regions).UIID);
            SetFirstEntityAndFilter(provider);
            RefreshActionsGrid(provider);
            provider.Messenger.UpdateNavigatorByGridId(RegionsGridId);
            provider.Messenger.UpdateNavigatorByGridId(ActionsGridId);
        }

        /// <summary>
        /// Region ids are gathered before any removal so the regions table is not modified while
        /// the foreach enumerates it; the same id set then drives the removal of dependent points
        /// and actions.
        /// </summary>
        internal virtual void ClearGeoFencingDataExceptFixedSites(IProvider provider)
        {
            var regions = provider.Torso().DSDBM_GEO_FENCING_REGIONS;
            var points = provider.Torso().DSDBM_GEO_FENCING_POINTS;
            var actions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;

            // Determine the regions that need to be deleted
            var regionIdsToDelete = new SortedSet<int>();
            foreach (var region in regions)
            {
                if (region.DSDBM_GEO_FENCING_REGION_TYPE != dsdbm_geoFencingRegion_t.FixedSite)
                {
                    regionIdsToDelete.Add(region.DSDBM_GEO_FENCING_REGION_ID);
                }
            }

            // Delete the regions, the points and actions associated with those regions
            regions.RemoveRows(r => regionIdsToDelete.Contains(r.DSDBM_GEO_FENCING_REGION_ID));
            points.RemoveRows(r => regionIdsToDelete.Contains(r.DSDBM_GEO_FENCING_POINT_REGION_ID));
            actions.RemoveRows(r => regionIdsToDelete.Contains(r.DSDBM_GEO_FENCING_ACTION_REGION_ID));

            SetFirstEntityAndFilter(provider);
        }

        internal virtual void ClearGeoFencingData(IProvider provider)
        {
            var actions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;

            // Empties the tables behind Item and ChildItem and then the actions table as a whole,
            // with no per-region filtering.
            Item.Invoke(provider).EmptyItem();
            ChildItem.Invoke(provider).EmptyItem();
            actions.EmptyItem();
        }

        internal virtual void ImportGeoFencingDataFromKml(ITier tier, string fileName)
        {
            try
            {
                // Any exception from parsing (missing KML elements, unreadable archive, malformed
                // coordinates) is caught below and reported with its message.
                var regionNameToPoints = ParseKmlPolygons(fileName);

                var provider = tier.CurrentProvider;
                var regions = provider.Torso().DSDBM_GEO_FENCING_REGIONS;

                // Max on the name field is its maximum allowed length, used to reject over-long
                // polygon names.
                var maxRegionNameLength = regions.DSDBM_GEO_FENCING_REGION_NAME.Max;
                var validPointRange = GetPointRangeForRegionType(dsdbm_geoFencingRegion_t.Polygon);

                var invalidRegionNames = regionNameToPoints.Where(kv => kv.Key.Length > maxRegionNameLength).ToArray();
                // Each point takes two array slots, so Length / 2 is the point count: a ring of 5
                // coordinate tuples gives 10 values and a count of 5. A null slot means
                // ValidatePoint rejected that coordinate.
                var invalidRegionPoints = regionNameToPoints.Where(
                        kv => kv.Value.Any(p => p == null) || !validPointRange.Includes(kv.Value.Length / 2))
                    .ToArray();

                // A single bad polygon aborts the entire import before anything is written, and
                // every offending name is listed.
                if (invalidRegionNames.Any() || invalidRegionPoints.Any())
                {
                    var invalidRegionNamesMessage = BuildMessage(Resources.GeoFencingInvalidKmlPolygonNames, invalidRegionNames);
                    // The separator is only added when the name list produced text; TrimEnd drops
                    // trailing whitespace from the combined message.
                    var newLine = string.IsNullOrEmpty(invalidRegionNamesMessage) ? string.Empty : Environment.NewLine;
                    var invalidRegionPointsMessage = BuildMessage(Resources.GeoFencingInvalidKmlPolygons, invalidRegionPoints);
                    tier.Messenger.Notify(Resources.GeoFencingKmlImportFailed, NotifyStyle.Q_Announcement,
                        (invalidRegionNamesMessage + newLine + invalidRegionPointsMessage).TrimEnd());
                    return;
                }

                var points = provider.Torso().DSDBM_GEO_FENCING_POINTS;

                // ToDictionary throws on duplicate existing region names, which the catch turns
                // into an import-failed notice.
                var regionNameToRegionId = regions.ToDictionary(r => r.DSDBM_GEO_FENCING_REGION_NAME, r => r.DSDBM_GEO_FENCING_REGION_ID);

                var overwrittenRegionNames = regionNameToPoints.Select(r => r.Key).Intersect(regionNameToRegionId.Keys)
                    .ToArray();
                var overwrittenRegions = string.Join(Environment.NewLine, overwrittenRegionNames.OrderBy(r => r));

                if (overwrittenRegionNames.Any())
                {
                    var isContinue = tier.Messenger.Notify(Resources.TheFollowing_WillBeOverwritten, NotifyStyle.BinaryQuestion,
                        regions.DbItem.Description, overwrittenRegions);
                    // Only an explicit No cancels; any other answer proceeds with the overwrite.
                    if (isContinue == NotifyResult.No)
                    {
                        return;
                    }
                }

                foreach (var regionNameToPoint in regionNameToPoints)
                {
                    int regionId;
                    int? existingRegionId = null;

                    // Existing Region, delete the record and its points
                    if (regionNameToRegionId.TryGetValue(regionNameToPoint.Key, out regionId))
                    {
                        existingRegionId = regionId;
                        // The old region row is deleted and its points removed, but its actions
                        // stay; reusing the same id below keeps those actions attached to the
                        // replacement.
                        regions.DbItem.DeleteRecord(regions.First(r => r.DSDBM_GEO_FENCING_REGION_ID == regionId).RecordNumber);
                        points.RemoveRows(row =>
                            row.DSDBM_GEO_FENCING_POINT_REGION_ID == regionId);
                    }

                    // Add to data table, use existing id if it existed
                    var regionsRow = regions.Add(false, false);
                    // New regions get an id from GetNewId based on the new row's record number.
                    regionsRow.DSDBM_GEO_FENCING_REGION_ID = existingRegionId ??
                                                             GetNewId(tier.CurrentProvider, regionsRow.RecordNumber);
                    regionsRow.DSDBM_GEO_FENCING_REGION_NAME = regionNameToPoint.Key;
                    regionsRow.DSDBM_GEO_FENCING_REGION_TYPE = dsdbm_geoFencingRegion_t.Polygon;

                    AddNewPoints(points, regionNameToPoint.Value, regionsRow.DSDBM_GEO_FENCING_REGION_ID);
                }
            }
            catch (Exception e)
            {
                tier.Messenger.Notify(Resources.GeoFencingKmlImportFailed, NotifyStyle.Q_Announcement, e.Message);
            }
        }

        /// <summary>
        /// Returns an empty string when nothing is invalid; otherwise joins the region names with
        /// newlines, places them into the format and prefixes a newline. The parameter receives
        /// both the name list and the point list.
        /// </summary>
        private static string BuildMessage(string messageFormat, KeyValuePair<string, GeoFencingPoint[]>[] invalidRegionNames)
        {
            if (!invalidRegionNames.Any())
            {
                return string.Empty;
            }

            var regionNames = string.Join(Environment.NewLine,
                invalidRegionNames.Select(kv => kv.Key));
            return Environment.NewLine + string.Format(messageFormat, regionNames);
        }

        private static string AddKmlNamespace(string element)
        {
            // The "{namespace}local" string converts to an XName, so only elements in the KML 2.2
            // namespace are matched.
            return "{http://www.opengis.net/kml/2.2}" + element;
        }

        /// <summary>
        /// Each Polygon is named by its parent's name element, and only the outer boundary's
        /// coordinates are read, so inner boundaries are ignored. Coordinates split on spaces and
        /// line breaks into "lon,lat[,alt]" tuples, which SelectMany flattens: "10.5,51.2,0 11,52"
        /// yields latitude 51.2, longitude 10.5, latitude 52, longitude 11.
        /// </summary>
        private IEnumerable<KeyValuePair<string, GeoFencingPoint[]>> ParseKmlPolygons(string fileName)
        {
            var polygons = BuildDocument(fileName).Descendants(AddKmlNamespace("Polygon"));
            
            var delimiters = new[] { ' ', '\r', '\n' };
            var nameToPointsList = new List<KeyValuePair<string, GeoFencingPoint[]>>();
            foreach (var polygon in polygons)
            {
                var name = polygon.Parent.Element(AddKmlNamespace("name")).Value;
                var points = polygon.Element(AddKmlNamespace("outerBoundaryIs")).Element(AddKmlNamespace("LinearRing"))
                    .Element(AddKmlNamespace("coordinates")).Value.Trim()
                    .Split(delimiters, StringSplitOptions.RemoveEmptyEntries).SelectMany(ParseKmlCoordinates);
                nameToPointsList.Add(new KeyValuePair<string, GeoFencingPoint[]>(name, points.ToArray()));
            }

            return nameToPointsList;
        }

        /// <summary>
        /// A .kml file is loaded directly; anything else is opened as a zip archive, and Single
        /// requires exactly one entry ending in .kml, otherwise it throws.
        /// </summary>
        private static XDocument BuildDocument(string fileName)
        {
            if (IsKml(fileName))
            {
                return XDocument.Load(fileName);
            }

            using (var zip = ZipFile.Read(fileName))
            {
                using (var stream = zip.Entries.Single(e => IsKml(e.FileName)).OpenReader())
                {
                    return XDocument.Load(stream);
                }
            }
        }

        private static bool IsKml(string fileName)
        {
            return CommonGlobals.EndsWithIgnoreCaseInvariant(fileName, KmlExtension);
        }

        /// <summary>
        /// KML tuples put longitude first, so the order is swapped to match the
        /// latitude-then-longitude layout that AddNewPoints expects; any altitude field is ignored.
        /// </summary>
        private IEnumerable<GeoFencingPoint> ParseKmlCoordinates(string coordinates)
        {
            var longLatAlt = coordinates.Split(',');
            var latPoint = ValidatePoint(longLatAlt[1], MaxLatitudeDegrees, true);
            var longPoint = ValidatePoint(longLatAlt[0], MaxLongitudeDegrees, true);
            return new[] {latPoint, longPoint};
        }

        internal virtual void ImportGeoFencingDataLines(ITier tier, IEnumerable<string> tctContent)
        {
            var provider = tier.CurrentProvider;
            var torso = provider.Torso();

            var regions = torso.DSDBM_GEO_FENCING_REGIONS;
            var points = torso.DSDBM_GEO_FENCING_POINTS;
            var actions = torso.DSDBM_GEO_FENCING_ACTIONS;

            // Needs four coordinates, each a hemisphere letter, degrees, minutes and seconds with
            // decimals, then a mode of V or D, a number, and a C-digit-S/A suffix. The match is
            // unanchored, so extra text around it is tolerated; for example
            // "N51,30,12.50E000,07,39.00N51,29,00.00E000,09,00.00V12C1S" yields four point
            // captures, mode V and number 12.
            var regex = new Regex(
                @"(?<points>[N|S|E|W]\d{1,3},\d{1,2},\d{1,2}\.\d{1,2}){4}(?<mode>[V|D])(?<number>\d{1,})C\d[S|A]",
                RegexOptions.Compiled);

            var todoList = new List<string>();

            // At least one zone must exist, since First throws on an empty table; conventional
            // channel and group numbers are only checked against this first zone.
            var firstZoneId = torso.DSDBM_ZONES.First().DSDBM_ZONE_ID;
            var conventionalChannels = torso.DSDBM_CHANNELS_IN_ZONE.Where(c => c.DSDBM_1123_ZONE_ID == firstZoneId)
                .Select(c => c.DSDBM_CHANNEL_CHANNEL_NUMBER).ToArray();
            var conventionalGroups = torso.DSDBM_SCAN_GROUPS_ALL.Where(g => g.DSDBM_ZONE_ID == firstZoneId)
                .Select(g => g.DSDBM_GROUP_GROUP_NUMBER_UI).ToArray();

            // With no MPT network the id is -1, no trunked zones match, and every D line falls
            // through to NotApplicable.
            var firstTrunkedNetworkId =
                torso.DSDBM_MPT_NETWORKS.FirstOrDefault()?.DSDBM_MPT_NETWORK_IDTRACKER ?? -1;
            var trunkedZones = torso.DSDBM_MPT_DMR_ZONES
                .Where(z => z.DSDBM_MPT_DMR_ZONES_NETWORK_ID == firstTrunkedNetworkId).ToArray();

            // The first line is skipped as a header.
            foreach (var line in tctContent.Skip(1))
            {
                if (regions.Count() >= regions.DbItem.MaxRecords)
                {
                    tier.Messenger.Notify(Resources.Info_MaximumNumberAllowedIs,
                        NotifyStyle.Q_Announcement, regions.DbItem.Description,
                        tier.CurrentTierInfo.Description,
                        regions.DbItem.MaxRecords);
                    break;
                }

                var match = regex.Match(line);
                if (!match.Success)
                {
                    todoList.Add(line);
                    continue;
                }

                var latLongPoints = ConvertToPoints(match.Groups["points"].Captures);
                var mode = match.Groups["mode"].Captures[0].Value;
                int number;

                // A number too large for int fails TryParse, and a coordinate outside its degree
                // limit comes back null; both reject the line.
                if (!int.TryParse(match.Groups["number"].Captures[0].Value, out number) ||
                    latLongPoints.Any(p => p == null))
                {
                    todoList.Add(line);
                    continue;
                }

                var actionType = GetActionType(conventionalChannels, conventionalGroups, trunkedZones, mode, number);

                if (actionType == dsdbm_geoFencingAction_t.NotApplicable)
                {
                    todoList.Add(line);
                    continue;
                }

                // The region must be created first because its record number becomes the region id
                // that the action and points reference.
                var newRegionId = AddNewRegion(regions);
                AddNewAction(actions, firstZoneId, firstTrunkedNetworkId, trunkedZones, number, actionType, newRegionId);
                AddNewPoints(points, latLongPoints, newRegionId);
            }

            if (todoList.Any())
            {
                tier.Messenger.ShowTodoList(Resources.GeoFencingImportFailed, todoList, false);
            }
        }

        /// <summary>
        /// Relies on the capture order in the line: latitude, longitude, latitude, longitude,
        /// giving two corner points.
        /// </summary>
        private GeoFencingPoint[] ConvertToPoints(CaptureCollection captures)
        {
            return new[]
            {
                ValidatePoint(captures[0].Value, MaxLatitudeDegrees, true),
                ValidatePoint(captures[1].Value, MaxLongitudeDegrees, true),
                ValidatePoint(captures[2].Value, MaxLatitudeDegrees, true),
                ValidatePoint(captures[3].Value, MaxLongitudeDegrees, true)
            };
        }

        private static dsdbm_geoFencingAction_t GetActionType(int[] conventionalChannelNumbers,
            int[] conventionalGroupNumbers,
            DSDBM_MPT_DMR_ZONESRow[] trunkedZones,
            string actionMode, int actionNumber)
        {
            // For V, a number that is both a channel and a group resolves to channel; a number in
            // neither gives NotApplicable.
            if (actionMode == "V")
            {
                if (conventionalChannelNumbers.Contains(actionNumber))
                {
                    return dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL;
                }

                if (conventionalGroupNumbers.Contains(actionNumber))
                {
                    return dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_GROUP;
                }
            }
            else if (actionNumber > 0 && actionNumber <= trunkedZones.Length)
            {
                return dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_TRUNKED_ZONE;
            }

            return dsdbm_geoFencingAction_t.NotApplicable;
        }

        /// <summary>
        /// The region's record number is returned and used as its id for the linked action and
        /// points.
        /// </summary>
        private int AddNewRegion(DSDBM_GEO_FENCING_REGIONS regions)
        {
            var newRegion = regions.Add();
            newRegion.DSDBM_GEO_FENCING_REGION_TYPE = dsdbm_geoFencingRegion_t.DSDBM_GEO_FENCING_REGION_RECTANGLE;
            return newRegion.RecordNumber;
        }

        private void AddNewAction(DSDBM_GEO_FENCING_ACTIONS actions, int firstZoneId, int firstTrunkedNetworkId,
            DSDBM_MPT_DMR_ZONESRow[] trunkedZones,
            int actionNumber, dsdbm_geoFencingAction_t actionType, int regionId)
        {
            var newAction = actions.Add();
            newAction.DSDBM_GEO_FENCING_ACTION_REGION_ID = regionId;
            newAction.DSDBM_GEO_FENCING_ACTION = actionType;

            // Conventional actions store the first zone and the raw channel or group number;
            // trunked actions store the network id and the zone name at index number − 1, which
            // GetActionType has already bounded to 1..Length.
            if (actionType == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL ||
                actionType == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_GROUP)
            {
                newAction.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_ZONE_ID = firstZoneId;
                newAction.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL_GROUP = actionNumber;
            }
            else
            {
                newAction.DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID = firstTrunkedNetworkId;
                newAction.DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_ZONE_NAME =
                    trunkedZones[actionNumber - 1].DSDBM_VIRTUAL_MATRIX_ZONE_NAME;
            }
        }

        /// <summary>
        /// Steps through pairs, taking index i as latitude and i + 1 as longitude, and writes one
        /// point row per pair: two rows for a TCT rectangle, n rows for an n-point KML polygon.
        /// </summary>
        private void AddNewPoints(DSDBM_GEO_FENCING_POINTS points, GeoFencingPoint[] latLongPoints, int regionId)
        {
            for (var i = 0; i < latLongPoints.Length; i += 2)
            {
                var newPoint = points.Add();
                newPoint.DSDBM_GEO_FENCING_POINT_REGION_ID = regionId;
                newPoint.DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL = FormatPoint(latLongPoints[i]);
                newPoint.DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL = FormatPoint(latLongPoints[i + 1]);
            }
        }
    }
}
