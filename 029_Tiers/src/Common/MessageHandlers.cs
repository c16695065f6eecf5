/*
 * Declares delegate types for callbacks that receive a provider and a messenger, then optionally a
 * uiid string, a value of type T, a record number or a form validation type, in that order.
 * Delegates whose names start with Bool return a bool; the others return nothing.
 */
using Types;

namespace Tiers.Common
{
   #region "Provider Functions"
   public delegate void ProviderMessengerRecordHandler(IProvider provider, IMessenger messenger, int recordNumber);
   public delegate void ProviderMessengerValueHandler<T>(IProvider provider, IMessenger messenger, T value);
   public delegate void ProviderMessengerValueRecordHandler<T>(IProvider provider, IMessenger messenger, T value, int recordNumber);

   public delegate bool BoolProviderMessengerHandler(IProvider provider, IMessenger messenger);
   public delegate bool BoolProviderMessengerFormValidationTypeHandler(IProvider provider, IMessenger messenger, FormValidationType validateType);
   public delegate bool BoolProviderMessengerRecordHandler(IProvider provider, IMessenger messenger, int recordNumber);
   public delegate bool BoolProviderMessengerValueHandler<T>(IProvider provider, IMessenger messenger, T value);
   public delegate bool BoolProviderMessengerValueRecordHandler<T>(IProvider provider, IMessenger messenger, T value, int recordNumber);
   /// <summary>
   /// In the uiid variants the uiid string comes before the value, and in every variant the record
   /// number, when present, is the last parameter.
   /// </summary>
   public delegate bool BoolProviderMessengerUiidValueHandler<T>(IProvider provider, IMessenger messenger, string uiid, T value);
   public delegate bool BoolProviderMessengerUiidValueRecordHandler<T>(IProvider provider, IMessenger messenger, string uiid, T value, int recordNumber);

   public delegate void ProviderMessengerHandler(IProvider provider, IMessenger messenger);
   #endregion "Provider Functions"
}
