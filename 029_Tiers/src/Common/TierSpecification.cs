/*
 * Declares the delegate signatures a tier uses to plug its own logic into record adding, field
 * enabling, field, form and final validation, post-add processing and foreign key lookups. Every
 * one receives the provider, and most also get the messenger; five of the seven return bool.
 */
using Garteno.Utilities;
using Types;

//====================================================================================================================
namespace Tiers.Common
//====================================================================================================================
{
    public delegate bool AddRecordHandler(IProvider provider, IMessenger messenger, int recordCount);

    public delegate bool FieldEnableHandler(IProvider provider, int recordNumber);

    /// <summary>
    /// T lets one signature serve fields of any value type for the old value.
    /// </summary>
    public delegate void FieldValidatedHandler<T>(IProvider provider, IMessenger messenger, T oldValue, int recordNumber);

    public delegate bool FinalValidationHandler(IProvider provider, IMessenger messenger);

    public delegate bool FormValidationByFormNameHandler(IProvider provider, IMessenger messenger, FormValidationType validateType);

    public delegate IForeignKeyRelationship GetRelationshipsByUiidHandler(IProvider provider, int foreignKeyRecordNumber);

    public delegate bool PostAddProcessingHandler(IProvider provider);
}
