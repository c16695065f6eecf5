/*
 * Extension methods give each KeyRole a localized name and pair the role with that name.
 */
using Tuples;
using System.Collections.Generic;
using Garteno.AdvancedSystemKey.SafeNetWrapper;

namespace Tuples
{
	public static class KeyRoleExtensions
	{
		/// <summary>
		/// The role's enum name is formatted into the string from ba.cs.B(), and the result is
		/// looked up through W.A.GetString.
		/// </summary>
		public static string GetLocalizedName(this KeyRole role) {return W.A.GetString(string.Format(ba.cs.B(), role.ToString()));}
		public static KeyValuePair<KeyRole,string> ToPair(this KeyRole role) {return new KeyValuePair<KeyRole, string>(role,role.GetLocalizedName());}
	}
}
