/*
 * Checks every registered frequency field against a new set of radio bands and zeroes the records
 * that no longer fit. Callers first register categories: named groups of items whose receive and
 * transmit frequency fields are read together, with an optional converter that derives transmit
 * from receive. Validate then walks each record of each item in each category and rates the
 * receive and transmit frequencies against the new bands. Out-of-limit records are always marked
 * for zeroing. Tolerant ones are marked only in silent mode or when the user agrees. Marked
 * records are written back only after every category has been scanned, and a user refusal returns
 * false before anything is changed.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Types;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common.Frequencies
{
	internal class BandChangeBuilder
	{
		private const string ZeroFrequencyUiString = "000.0000000";

		public delegate int RxToTxFreqConverter(IDbItem item, int recordNumber, int rxFrequencyHz);

		/// <summary>
		/// Categories stay registered for the builder's lifetime, so repeated Validate calls
		/// recheck the same fields; only the per-run marks and flags are cleared.
		/// </summary>
		private List<FrequencyItemCategory> frequencyItemCategories = new List<FrequencyItemCategory>();

		private class FrequencyItemCategory
		{
			public string LocalizedName { get; }
			public dsdbm_items_main[] ItemIds { get; }
			public string RxFreqUiFieldName { get; }
			public string TxFreqUiFieldName { get; }
			public RxToTxFreqConverter TxConverterFn { get; }

			/// <summary>
			/// Each Validate run sets this to isSilent at its start. In interactive mode the first
			/// tolerance prompt of the category overwrites it, and that answer then decides every
			/// later tolerant record in the same category.
			/// </summary>
			public bool ShouldResetTolerantFrequenciesToZero { get; set; }

			/// <summary>
			/// Holds item ids and record numbers rather than item objects; the ids are resolved
			/// through the provider only when zeroing happens.
			/// </summary>
			private List<(dsdbm_items_main, int)> RecordsToReset { get; }

			public FrequencyItemCategory(string localizedName, dsdbm_items_main[] items, string rxFreqUiFieldName, string txFreqUiFieldName, RxToTxFreqConverter rxToTxFreqConverter)
			{
				LocalizedName = localizedName;
				ItemIds = items;
				RxFreqUiFieldName = rxFreqUiFieldName;
				TxFreqUiFieldName = txFreqUiFieldName;
				TxConverterFn = rxToTxFreqConverter;
				ShouldResetTolerantFrequenciesToZero = false;
				RecordsToReset = new List<(dsdbm_items_main, int)>();
			}

			/// <summary>
			/// Receive and transmit use the same field here, so TxFreqUiFieldName equals
			/// RxFreqUiFieldName and a reset writes that one field twice.
			/// </summary>
			public FrequencyItemCategory(string localizedName, dsdbm_items_main[] items, string sharedFreqUiFieldName, RxToTxFreqConverter rxToTxFreqConverter) : this(localizedName, items, sharedFreqUiFieldName, sharedFreqUiFieldName, rxToTxFreqConverter)
			{
			}

			public void MarkRecordToReset(dsdbm_items_main item, int recordNumber)
			{
				RecordsToReset.Add((item, recordNumber));
			}

			/// <summary>
			/// Looks up each marked item again by id and writes the zero string into both its
			/// receive and transmit fields for the marked record.
			/// </summary>
			public void ResetAllMarkedRecordsToZero(IProvider provider)
			{
				foreach ((var itemId, var recordNumber) in RecordsToReset)
				{
					var item = provider.Items[(int)itemId];
					ResetFreqFieldToZero(item.Fields[RxFreqUiFieldName], recordNumber);
					ResetFreqFieldToZero(item.Fields[TxFreqUiFieldName], recordNumber);
				}
			}

			public void Clear()
			{
				ShouldResetTolerantFrequenciesToZero = false;
				RecordsToReset.Clear();
			}
		}

		public void AddFrequencyItemCategory(string localisedItemName, dsdbm_items_main[] items, string rxUiFieldName, string txUiFieldName)
		{
			frequencyItemCategories.Add(new FrequencyItemCategory(localisedItemName, items, rxUiFieldName, txUiFieldName, null));
		}

		public void AddFrequencyItemCategory(string localisedItemName, dsdbm_items_main[] items, string sharedFreqUiFieldName)
		{
			frequencyItemCategories.Add(new FrequencyItemCategory(localisedItemName, items, sharedFreqUiFieldName, null));
		}

		public void AddFrequencyItemCategory(string localisedItemName, dsdbm_items_main[] items, string sharedFreqUiFieldName, RxToTxFreqConverter rxToTxFreqConverter)
		{
			frequencyItemCategories.Add(new FrequencyItemCategory(localisedItemName, items, sharedFreqUiFieldName, rxToTxFreqConverter));
		}

		public bool Validate(FrequencyValidator parentValidator, IProvider provider, IEnumerable<pcapps_radiobands_t> newBands, bool isSilent = false)
		{
			// This is a deferred query, so GetBandInfoForRadioBand runs again each time bandInfos
			// is enumerated, which happens twice per record.
			var bandInfos = newBands.Select(radioBand => parentValidator.GetBandInfoForRadioBand(provider.TierType, radioBand));
			foreach (var freqItemCategory in frequencyItemCategories)
			{
				var hasShownTolerantWarningForCategory = false;
				var hasShownInvalidWarningForCategory = false;

				// Clearing first keeps marks from an earlier run, including a run that was
				// abandoned by a No answer, from being zeroed now.
				freqItemCategory.Clear();
				freqItemCategory.ShouldResetTolerantFrequenciesToZero = isSilent;
				foreach (var freqCategoryItem in freqItemCategory.ItemIds)
				{
					var iItem = provider.Items[(int)freqCategoryItem];
					foreach (var recordNumber in iItem.RecordNumbers)
					{
						var rxFreq = FrequencyValidator.UiMHzFrequencyToIntegerHz(iItem.Fields[freqItemCategory.RxFreqUiFieldName].ValueString(recordNumber));
						// With a converter the transmit frequency is derived from the receive
						// value, and the transmit field is not read at all.
						var txFreq = freqItemCategory.TxConverterFn != null ? 
							freqItemCategory.TxConverterFn(iItem, recordNumber, rxFreq) : 
							FrequencyValidator.UiMHzFrequencyToIntegerHz(iItem.Fields[freqItemCategory.TxFreqUiFieldName].ValueString(recordNumber));

						// Each side's state is combined over every sub-band of every new band, and
						// the switch acts on the combination of both sides. Any state other than
						// Invalid or Tolerant matches no case and leaves the record untouched.
						var (rxState, txState) = (bandInfos.SelectMany(band => band.RxValidate(rxFreq)).UnionState(), bandInfos.SelectMany(band => band.TxValidate(txFreq)).UnionState());

						switch (rxState.IntersectionState(txState))
						{
							case FrequencyState.Invalid:
								if (!isSilent && !hasShownInvalidWarningForCategory)
								{
									// this exists so the user doesn't see seven out of bounds notifications when something breaks
									if (provider.Messenger.Notify(Resources.FreqCategory_IsOutOfLimitsAndWillBeSetToZero_LimitsAre, NotifyStyle.YesNo, freqItemCategory.LocalizedName, parentValidator.GetLocalizedRangesForBands(newBands, provider)) == NotifyResult.No)
									{
										// Returning here skips the reset loop below, so no record
										// in any category is zeroed, even records already marked
										// before the user refused.
										return false;
									}
									hasShownInvalidWarningForCategory = true;
								}
								// mark the Rx and Tx frequency form this record for zeroing.
								freqItemCategory.MarkRecordToReset(freqCategoryItem, recordNumber);
								break;
							case FrequencyState.Tolerant:
								if (!isSilent && !hasShownTolerantWarningForCategory)
								{
									// Retry means reset and Cancel means keep. The answer is
									// stored on the category, so it also applies to the tolerant
									// records that follow without asking again.
									freqItemCategory.ShouldResetTolerantFrequenciesToZero = provider.Messenger.Notify(Resources.FreqCategory_IsOutOfTolerance_LimitsAre_Reset, NotifyStyle.RetryCancel, freqItemCategory.LocalizedName, parentValidator.GetLocalizedRangesForBands(newBands, provider)) == NotifyResult.Retry;
									hasShownTolerantWarningForCategory = true;
								}
								if (freqItemCategory.ShouldResetTolerantFrequenciesToZero)
								{
									// mark the Rx and Tx frequency form this record for zeroing.
									freqItemCategory.MarkRecordToReset(freqCategoryItem, recordNumber);
								}
								break;
						}
					}
				}
			}

			// it would be preferable to handle this inside the above loop, but to be safe,
			// we'll do it separately. The code paths to do this are quite simple.
			foreach (var freqItemCategory in frequencyItemCategories)
			{
				// Zeroing runs only after every category has been scanned, so reading and writing
				// the fields never interleave.
				freqItemCategory.ResetAllMarkedRecordsToZero(provider);
			}

			return true;
		}

		/// <summary>
		/// Zero is written as the formatted UI string, the same text form that Validate parses
		/// frequencies from.
		/// </summary>
		private static void ResetFreqFieldToZero(IDbField field, int recordNumber)
		{
			field.ValueString(recordNumber, ZeroFrequencyUiString);
		}
	}
}
