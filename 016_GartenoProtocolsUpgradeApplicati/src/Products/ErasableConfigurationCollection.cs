/*
 * A list of device and firmware component pairs, exposed as IErasableConfigurationCollection, with
 * no added behaviour.
 */
using System.Collections.Generic;

using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication.Products
{
	public class ErasableConfigurationCollection
		: List<Pair<IDevice, IProductFirmwareComponent>>, IErasableConfigurationCollection
	{
	} // ErasableConfigurationCollection
}
