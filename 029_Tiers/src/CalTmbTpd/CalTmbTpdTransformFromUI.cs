/*
 * Takes a database field coming from the UI, reads its mapping ID, and returns false for every
 * field, so no field is transformed here.
 */
using System;
using Types;
using Garteno.XpaPublicInterface;
using Garteno.Utilities;

namespace Tiers.CalTmbTpd
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CSE0005:Namespace does not match folder structure")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CSE0008:Type name does not match filename")]

	static class CalTmbTpdTransformFromUI
	{
		public static bool
		TransformFromUI(IDbField field)
		{
			// A null field throws here before anything else runs.
			string mappingID = field.MappingId;
			
			/*<transform_from_UI_block>*/
			
			/*</transform_from_UI_block>*/
			
			return false;
		}
	}
}
