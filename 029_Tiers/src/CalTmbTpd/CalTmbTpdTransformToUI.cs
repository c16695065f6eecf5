/*
 * Takes a database field going to the UI, reads its mapping ID, and returns false for every field,
 * so no field is transformed here.
 */
using System;
using Types;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;

namespace Tiers.CalTmbTpd
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CSE0005:Namespace does not match folder structure")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CSE0008:Type name does not match filename")]

	static class CalTmbTpdTransformToUI
	{	
		public static bool
		TransformToUI(IDbField field)
		{
			// A null field throws here before anything else runs.
			string mappingID = field.MappingId;
			
			/*<transform_to_UI_block>*/
			
			/*</transform_to_UI_block>*/
			
			return false;
		}
	}
}
