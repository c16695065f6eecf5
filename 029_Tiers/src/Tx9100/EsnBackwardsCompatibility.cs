using Types;

namespace Tiers.Tx9100
{
	/// <summary>
	/// Holds one radio's ESN fields between a store and a later restore, so a configuration
	/// replaced in between keeps the radio's identity.
	/// </summary>
	public class EsnBackwardsCompatibility
	{
		private int _esnManufacturersCode;
		private int _esnModelNumber;
		private int _esnSerialNumber;
		private int _esnCheckbits;
		private bool _valuesStored = false;

		public virtual void StoreEsnInformation(IProvider provider)
		{
			IDbItem item = provider.Items[99];

			_esnManufacturersCode = item.Fields["DSDBM_MPT_ESN_MANUFACTURERS_CODE"].get_ValueLong(1);
			_esnModelNumber = item.Fields["DSDBM_MPT_ESN_MODEL_NUMBER"].get_ValueLong(1);
			_esnSerialNumber = item.Fields["DSDBM_MPT_ESN_SERIAL_NUMBER"].get_ValueLong(1);
			_esnCheckbits = item.Fields["DSDBM_MPT_ESN_CHECKBITS"].get_ValueLong(1);

			_valuesStored = true;
		}

		public virtual void RestoreEsnInformation(IProvider provider)
		{
			// Restore does nothing until values have been stored, and again after
			// ClearEsnInformation, so zeroed fields are never written back.
			if (_valuesStored)
			{
				IDbItem item = provider.Items[99];
				item.Fields["DSDBM_MPT_ESN_MANUFACTURERS_CODE"].set_ValueLong(1, _esnManufacturersCode);
				item.Fields["DSDBM_MPT_ESN_MODEL_NUMBER"].set_ValueLong(1, _esnModelNumber);
				item.Fields["DSDBM_MPT_ESN_SERIAL_NUMBER"].set_ValueLong(1, _esnSerialNumber);
				item.Fields["DSDBM_MPT_ESN_CHECKBITS"].set_ValueLong(1, _esnCheckbits);
			}
		}

		public virtual void ClearEsnInformation()
		{
			// The held values stay in memory, but they are no longer written back.
			_valuesStored = false;
		}
	}
}
