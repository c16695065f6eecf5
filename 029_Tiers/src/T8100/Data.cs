using System;
using Types;
using Types.Vector;
using XpaCore;

namespace Tiers.T8100
{
	/// <summary>
	/// Data parameter methods.
	/// </summary>
	static class Data
	{
		/// <summary>
		/// Interface for schema modification script.
		/// Copies Calling Party ID (Encode) to the The Calling Party ID (Decode) parameter in order to ensure enabled features are available at startup.
		/// </summary>
		/// <param name="provider">Data provider.</param>
		/// <param name="recordNr">Record number</param>
		public static void CopyCallerIDEncode(Types.IProvider provider, Int32 recordNr)
		{
			// The same record number indexes both fields, so the encode flag for a record lands on
			// the decode flag of that same record.
			provider.Field("9.SDMDecodeCallerIDEnabled").ValueLong(recordNr, provider.Field("9.SDMEncodeCallerIDEnabled").ValueLong(recordNr));
		}

		/// <summary>
		/// Interface for class method derivation script.
		/// get Xon/Xoff property.
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="derivedFieldId"></param>
		public static void GetXonXoff(Types.IProvider provider, String derivedFieldId)
		{
			String fieldValue = String.Empty;
			
			// A field ID other than the two handled leaves fieldValue empty, so the derived field
			// is cleared rather than left unchanged.
			switch (derivedFieldId) 
			{
				case "9.DataXonHex":
					// Only record 1 is read and written, so these serial settings are treated as a
					// single value rather than per record.
					fieldValue = provider.Field("9.DataXon").ValueAsHexString(1);
					break;
				case "9.DataXoffHex":
					fieldValue = provider.Field("9.DataXoff").ValueAsHexString(1);
					break;
			}
		
			provider.Field(derivedFieldId).ValueString(1, fieldValue);
		}
		
		/// <summary>
		/// Interface for class method derivation script.
		/// Set Xon/Xoff property.
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="derivedFieldId"></param>
		public static void SetXonXoff(Types.IProvider provider, String derivedFieldId)
		{	
			// The text is parsed before the switch, so it is converted even when the field ID
			// matches neither case and nothing is stored.
			int value = CommonGlobals.HexToInteger(provider.Field(derivedFieldId).ValueString(1));
			
			switch (derivedFieldId) 
			{
				case "9.DataXonHex":
					provider.Field("9.DataXon").ValueLong(1, value);
					break;
				case "9.DataXoffHex":
					provider.Field("9.DataXoff").ValueLong(1, value);
					break;
			}
			
		}
		
		/// <summary>
		/// Interface for class method derivation script.
		/// set static identity property.
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="derivedFieldId"></param>
		/// <param name="recordNr"></param>
		public static void SetDataIdentity(Types.IProvider provider, String derivedFieldId, Int32 recordNr)
		{
			string id = provider.Field(derivedFieldId).ValueString(recordNr);
			
			// An empty or null display value is stored as eight NUL characters instead of an empty
			// string.
			if (String.IsNullOrEmpty(id))
			{
				//Stored with padded NULLs, this is for the DB only 
                id = new string('\0', 8);
			}
            
			provider.Field("9.DataIdentity").ValueString(recordNr, id);
		}
		
		/// <summary>
		/// Interface for class method derivation script.
		/// Display identity property.
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="derivedFieldId"></param>
		/// <param name="recordNr"></param>
		public static void GetDataIdentity(Types.IProvider provider, String derivedFieldId, Int32 recordNr)
		{
			// The stored value is passed through unless it is exactly eight spaces; a shorter or
			// longer run of spaces is shown as is.
			string id = provider.Field("9.DataIdentity").ValueString(recordNr);
			
			//merely an unfortunate way of storing this string in the database
			if (id == "        ")
			{
				id = string.Empty;
			}
            
			provider.Field(derivedFieldId).ValueString(recordNr, id);
		}
		
		
		/// <summary>
		/// Interface for schema modification script.
		/// Copies the CCDI Caller ID (Encode) setting to the GPS Caller ID encode and decode fields.
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="recordNr"></param>
		public static void SetCCDICallerID(Types.IProvider provider, Int32 recordNr)
		{
			// Both GPS flags take the single encode value read here, so encode and decode always
			// end up equal after this runs.
			var SDMEncodeCallerIDEnabled = provider.Field("9.SDMEncodeCallerIDEnabled").ValueLong(recordNr);
			provider.Field("69.GPSEncodeCallerIDEnabled").ValueLong(recordNr, SDMEncodeCallerIDEnabled);
			provider.Field("69.GPSDecodeCallerIDEnabled").ValueLong(recordNr, SDMEncodeCallerIDEnabled);
		}
	}
}
