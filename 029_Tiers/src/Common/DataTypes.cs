/*
 * Delegate types for pluggable checks and handlers, each named after its return type and then its
 * parameters in order. For example, BoolProviderUiidRecordHandler takes a provider, a uiid string
 * and a record number and returns bool. Every delegate returns bool except ComboItemsHandler. Each
 * generic one declares T with in, so a BoolTierValueHandler<object> can be assigned to a
 * BoolTierValueHandler<string> variable.
 */
using Types;

namespace Tiers.Common
{
    public delegate bool BoolMessengerValueHandler<in T>(IMessenger messenger, T value);

    public delegate bool BoolProviderFormValidationTypeHandler(IProvider provider, FormValidationType validateType);

    public delegate bool BoolProviderHandler(IProvider provider);

    public delegate bool BoolProviderProviderHandler(IProvider sourceProvider, IProvider destinationProvider);

    public delegate bool BoolProviderRecordHandler(IProvider provider, int recordNumber);

    public delegate bool BoolProviderUiidRecordHandler(IProvider provider, string uiid, int recordNumber);

    public delegate bool BoolProviderUiidValueHandler<in T>(
        IProvider provider,
        string uiid,
        T value
    );

    public delegate bool BoolProviderUiidValueRecordHandler<in T>(
        IProvider provider,
        string uiid,
        T value,
        int recordNumber
    );

    public delegate bool BoolProviderValueHandler<in T>(IProvider provider, T value);

    public delegate bool BoolProviderValueRecordHandler<in T>(IProvider provider, T value, int recordNumber);

    public delegate bool BoolRecordHandler(int recordNumber);

    public delegate bool BoolTierFormValidationTypeHandler(ITier tier, FormValidationType validateType);

    public delegate bool BoolTierHandler(ITier tier);

    /// <summary>
    /// Takes a menu action id and a new enable state, both from Garteno.DataSchema.
    /// </summary>
    public delegate bool BoolTierMenuValidateHandler(ITier tier, Garteno.DataSchema.uichwm_menuActionId_t menuAction, Garteno.DataSchema.dsdbm_enable_t newState);

    public delegate bool BoolTierProviderProviderHandler(ITier tier, IProvider sourceProvider, IProvider destinationProvider);

    public delegate bool BoolTierRecordHandler(ITier tier, int recordNumber);

    /// <summary>
    /// Takes an ITier as its first parameter, even though that parameter is named provider.
    /// </summary>
    public delegate bool BoolTierUiidValueRecordHandler<in T>(
        ITier provider,
        string uiid,
        T value,
        int recordNumber
    );

    public delegate bool BoolTierValueHandler<in T>(ITier tier, T value);

    public delegate bool BoolTierValueRecordHandler<in T>(ITier tier, T value, int recordNumber);

    public delegate void ComboItemsHandler(ComboItems comboItems);
}
