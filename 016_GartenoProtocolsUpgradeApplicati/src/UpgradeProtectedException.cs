/*
 * Serializable ApplicationException whose only constructor supplies the UpgradeProtected resource
 * string as its message.
 */
using System;
using Garteno.Protocols.UpgradeApplication.Properties;

namespace Garteno.Protocols.UpgradeApplication
{
	[Serializable]
	public class UpgradeProtectedException : ApplicationException
	{
		public UpgradeProtectedException() : base(Resources.UpgradeProtected)
		{
		}
	}
}
