/*
 * Describes a geofencing entity to a generic parent/child base class, with regions as parent rows
 * and points as child rows, by assigning selector lambdas in the constructor. The constructor also
 * builds three channel-reference descriptors over the UI row, the default action row and the
 * per-region action rows. Fields for trunked networks and address books are supplied only when
 * assignment references are present. Static helpers test whether an action row stops a given
 * audible notification and drop expressions when trunking is absent.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Tiers.Common.AlphaLabel;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using Types;
using Tiers.TxDmr.MatrixAssignmentReferences;
using Tiers.T8200;
using Tiers.TxDmr;

namespace Tiers.Common
{
  public partial class GeoFencing : EntityWithChildItemBase<DSDBM_GEO_FENCING_REGIONS, DSDBM_GEO_FENCING_POINTS, DSDBM_GEO_FENCING_POINTS_VIRTUAL>, IGeoFencing, IEntityWithChildItemBase
  {
    public const string RegionsGridId = "GeoFencingRegions";

    public const string PointsGridId = "GeoFencingPoints";

    public const string ActionsGridId = "GeoFencingActions";

    public const string ImportUiid = "DSDBM_GEO_FENCING_IMPORT";

    public const string ExportUiid = "DSDBM_GEO_FENCING_EXPORT";

    /// <summary>
    /// File extensions are held without a leading dot.
    /// </summary>
    public const string TctExtension = "tct";

    public const string KmlExtension = "kml";

    public const string KmzExtension = "kmz";

    internal const int MaxLatitudeDegrees = 90;

    internal const int MaxLongitudeDegrees = 180;

    /// <summary>
    /// With MultiplicationFactor, one degree is 60 × 10000 = 600000 stored units and one second of
    /// arc is 10000 / 60 units.
    /// </summary>
    private const int MinutesInDegree = 60;

    private const int SecondsInMinute = 60;

    /// <summary>
    /// Scale factor between the stored coordinate value and minutes of arc, 10000 units per minute.
    /// </summary>
    private const int MultiplicationFactor = 10000;

    private readonly IAutoManualMode _autoManualMode;

    private readonly AssignmentReferences _assignmentReferences;

    private readonly FunctionKeys _functionKeys;

    private readonly PASpeaker _paSpeaker;

    private readonly ILoneWorker _loneWorker;

    private readonly ICommonBackwardsCompatibility _backwardsCompatibility;

    private readonly DmrZones _dmrZones;

    private readonly IScanGroups _scanGroups;

    private readonly ProgIOBase _progIO;

    private const int _lineIdToOutputTriggerDifference = 29;

    protected override string CannotDeleteMessage
    {
      get
      {
        // Every read of this property throws NotSupportedException, so callers must not rely on it
        // for this entity.
        throw new NotSupportedException();
      }
    }

    private string GetRegionString()
    {
      // Formats the region resource with an empty argument and trims the result, so a format such
      // as "Region {0}" yields just "Region".
      return string.Format(TerminalSupportSoftwareResources.Properties.Resources.Region_Tk0_, string.Empty).Trim();
    }

    /// <summary>
    /// Assigned once in the constructor to a fixed array of three descriptors.
    /// </summary>
    internal virtual IEnumerable<IChannelReference> References { get; private set; }

    public GeoFencing(
        LabelUtil labelUtil,
        IAutoManualMode autoManualMode,
        AssignmentReferences assignmentReferences,
        FunctionKeys functionKeys,
        PASpeaker paSpeaker,
        ILoneWorker loneWorker,
        ICommonBackwardsCompatibility backwardsCompatibility,
        DmrZones dmrZones,
        IScanGroups scanGroups,
        ProgIOBase progIO) : base(labelUtil)
    {
      this._autoManualMode = autoManualMode;
      this._assignmentReferences = assignmentReferences;
      this._functionKeys = functionKeys;
      this._paSpeaker = paSpeaker;
      this._loneWorker = loneWorker;
      this._backwardsCompatibility = backwardsCompatibility;
      this._dmrZones = dmrZones;
      this._scanGroups = scanGroups;
      this._progIO = progIO;
      // These selectors tell the base class where the current region record, the region table, its
      // id and its name live in the data set.
      this.NavigatorField = (DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS item) => item.DSDBM_CURRENT_GEO_FENCING_REGION_RECORD;
      this.Item = (IProvider provider) => provider.Torso().DSDBM_GEO_FENCING_REGIONS;
      this.IdField = (DSDBM_GEO_FENCING_REGIONS item) => item.DSDBM_GEO_FENCING_REGION_ID;
      this.LabelField = (DSDBM_GEO_FENCING_REGIONS item) => item.DSDBM_GEO_FENCING_REGION_NAME;
      // Points live in two tables, a stored one and a virtual one, both exposed to the base class.
      this.ChildItem = (IProvider provider) => provider.Torso().DSDBM_GEO_FENCING_POINTS;
      this.ChildItemVirtual = (IProvider provider) => provider.Torso().DSDBM_GEO_FENCING_POINTS_VIRTUAL;
      // A point belongs to the region whose id matches its region id field.
      this.ChildIdField = item => item.DSDBM_GEO_FENCING_POINT_REGION_ID;
      // The points grid is keyed on the virtual latitude column.
      this.ChildGridField = item => item.DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL;
      // A null assignmentReferences is treated as "no trunked support", and every trunked or
      // address book expression below then becomes null.
      bool haveTrunked = assignmentReferences != null;
      // The order is fixed: the conventional default on the UI row, then the default action row,
      // then the per-region action rows.
      this.References = new IChannelReference[3]
            {
                new ChannelReference<DSDBM_UIRow, dsdbm_channelReference_t>()
                {
                    // Unlike the other two entries, this one uses the generic channel reference
                    // type with dsdbm_channelReference_t values instead of geofencing action
                    // values.
                    Item = provider => provider.Torso().DSDBM_UI,
                    TypeProperty = row => row.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_TYPE,
                    RefProperty = row => row.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_REF,
                    ZoneIdProperty = row => row.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID,
                    ChannelGroupNumberProperty = row => row.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP,
                    IncludeBoth = true,
                    NoneType = dsdbm_channelReference_t.None,
                    ChannelType = dsdbm_channelReference_t.Channel,
                    GroupType = dsdbm_channelReference_t.Group
                },
                new GeoFencingReference<DSDBM_GEO_FENCING_ACTIONS_DEFAULTRow>()
                {
                    Item = provider => provider.Torso().DSDBM_GEO_FENCING_ACTIONS_DEFAULT,
                    TypeProperty = row => row.DSDBM_GEO_FENCING_DEFAULT_ACTION,
                    RefProperty = row => row.DSDBM_GEO_FENCING_DEFAULT_ACTION_REF,
                    ZoneIdProperty = row => row.DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_ZONE_ID,
                    ChannelGroupNumberProperty = row => row.DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_CHANNEL_GROUP,
                    RecallLastManualSelectedChannelProperty = row => row.DSDBM_GEO_FENCING_DEFAULT_ACTION_RECALL_LAST_MANUAL_CHANNEL_SELECTION,
                    TrunkedIdProperty = GeoFencing.GetExpressionOrNull<DSDBM_GEO_FENCING_ACTIONS_DEFAULTRow, int>(haveTrunked, row => row.DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_NETWORK_ID),
                    TrunkedZoneProperty = GeoFencing.GetExpressionOrNull<DSDBM_GEO_FENCING_ACTIONS_DEFAULTRow, string>(haveTrunked, row => row.DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_ZONE_NAME),
                    ServiceProperty = row => row.DSDBM_GEO_FENCING_DEFAULT_ACTION_SERVICE,
                    NoneType = dsdbm_geoFencingAction_t.None,
                    ChannelType = dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL,
                    GroupType = dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_GROUP
                },
                new GeoFencingReference<DSDBM_GEO_FENCING_ACTIONSRow>()
                {
                    Item = provider => provider.Torso().DSDBM_GEO_FENCING_ACTIONS,
                    TypeProperty = row => row.DSDBM_GEO_FENCING_ACTION,
                    RefProperty = row => row.DSDBM_GEO_FENCING_ACTION_REF,
                    ZoneIdProperty = row => row.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_ZONE_ID,
                    ChannelGroupNumberProperty = row => row.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL_GROUP,
                    TrunkedIdProperty = GeoFencing.GetExpressionOrNull<DSDBM_GEO_FENCING_ACTIONSRow, int>(haveTrunked, row => row.DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID),
                    TrunkedZoneProperty = GeoFencing.GetExpressionOrNull<DSDBM_GEO_FENCING_ACTIONSRow, string>(haveTrunked, row => row.DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_ZONE_NAME),
                    AddressBookIdProperty = GeoFencing.GetExpressionOrNull<DSDBM_GEO_FENCING_ACTIONSRow, int>(haveTrunked, row => row.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID),
                    ServiceProperty = row => row.DSDBM_GEO_FENCING_ACTION_SERVICE,
                    AudibleNotificationProperty = row => row.DSDBM_GEO_FENCING_ACTION_AUDIBLE_NOTIFICATION,
                    NoneType = dsdbm_geoFencingAction_t.None,
                    ChannelType = dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL,
                    GroupType = dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_GROUP
                }
            };
    }

    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, StopAllAudibleNotifications matches for any
    /// notification number, while StopAudibleNotification matches only when the row's notification
    /// field equals notificationRecordNumber. For example, action StopAudibleNotification with
    /// field 3 returns true for 3 and false for 4.
    /// </summary>
    internal static bool IsStopNotificationConfigured(
        DSDBM_GEO_FENCING_ACTIONSRow row,
        int notificationRecordNumber)
    {
      return row.DSDBM_GEO_FENCING_ACTION == dsdbm_geoFencingAction_t.StopAllAudibleNotifications || row.DSDBM_GEO_FENCING_ACTION == dsdbm_geoFencingAction_t.StopAudibleNotification && row.DSDBM_GEO_FENCING_ACTION_AUDIBLE_NOTIFICATION == notificationRecordNumber;
    }

    /// <summary>
    /// Returns the given expression unchanged when haveTrunked is true and null otherwise, letting
    /// the initializers above assign optional properties inline.
    /// </summary>
    private static Expression<Func<TRow, TResult>> GetExpressionOrNull<TRow, TResult>(
        bool haveTrunked,
        Expression<Func<TRow, TResult>> expression)
    {
      // A null result leaves the matching reference property unset for descriptors built without
      // trunked support.
      if (!haveTrunked)
        return null;
      return expression;
    }
  }
}
