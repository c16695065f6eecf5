/*
 * Delegate shapes that the ITierHooks register overloads accept, so a hook can take a handler
 * needing only the inputs it uses. A name gives its return kind first (Result, Results, T,
 * Relationship; none means void), then its parameters in order: Provider, Tier, Uiid, Value,
 * Record, ComboItems, RadioInfo.
 */
using System.Collections.Generic;
using Garteno.Utilities;
using Types;

namespace Tiers.Common
{
    public delegate void ProviderComboItemsHandler(IProvider provider, ComboItems comboItems);

    public delegate void ProviderHandler(IProvider provider);

    /// <summary>
    /// The source comes first and the destination second; the transfer and compatibility hooks
    /// register handlers of this shape.
    /// </summary>
    public delegate void ProviderProviderHandler(IProvider sourceProvider, IProvider destinationProvider);

    public delegate void ProviderRecordComboItemsHandler(IProvider provider, int recordNumber, ComboItems comboItems);

    public delegate void ProviderRecordHandler(IProvider provider, int recordNumber);

    public delegate void ProviderUiidRecordComboItemsHandler(IProvider provider, string uiid, int recordNumber, ComboItems comboItems);

    public delegate void ProviderUiidRecordHandler(IProvider provider, string uiid, int recordNumber);

    public delegate void ProviderValueHandler<T>(IProvider provider, T value);

    public delegate void ProviderValueRecordHandler<T>(IProvider provider, T value, int recordNumber);

    /// <summary>
    /// Returns the relationship for the given foreign-key record; HandleGetRelationshipsByUiid's
    /// overloads register this and the next three shapes.
    /// </summary>
    public delegate IForeignKeyRelationship RelationshipProviderRecordHandler(IProvider provider, int foreignKeyRecordNumber);

    public delegate IForeignKeyRelationship RelationshipProviderUiidRecordHandler(IProvider provider, string uiid, int foreignKeyRecordNumber);

    public delegate IForeignKeyRelationship RelationshipRecordHandler(int foreignKeyRecordNumber);

    public delegate IForeignKeyRelationship RelationshipUiidHandler(string uiid);

    /// <summary>
    /// The final validation hooks accept either a single result (this shape) or a sequence (the
    /// Results shapes).
    /// </summary>
    public delegate ValidationResult ResultProviderHandler(IProvider provider);

    public delegate ValidationResult ResultTierHandler(ITier tier);

    public delegate ValidationResult ResultTierProviderRadioInfoHandler(ITier tier, IProviderReader<IPartitionReader> radioProvider, IRadioInfo targetRadioInfo);

    public delegate ValidationResult ResultTierRadioInfoHandler(ITier tier, IRadioInfo targetRadioInfo);

    public delegate IEnumerable<ValidationResult> ResultsProviderHandler(IProvider provider);

    public delegate IEnumerable<ValidationResult> ResultsTierHandler(ITier tier);

    /// <summary>
    /// Takes no inputs; get item configuration uses this to produce a TierItemConfiguration.
    /// </summary>
    public delegate T THandler<T>();

    public delegate T TProviderHandler<T>(IProvider provider);

    /// <summary>
    /// Get UI width, field label and help ID register this shape with int or string results.
    /// </summary>
    public delegate T TProviderRecordHandler<T>(IProvider provider, int recordNumber);

    public delegate void TierFormValidationTypeHandler(ITier tier, FormValidationType validateType);

    public delegate void TierHandler(ITier tier);

    public delegate void TierProviderProviderHandler(ITier tier, IProvider sourceProvider, IProvider destinationProvider);

    public delegate void TierRecordHandler(ITier tier, int recordNumber);

    public delegate void TierUiidHandler(ITier tier, string uiid);

    public delegate void TierValueHandler<T>(ITier tier, T value);

    /// <summary>
    /// The trigger hooks also register this with object[] so a handler can receive HandleTrigger's
    /// raw arguments.
    /// </summary>
    public delegate void TierValueRecordHandler<T>(ITier tier, T value, int recordNumber);
}
