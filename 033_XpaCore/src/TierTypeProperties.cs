/*
 * Maps each TierType to a fixed set of feature flags and answers capability questions about tiers
 * from that map. GetProperties switches on the tier and returns one of the shared static
 * TierProperties instances, returns null for legacy, grouping and unsupported values, or throws
 * for values it does not list. GetProperty then applies a selector to the result. The public
 * extension methods for ITier, ITierInfo and IProvider each reduce their argument to a TierType
 * and call the TierType overload. That overload either reads one flag through GetProperty or
 * compares the tier against a fixed set of enum values, in which case the table is never
 * consulted. GetTransferrableFrom answers a separate question from the static transfer arrays:
 * which tiers a tier's data may be moved to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Types;
namespace XpaCore
{
	public static class TierTypeProperties
	{
		#region Transfer from tier tables
		/// <summary>
		/// Secondary tiers for which tiers TierType can be transferred
		/// </summary>
		private static readonly TierType[] _transfersFromTX9000 =
		{
			TierType.TX9040, TierType.TX9045, TierType.Tx9100,
			TierType.TX9200, TierType.TX9210, TierType.TX9300,
			TierType.TX9310, TierType.TX9340, TierType.TxP25Phase2,
			TierType.TX9410, TierType.TX9440, TierType.TX9450,
			TierType.TX9500, TierType.TX9510, TierType.TX9540,
			TierType.TX9545, TierType.TX9546, TierType.TX9550,
			TierType.TX9600, TierType.TX9700, TierType.TX9710,
			TierType.TX9800, TierType.TX9880, TierType.TX9900CAL0101
		};

		/// <summary>
		/// Extra secondary tiers that TierType.TxP25Phase2 can be transferred to
		/// </summary>
		private static readonly TierType[] _extraTransfersFromTX9400 =
		{
			TierType.TX9410, TierType.TX9440, TierType.TX9450
		};

		/// <summary>
		/// Secondary tiers that TierType.TM8200/TierType.TM8200_UHF can be transferred to
		/// </summary>
		private static readonly TierType[] _transfersFromTM8200 =
		{
			TierType.TM8230, TierType.TM8100, TierType.TM8100_UHF,
			TierType.TM8400, TierType.TM8300, TierType.TM8200,
			TierType.TM8200_UHF, TierType.TM8250, TierType.TM8425,
			TierType.TM8430, TierType.TM8102, TierType.TM8102_UHF,
			TierType.TM8330
		};

		/// <summary>
		/// Tiers that are Motorola based and can transfer between themselves.
		/// </summary>
		private static readonly TierType[] _mutuallyTransferrableDmr =
		{
			TierType.TP9100, TierType.TP9300, TierType.TP9400,
			TierType.TP9600, TierType.TP9800, TierType.TM9100,
			TierType.TM9300, TierType.TM9400, TierType.TM9800,
			TierType.TM9480, TierType.TP9480
		};

		/// <summary>
		/// Tiers that are Harris based and can transfer between themselves.
		/// </summary>
		private static readonly TierType[] _mutuallyTransferrableP25 =
		{
			TierType.TP9500, TierType.TP9700, TierType.TM9700
		};
		#endregion

		/// <summary>
		/// The only entry with Is8200 set, so Is8200 is true for TM8200 alone among the tiers that
		/// resolve. It is a mobile, non-calibration tier that is neither DMR nor P25.
		/// </summary>
		private static readonly TierProperties _tm8200Props = new TierProperties
		{
			Calibration = false,
			Mobile = true,
			P25 = false,
			Dmr = false,
			Is8200 = true,
			Is9100 = false,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		/// <summary>
		/// Returned for both TM9100 and TM9000. Its flags match the other DMR mobile entries
		/// (TM9300, TM9400, TM9800, TM9480) one for one. The tier's transfer targets come from
		/// GetTransferrableFrom, not from this object.
		/// </summary>
		private static readonly TierProperties _tm9100Props = new TierProperties
		{
			Calibration = false,
			Mobile = true,
			P25 = false,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		/// <summary>
		/// Shared by TP9100 and TP9000. As in every portable entry, Mobile is false, so IsPortable
		/// returns true and IsMobile false.
		/// </summary>
		private static readonly TierProperties _tp9100Props = new TierProperties
		{
			Calibration = false,
			Mobile = false,
			P25 = false,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tm9300Props = new TierProperties
		{
			Calibration = false,
			Mobile = true,
			P25 = false,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tp9300Props = new TierProperties
		{
			Calibration = false,
			Mobile = false,
			P25 = false,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		// A DMR portable (031's TxDmr range, the data schema's "TP9500 DMR portable", the TxDmr tier's UI file).
		private static readonly TierProperties _tp9500Props = new TierProperties
		{
			Calibration = false,
			Mobile = false,
			P25 = false,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		/// <summary>
		/// P25 rather than DMR. TP9700 and the TM9700 entry below are the only non-calibration
		/// entries with P25 set. With TP9500 they make up the P25 group in GetTransferrableFrom.
		/// </summary>
		private static readonly TierProperties _tp9700Props = new TierProperties
		{
			Calibration = false,
			Mobile = false,
			P25 = true,
			Dmr = false,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tm9700Props = new TierProperties
		{
			Calibration = false,
			Mobile = true,
			P25 = true,
			Dmr = false,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tm9400Props = new TierProperties
		{
			Calibration = false,
			Mobile = true,
			P25 = false,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tp9400Props = new TierProperties
		{
			Calibration = false,
			Mobile = false,
			P25 = false,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tp9600Props = new TierProperties
		{
			Calibration = false,
			Mobile = false,
			P25 = false,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tp9800Props = new TierProperties
		{
			Calibration = false,
			Mobile = false,
			P25 = false,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tm9800Props = new TierProperties
		{
			Calibration = false,
			Mobile = true,
			P25 = false,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tm9480Props = new TierProperties
		{
			Calibration = false,
			Mobile = true,
			P25 = false,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tp9480Props = new TierProperties
		{
			Calibration = false,
			Mobile = false,
			P25 = false,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		/// <summary>
		/// Is9100 is set, but neither Dmr nor P25 is. TP9900 and TM9900 are the only Is9100 entries
		/// for which both IsDmr and IsP25 return false.
		/// </summary>
		private static readonly TierProperties _tp9900Props = new TierProperties
		{
			Calibration = false,
			Mobile = false,
			P25 = false,
			Dmr = false,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tm9900Props = new TierProperties
		{
			Calibration = false,
			Mobile = true,
			P25 = false,
			Dmr = false,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		/// <summary>
		/// The four TMA entries carry identical flags, so no flag query can tell them apart;
		/// IsHighPowerCal separates them by comparing the tier value itself. Calibration is set, so
		/// IsProg gives false and IsCal gives true.
		/// </summary>
		private static readonly TierProperties _tmaStdProps = new TierProperties
		{
			Calibration = true,
			Mobile = true,
			P25 = false,
			Dmr = false,
			Is8200 = false,
			Is9100 = false,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tmaTbProps = new TierProperties
		{
			Calibration = true,
			Mobile = true,
			P25 = false,
			Dmr = false,
			Is8200 = false,
			Is9100 = false,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tmaHpProps = new TierProperties
		{
			Calibration = true,
			Mobile = true,
			P25 = false,
			Dmr = false,
			Is8200 = false,
			Is9100 = false,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tmaHpTbProps = new TierProperties
		{
			Calibration = true,
			Mobile = true,
			P25 = false,
			Dmr = false,
			Is8200 = false,
			Is9100 = false,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		/// <summary>
		/// A calibration entry with Tpd set but Is9100, P25 and Dmr clear. IsTpd(PRINEFEN)
		/// therefore returns true, while IsTpdCal, which only matches TPD and its two IS variants,
		/// returns false.
		/// </summary>
		private static readonly TierProperties _prinefenProps = new TierProperties
		{
			Calibration = true,
			Mobile = false,
			P25 = false,
			Dmr = false,
			Is8200 = false,
			Is9100 = false,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = true,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		/// <summary>
		/// The TMB calibration entries set both P25 and Dmr, so a TMB tier answers true to IsDmr
		/// and to IsP25. IsDmr8200 returns true for it after its first check.
		/// </summary>
		private static readonly TierProperties _tmbProps = new TierProperties
		{
			Calibration = true,
			Mobile = true,
			P25 = true,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tmbTbProps = new TierProperties
		{
			Calibration = true,
			Mobile = true,
			P25 = true,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tmbHpProps = new TierProperties
		{
			Calibration = true,
			Mobile = true,
			P25 = true,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tmbHpTbProps = new TierProperties
		{
			Calibration = true,
			Mobile = true,
			P25 = true,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		/// <summary>
		/// The three TPD entries carry identical flags, so only an identity check such as IsTpdCal
		/// distinguishes TPD from TPD_IS_01 and TPD_IS_02.
		/// </summary>
		private static readonly TierProperties _tpdProps = new TierProperties
		{
			Calibration = true,
			Mobile = false,
			P25 = true,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = true,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tpdIs01Props = new TierProperties
		{
			Calibration = true,
			Mobile = false,
			P25 = true,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = true,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tpdIs02Props = new TierProperties
		{
			Calibration = true,
			Mobile = false,
			P25 = true,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = true,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		/// <summary>
		/// TpgOrTph is set together with Tpg here and together with Tph in the TPH entry.
		/// IsTpgOrTph is therefore true for TPG, TPG_IS and TPH.
		/// </summary>
		private static readonly TierProperties _tpgIsProps = new TierProperties
		{
			Calibration = true,
			Mobile = false,
			P25 = true,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = true,
			Tpg = true,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tpgProps = new TierProperties
		{
			Calibration = true,
			Mobile = false,
			P25 = true,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = true,
			Tpg = true,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		private static readonly TierProperties _tphProps = new TierProperties
		{
			Calibration = true,
			Mobile = false,
			P25 = true,
			Dmr = true,
			Is8200 = false,
			Is9100 = true,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = true,
			Tpg = false,
			Tph = true,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		/// <summary>
		/// Unlike the TMB entries, the TMC entries clear Mobile and Is9100. So IsPortable(TMC)
		/// returns true and Is9100(TMC) returns false, even though both P25 and Dmr are set.
		/// </summary>
		private static readonly TierProperties _tmcProps = new TierProperties
		{
			Calibration = true,
			Mobile = false,
			P25 = true,
			Dmr = true,
			Is8200 = false,
			Is9100 = false,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = true,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName  = null
		};

		private static readonly TierProperties _tmcHpProps = new TierProperties
		{
			Calibration = true,
			Mobile = false,
			P25 = true,
			Dmr = true,
			Is8200 = false,
			Is9100 = false,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = false,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = true,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = null,
			BluetoothDeviceName = null
		};

		/// <summary>
		/// RadioAssembly is the only flag the assembly entries set. IsProg therefore returns true
		/// for them, and IsProgXpa excludes them through IsRadioAssembly. Each entry points
		/// AssociatedRadioAssemblyTierType at its own tier value; for example, TMB_Assembly gives
		/// TMB_Assembly.
		/// </summary>
		private static readonly TierProperties _tmbAssemblyProps = new TierProperties
		{
			Calibration = false,
			Mobile = false,
			P25 = false,
			Dmr = false,
			Is8200 = false,
			Is9100 = false,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = true,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = TierType.TMB_Assembly,
			BluetoothDeviceName = "TM9445_Data"
		};

		private static readonly TierProperties _tpdAssemblyProps = new TierProperties
		{
			Calibration = false,
			Mobile = false,
			P25 = false,
			Dmr = false,
			Is8200 = false,
			Is9100 = false,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = true,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = TierType.TPD_Assembly,
			BluetoothDeviceName = "TC8135_Data"
		};

		private static readonly TierProperties _tpgAssemblyProps = new TierProperties
		{
			Calibration = false,
			Mobile = false,
			P25 = false,
			Dmr = false,
			Is8200 = false,
			Is9100 = false,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = true,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = TierType.TPG_Assembly,
			BluetoothDeviceName = "TC8055_Data"
		};

		private static readonly TierProperties _tphAssemblyProps = new TierProperties
		{
			Calibration = false,
			Mobile = false,
			P25 = false,
			Dmr = false,
			Is8200 = false,
			Is9100 = false,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = true,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = TierType.TPH_Assembly,
			BluetoothDeviceName = "TC8019_Data"
		};

		/// <summary>
		/// Carries the same Bluetooth device name string as the TPG assembly entry, so
		/// GetBluetoothDeviceName returns equal values for TPG_Assembly and TMC_Assembly.
		/// </summary>
		private static readonly TierProperties _tmcAssemblyProps = new TierProperties
		{
			Calibration = false,
			Mobile = false,
			P25 = false,
			Dmr = false,
			Is8200 = false,
			Is9100 = false,
			P25Phase2 = false,
			Multi = false,
			RadioAssembly = true,
			Tpd = false,
			TpgOrTph = false,
			Tpg = false,
			Tph = false,
			Tmc = false,
			CalIntrinsicSafety = false,
			Multiband = false,
			AssociatedRadioAssemblyTierType = TierType.TMC_Assembly,
			BluetoothDeviceName = "TC8055_Data"
		};

		// The PC program itself (the assignment type labels of the DMR matrix are looked up for it): no radio's properties.
		private static readonly TierProperties _uiSfwPcProps = new TierProperties();

		/// <summary>
		/// Every property query goes through here, so tiers that map to null properties (Unknown,
		/// Old*, the families) make the getter throw NullReferenceException rather than return false.
		/// </summary>
		private static T GetProperty<T>(TierType tierType, Func<TierProperties, T> getter)
		{
			// The tier is resolved afresh on each call. An ArgumentException from GetProperties
			// for an unlisted value passes straight through to the caller of the public query.
			return getter(GetProperties(tierType));
		}

		/// <summary>
		/// Returns the static instances above, which every caller shares. Writing to a field of the
		/// result would change every later answer for that tier, and for any other tier mapped to
		/// the same instance.
		/// </summary>
		internal static TierProperties GetProperties(TierType tierType)
		{
			switch (tierType)
			{
				case TierType.Unknown:
				case TierType.OldTMB:
				case TierType.OldTPD:
				case TierType.OldTPG:
				case TierType.TxP25Phase1:
				case TierType.TxDmr:
				case TierType.TxP25Phase2:
				case TierType.Tx9480:
				case TierType.TxMulti:
				case TierType.TmaPrinefen:
				case TierType.TmbTpdTpg:
				case TierType.AllRadioAssembly:
				case TierType.Unsupported:
				case TierType.Unsupported_TMA:
				case TierType.Unsupported_TMA_TB:
				case TierType.Unsupported_TMA_HP:
				case TierType.Unsupported_TMA_HP_TB:
					return null;
				case TierType.TM8200:
					return _tm8200Props;
				case TierType.TM9100:
				case TierType.TM9000: // served by the Tx9100 tier
					return _tm9100Props;
				case TierType.TP9100:
				case TierType.TP9000: // served by the Tx9100 tier
					return _tp9100Props;
				case TierType.TM9400:
					return _tm9400Props;
				case TierType.TP9400:
					return _tp9400Props;
				case TierType.TM9300:
					return _tm9300Props;
				case TierType.TP9300:
					return _tp9300Props;
				case TierType.TP9500:
					return _tp9500Props;
				case TierType.TP9700:
					return _tp9700Props;
				case TierType.TM9700:
					return _tm9700Props;
				case TierType.TP9600:
					return _tp9600Props;
				case TierType.TP9800:
					return _tp9800Props;
				case TierType.TM9800:
					return _tm9800Props;
				case TierType.TM9480:
					return _tm9480Props;
				case TierType.TP9480:
					return _tp9480Props;
				case TierType.TP9900:
					return _tp9900Props;
				case TierType.TM9900:
					return _tm9900Props;
				case TierType.TMA_STD:
					return _tmaStdProps;
				case TierType.TMA_TB:
					return _tmaTbProps;
				case TierType.TMA_HP:
					return _tmaHpProps;
				case TierType.TMA_HP_TB:
					return _tmaHpTbProps;
				case TierType.PRINEFEN:
					return _prinefenProps;
				case TierType.TMB:
					return _tmbProps;
				case TierType.TMB_TB:
					return _tmbTbProps;
				case TierType.TMB_HP:
					return _tmbHpProps;
				case TierType.TMB_HP_TB:
					return _tmbHpTbProps;
				case TierType.TPD:
					return _tpdProps;
				case TierType.TPD_IS_01:
					return _tpdIs01Props;
				case TierType.TPD_IS_02:
					return _tpdIs02Props;
				case TierType.TPG:
					return _tpgProps;
				case TierType.TPG_IS:
					return _tpgIsProps;
				case TierType.TPH:
					return _tphProps;
				case TierType.TMC:
					return _tmcProps;
				case TierType.TMC_HP:
					return _tmcHpProps;
				case TierType.TMB_Assembly:
					return _tmbAssemblyProps;
				case TierType.TPD_Assembly:
					return _tpdAssemblyProps;
				case TierType.TPG_Assembly:
					return _tpgAssemblyProps;
				case TierType.TPH_Assembly:
					return _tphAssemblyProps;
				case TierType.TMC_Assembly:
					return _tmcAssemblyProps;
				// Resolves to an all-default object: every flag is false and both reference fields
				// are null. UI_SFW_PC therefore counts as a programming, portable, non-assembly
				// tier, and IsProgXpa returns true for it.
				case TierType.UI_SFW_PC:
					return _uiSfwPcProps;
				default:
					// The second argument of this constructor is the parameter name, so the
					// unrecognised tier's enum name ends up in ArgumentException.ParamName rather
					// than in the message.
					throw new ArgumentException(TerminalSupportSoftwareResources.NotTranslated.Exception_ValueNotRecognised, tierType.ToString());
			}
		}

		public static TierType AssociatedRadioAssemblyTierType(this TierType tierType)
		{
			// Only the assembly entries set this nullable. For any other tier that resolves, it is
			// empty, and reading Value throws InvalidOperationException.
			return GetProperty(tierType, t => t.AssociatedRadioAssemblyTierType.Value);
		}

		public static string GetBluetoothDeviceName(this TierType tierType)
		{
			// Null for every resolvable tier except the five assembly tiers, each of which carries
			// a fixed device name string.
			return GetProperty(tierType, t => t.BluetoothDeviceName);
		}

		/// <summary>
		/// Lists the tiers whose data can be moved from originTier. The explicit cases win over the
		/// group lookups below, so TM9100/TP9100 never get the DMR group even though they are in
		/// it. Any other tier gets an empty sequence.
		/// </summary>
		public static IEnumerable<TierType> GetTransferrableFrom(TierType originTier)
		{
			// The arrays returned here are the static fields themselves, so callers share one
			// instance. For TM8200 the result is 13 tiers, TM8200 itself among them; for TM9100 or
			// TP9100 it is the 24-entry list.
			switch (originTier)
			{
				case TierType.TM8200:
					return _transfersFromTM8200;
				case TierType.TM9100:
				case TierType.TP9100:
					return _transfersFromTX9000;
				case TierType.TM9400:
				case TierType.TP9400:
					// Returns a new array on each call: the eleven DMR tiers followed by TX9410,
					// TX9440 and TX9450, so callers get fourteen entries.
					return _mutuallyTransferrableDmr.Concat(_extraTransfersFromTX9400).ToArray();
				default:
					// Group lists include the origin itself. For example, TM9300 yields all 11 DMR
					// tiers, TM9300 among them.
					if (_mutuallyTransferrableDmr.Contains(originTier))
					{
						return _mutuallyTransferrableDmr;
					}
					// The P25 group is checked only after the DMR group, but the two share no
					// member, so the order does not change any result. TP9500 yields TP9500,
					// TP9700 and TM9700.
					if (_mutuallyTransferrableP25.Contains(originTier))
					{
						return _mutuallyTransferrableP25;
					}
					return Enumerable.Empty<TierType>();
			}
		}

		/// <summary>
		/// Each query repeats this pattern: the ITier overloads read CurrentTierInfo, the ITierInfo
		/// and IProvider overloads read TierType, and all of them end in the TierType overload. The
		/// exceptions are the ITier overloads of IsTmc, IsTpgOrTph and IsTph, which go through
		/// CurrentProvider instead.
		/// </summary>
		public static bool Is8200(this ITier tier)
		{
			return tier.CurrentTierInfo.Is8200();
		}

		public static bool Is8200(this ITierInfo tierInfo)
		{
			return tierInfo.TierType.Is8200();
		}

		public static bool Is8200(this IProvider provider)
		{
			return provider.TierType.Is8200();
		}

		public static bool Is8200(this TierType tierType)
		{
			// True only for TM8200 among the tiers that resolve to properties.
			return GetProperty(tierType, t => t.Is8200);
		}

		public static bool Is9100(this ITier tier)
		{
			return tier.CurrentTierInfo.Is9100();
		}

		public static bool Is9100(this ITierInfo tierInfo)
		{
			return tierInfo.TierType.Is9100();
		}

		public static bool Is9100(this IProvider provider)
		{
			return provider.TierType.Is9100();
		}

		public static bool Is9100(this TierType tierType)
		{
			// True for the TM and TP tiers from the 9100 through the 9900 series, and for the TMB,
			// TPD, TPG and TPH calibration tiers. False for TMA, PRINEFEN, TMC, TM8200, the
			// assemblies and UI_SFW_PC.
			return GetProperty(tierType, t => t.Is9100);
		}

		public static bool IsCal(this IProvider provider)
		{
			return provider.TierType.IsCal();
		}

		public static bool IsCal(this TierType tierType)
		{
			// Negates IsProg, which itself negates Calibration, so this returns the Calibration
			// flag and fails in the same way as IsProg for tiers without properties. For example,
			// TMA_STD gives true and UI_SFW_PC gives false.
			return !tierType.IsProg();
		}

		public static bool IsCalIntrinsicSafety(this IProvider provider)
		{
			return provider.TierType.IsCalIntrinsicSafety();
		}

		public static bool IsCalIntrinsicSafety(this TierType tierType)
		{
			return GetProperty(tierType, t => t.CalIntrinsicSafety);
		}

		public static bool IsDmr(this ITier tier)
		{
			return tier.CurrentTierInfo.IsDmr();
		}

		public static bool IsDmr(this ITierInfo tierInfo)
		{
			return tierInfo.TierType.IsDmr();
		}

		public static bool IsDmr(this IProvider provider)
		{
			return provider.TierType.IsDmr();
		}

		public static bool IsDmr(this TierType tierType)
		{
			// True for the DMR mobile and portable tiers and for every TMB, TPD, TPG, TPH and TMC
			// calibration tier. TP9900, TM9900, TM8200, TMA, PRINEFEN and the assemblies give
			// false.
			return GetProperty(tierType, t => t.Dmr);
		}

		public static bool IsDmr8200(this IProvider provider)
		{
			// Because of the short-circuit, a DMR tier returns without consulting Is8200, while
			// TM8200 reaches the second check. Both checks resolve the tier through GetProperty,
			// so a tier without properties fails in the first one.
			return provider.TierType.IsDmr() || provider.TierType.Is8200();
		}

		public static bool IsHighPowerCal(this ITier tier)
		{
			return tier.CurrentTierInfo.IsHighPowerCal();
		}

		public static bool IsHighPowerCal(this ITierInfo tierInfo)
		{
			return tierInfo.TierType.IsHighPowerCal();
		}

		public static bool IsHighPowerCal(this IProvider provider)
		{
			return provider.TierType.IsHighPowerCal();
		}

		/// <summary>
		/// Compares enum values directly and never calls GetProperties, so it returns false rather
		/// than failing for Unknown or any unlisted tier.
		/// </summary>
		public static bool IsHighPowerCal(this TierType tierType)
		{
			// Decided by tier identity rather than the property table. TMB_HP_TB and
			// TMC_HP are not counted here even though they are five-watt tiers.
			return (tierType == TierType.TMA_HP)
			       || (tierType == TierType.TMA_HP_TB)
			       || (tierType == TierType.TMB_HP);
		}

		public static bool IsMobile(this ITier tier)
		{
			return tier.CurrentTierInfo.IsMobile();
		}

		public static bool IsMobile(this ITierInfo tierInfo)
		{
			return tierInfo.TierType.IsMobile();
		}

		public static bool IsMobile(this IProvider provider)
		{
			return provider.TierType.IsMobile();
		}

		public static bool IsMobile(this TierType tierType)
		{
			// Set for the TM tiers and for the TMA and TMB calibration tiers. The TMC entries
			// leave it clear.
			return GetProperty(tierType, t => t.Mobile);
		}

		public static bool IsMultiband(this ITier tier)
		{
			return tier.CurrentTierInfo.IsMultiband();
		}

		public static bool IsMultiband(this ITierInfo tierInfo)
		{
			return tierInfo.TierType.IsMultiband();
		}

		public static bool IsMultiband(this IProvider provider)
		{
			return provider.TierType.IsMultiband();
		}

		public static bool IsMultiband(this TierType tierType)
		{
			return GetProperty(tierType, t => t.Multiband);
		}

		public static bool IsP25(this ITier tier)
		{
			return tier.CurrentTierInfo.IsP25();
		}

		public static bool IsP25(this ITierInfo tierInfo)
		{
			return tierInfo.TierType.IsP25();
		}

		public static bool IsP25(this IProvider provider)
		{
			return provider.TierType.IsP25();
		}

		public static bool IsP25(this TierType tierType)
		{
			// True for TP9700, TM9700 and the TMB, TPD, TPG, TPH and TMC calibration tiers.
			return GetProperty(tierType, t => t.P25);
		}

		public static bool IsP25Phase2(this ITier tier)
		{
			return tier.CurrentTierInfo.IsP25Phase2();
		}

		public static bool IsP25Phase2(this ITierInfo tierInfo)
		{
			return tierInfo.TierType.IsP25Phase2();
		}

		public static bool IsP25Phase2(this IProvider provider)
		{
			return provider.TierType.IsP25Phase2();
		}

		public static bool IsP25Phase2(this TierType tierType)
		{
			return GetProperty(tierType, t => t.P25Phase2);
		}

		public static bool IsMulti(this ITier tier)
		{
			return tier.CurrentTierInfo.IsMulti();
		}

		public static bool IsMulti(this ITierInfo tierInfo)
		{
			return tierInfo.TierType.IsMulti();
		}

		public static bool IsMulti(this IProvider provider)
		{
			return provider.TierType.IsMulti();
		}

		public static bool IsMulti(this TierType tierType)
		{
			return GetProperty(tierType, t => t.Multi);
		}

		public static bool IsPortable(this ITier tier)
		{
			return tier.CurrentTierInfo.IsPortable();
		}

		public static bool IsPortable(this ITierInfo tierInfo)
		{
			return tierInfo.TierType.IsPortable();
		}

		public static bool IsPortable(this IProvider provider)
		{
			return provider.TierType.IsPortable();
		}

		public static bool IsPortable(this TierType tierType)
		{
			// Negates Mobile instead of reading a flag of its own, so every resolvable tier is
			// either mobile or portable. The assembly tiers and UI_SFW_PC, whose Mobile is false,
			// count as portable.
			return GetProperty(tierType, t => !t.Mobile);
		}

		public static bool IsProg(this ITier tier)
		{
			return tier.CurrentTierInfo.IsProg();
		}

		public static bool IsProg(this ITierInfo tierInfo)
		{
			return tierInfo.TierType.IsProg();
		}

		public static bool IsProg(this IProvider provider)
		{
			return provider.TierType.IsProg();
		}

		public static bool IsProg(this TierType tierType)
		{
			// Negates Calibration. The TMA, PRINEFEN, TMB, TPD, TPG, TPH and TMC tiers are not
			// programming tiers; the 8200 and 9000-series tiers, the assemblies and UI_SFW_PC are.
			return GetProperty(tierType, t => !t.Calibration);
		}

		public static bool IsProgXpa(this ITier tier)
		{
			return tier.CurrentTierInfo.IsProgXpa();
		}

		public static bool IsProgXpa(this ITierInfo tierInfo)
		{
			return tierInfo.TierType.IsProgXpa();
		}

		public static bool IsProgXpa(this IProvider provider)
		{
			return provider.TierType.IsProgXpa();
		}

		public static bool IsProgXpa(this TierType tierType)
		{
			// Programming tiers except radio assembly tiers; for example TM9100 gives true and
			// TMB_Assembly gives false.
			return tierType.IsProg() && !tierType.IsRadioAssembly();
		}

		public static bool IsRadioAssembly(this ITier tier)
		{
			return tier.CurrentTierInfo.IsRadioAssembly();
		}

		public static bool IsRadioAssembly(this ITierInfo tierInfo)
		{
			return tierInfo.TierType.IsRadioAssembly();
		}

		public static bool IsRadioAssembly(this IProvider provider)
		{
			return provider.TierType.IsRadioAssembly();
		}

		public static bool IsRadioAssembly(this TierType tierType)
		{
			// True only for the five assembly tiers.
			return GetProperty(tierType, t => t.RadioAssembly);
		}

		public static bool IsTmbCal(this TierType tierType)
		{
			// Checks enum values, independent of the table, so it returns false rather than
			// failing for tiers with no properties.
			return (tierType == TierType.TMB)
				|| (tierType == TierType.TMB_TB)
				|| (tierType == TierType.TMB_HP)
				|| (tierType == TierType.TMB_HP_TB);
		}

		public static bool IsTmbTmcTpdTpgTphCal(this ITier tier)
		{
			return tier.CurrentTierInfo.IsTmbTmcTpdTpgTphCal();
		}

		public static bool IsTmbTmcTpdTpgTphCal(this ITierInfo tierInfo)
		{
			return tierInfo.TierType.IsTmbTmcTpdTpgTphCal();
		}

		public static bool IsTmbTmcTpdTpgTphCal(this IProvider provider)
		{
			return provider.TierType.IsTmbTmcTpdTpgTphCal();
		}

		public static bool IsTmbTmcTpdTpgTphCal(this TierType tierType)
		{
			// Built only from identity checks, so it never reaches GetProperties. For example,
			// TPG_IS matches through IsTpgCal, while PRINEFEN and TMA_STD match none of the checks
			// and give false.
			return tierType.IsTmbCal()
				|| tierType.IsTmcCal()
				|| tierType.IsTpdCal()
				|| tierType.IsTpgCal()
				|| tierType.IsTphCal();
		}

		public static bool IsTmc(this ITier tier)
		{
			return tier.CurrentProvider.IsTmc();
		}

		public static bool IsTmc(this IProvider provider)
		{
			return provider.TierType.IsTmc();
		}

		public static bool IsTmc(this TierType tierType)
		{
			// True for TMC and TMC_HP, the same set IsTmcCal checks by identity. Unlike IsTmcCal,
			// this one fails for tiers without properties.
			return GetProperty(tierType, t => t.Tmc);
		}

		public static bool IsTmcCal(this TierType tierType)
		{
			// Identity check covering both TMC tiers. It never consults the table, so any enum
			// value gives a plain true or false.
			return (tierType == TierType.TMC)
			       || (tierType == TierType.TMC_HP);
		}

		public static bool IsTpd(this IProvider provider)
		{
			return provider.TierType.IsTpd();
		}

		public static bool IsTpd(this TierType tierType)
		{
			return GetProperty(tierType, t => t.Tpd);
		}

		public static bool IsTpdCal(this TierType tierType)
		{
			// Matches the three TPD calibration tiers only. PRINEFEN is left out even though IsTpd
			// is true for it.
			return (tierType == TierType.TPD)
			       || (tierType == TierType.TPD_IS_01)
			       || (tierType == TierType.TPD_IS_02);
		}

		public static bool IsTpgCal(this TierType tierType)
		{
			return (tierType == TierType.TPG)
			       || (tierType == TierType.TPG_IS);
		}

		public static bool IsTpgOrTph(this ITier tier)
		{
			return tier.CurrentProvider.IsTpgOrTph();
		}

		public static bool IsTpgOrTph(this IProvider provider)
		{
			return provider.TierType.IsTpgOrTph();
		}

		public static bool IsTpgOrTph(this TierType tierType)
		{
			return GetProperty(tierType, t => t.TpgOrTph);
		}

		public static bool IsTph(this ITier tier)
		{
			return tier.CurrentProvider.IsTph();
		}

		public static bool IsTph(this IProvider provider)
		{
			return provider.TierType.IsTph();
		}

		public static bool IsTph(this TierType tierType)
		{
			return GetProperty(tierType, t => t.Tph);
		}

		public static bool IsTphCal(this TierType tierType)
		{
			return tierType == TierType.TPH;
		}

		/// <summary>
		/// A plain mutable holder. Fields left out of an initializer default to false and null, as
		/// in the PC entry, which sets none.
		/// </summary>
		internal class TierProperties
		{
			public bool Calibration;
			public bool Mobile;
			public bool P25;
			public bool Dmr;
			public bool Is8200;
			public bool Is9100;
			public bool P25Phase2;
			public bool Multi;
			public bool RadioAssembly;
			public bool Tpd;
			public bool TpgOrTph;
			public bool Tpg;
			public bool Tph;
			public bool Tmc;
			public bool CalIntrinsicSafety;
			public bool Multiband;

			/// <summary>
			/// Non-null only in the assembly entries, where it names the entry's own tier.
			/// </summary>
			public TierType? AssociatedRadioAssemblyTierType;
			public string BluetoothDeviceName;
		}
	}
}
