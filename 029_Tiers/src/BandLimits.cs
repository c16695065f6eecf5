/*
 * Holds a fixed table of radio band limits (overall frequency range, channel step divisors, two
 * base process frequencies, and Rx/Tx sub-bands with tolerances) and answers lookups against it.
 * InitBandLimits builds the table once per messenger, and the table is cached on
 * messenger.BandLimits; every later read goes through that cached array. Provider lookups take the
 * band and range from the DSDBM_SPECS record at index 1, scan the table for an entry matching
 * both, and return a clone so callers can edit sub-bands without touching the cache.
 * UpdateBandLimits edits the cached entries in place for a tier, so its changes reach only clones
 * taken afterwards. IsBirdieChannel9000 checks a receive frequency against one entry's base
 * process frequencies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Tiers
{
    /// <summary>
    /// One frequency window within a band, in the same units as the band table (Hz in
    /// InitBandLimits), with a separate tolerance for its lower and upper edge.
    /// </summary>
    public struct ChanSubBands
    {
        public double SubBandMinFreq;
        public double SubBandMaxFreq;
        public double SubBandMinTolerance;
        public double SubBandMaxTolerance;

        public override string ToString()
        {
            // Yields, for example, "66000000 - 88000000 [5000000, 5000000]" for the first table
            // entry's sub-band; the numbers use the current culture's default formatting.
            return string.Format("{0} - {1} [{2}, {3}]", SubBandMinFreq, SubBandMaxFreq, SubBandMinTolerance, SubBandMaxTolerance);
        }
    }

    /// <summary>
    /// Limits of one radio band. Plain copies of this struct share its array and enumerable fields,
    /// which is why lookups return Clone() results rather than simple copies.
    /// </summary>
    public struct ChanBandLimits
    {
        public ChanBandLimits Clone()
        {
            // Assigning this copies every field, including the cached divisor text, but the arrays
            // and Divisors still point at the originals.
            var clone = this;

            // ToArray gives fresh arrays, and since ChanSubBands is a struct its elements are
            // copied too, so writing clone.RxSubBands[0].SubBandMinFreq leaves the cached table
            // alone. Divisors is not copied and stays shared with the cache.
            clone.RxSubBands = RxSubBands.ToArray();
            clone.TxSubBands = TxSubBands.ToArray();

            return clone;
        }

        public pcapps_radiobands_t BandType;
        /// <summary>
        /// InitBandLimits never assigns BandRange, so every table entry holds the enum's default
        /// value and a lookup matches only when the requested range equals that default.
        /// </summary>
        public dsdbm_radioBandRange_t BandRange;
        /// <summary>
        /// Overall band edges in Hz, for example 136000000 to 174000000; UpdateBandLimits can raise
        /// FreqMin of the pca_757_870 entry.
        /// </summary>
        public int FreqMax;
        public int FreqMin;
        /// <summary>
        /// Channel step sizes in the same units as the frequencies; DivisorMessage shows them
        /// divided by 1000, so 6250 appears as 6.25.
        /// </summary>
        public IEnumerable<int> Divisors;
        /// <summary>
        /// Compared against receive frequencies in MHz by IsBirdieChannel9000, which looks for
        /// frequencies close to a whole multiple of A or of B.
        /// </summary>
        public double BaseProcessFreqA; // MHz
        public double BaseProcessFreqB; // MHz
        /// <summary>
        /// Receive and transmit windows; a band may have several, for example pca_757_870 has two
        /// Rx and three Tx sub-bands, so code reading them should not assume one element.
        /// </summary>
        public ChanSubBands[] RxSubBands;
        public ChanSubBands[] TxSubBands;
        /// <summary>
        /// Lazily built text for DivisorMessage; it lives in the struct value, so each copy made
        /// before the first read computes it on its own.
        /// </summary>
        string _divisorMessage;
        public string DivisorMessage
        {
            get
            {
                // Built once per struct value; an empty string is treated the same as not yet
                // built.
                if (string.IsNullOrEmpty(_divisorMessage))
                {
                    // Needs Divisors to be non-null and non-empty, because Select throws on null
                    // and First throws on an empty sequence. Example: {6250, 5000, 3125, 2500}
                    // gives 6.25, 5, 3.125, 2.5.
                    var values = Divisors.Select(d => d / 1000.0).ToArray();

                    if (values.Length > 1)
                    {
                        // The first argument joins all but the last value and adds a trailing
                        // comma, "6.25, 5, 3.125,", and the second argument is the last value,
                        // 2.5; the resource string decides how the two are combined.
                        _divisorMessage = string.Format(Resources.Tk0_or_Tk1,
                            string.Join(", ", values.Take(values.Length - 1)) + ",", values.Last());
                    }
                    else
                    {
                        // A single divisor, for example {5000}, becomes just "5".
                        _divisorMessage = values.First().ToString();
                    }
                }

                return _divisorMessage;
            }
        }
    }

    /// <summary>
    /// Static access to the cached band table; all state lives on the IMessenger, so different
    /// messengers keep independent tables.
    /// </summary>
    public static class BandLimits
    {
        /// <summary>
        /// Size of the table that InitBandLimits fills; every index from 0 to 15 is assigned there,
        /// and an unassigned slot would keep default values with null sub-band arrays.
        /// </summary>
        private const int _numBands = 16;

        /// <summary>
        /// Returns the cached array itself, not a copy, so writes made by UpdateBandLimits land in
        /// the cache.
        /// </summary>
        private static ChanBandLimits[] GetBandLimits(IMessenger messenger)
        {
            // Built on first use; a messenger whose BandLimits was reset to null gets a fresh
            // table, which drops any earlier UpdateBandLimits changes.
            if (messenger.BandLimits == null)
                messenger.BandLimits = InitBandLimits();

            // The cast expects the cached object to be a ChanBandLimits[] and throws
            // InvalidCastException otherwise.
            return (ChanBandLimits[])messenger.BandLimits;
        }

        internal static pcapps_radiobands_t GetCurrentBand(this IProvider provider)
        {
            var head = provider.Torso();
            // The band is read from the record at index 1 of DSDBM_SPECS, not index 0.
            return head.DSDBM_SPECS[1].DSDBM_SPECS_RADIO_BAND;
        }

        internal static dsdbm_radioBandRange_t GetCurrentRange(this IProvider provider)
        {
            var head = provider.Torso();
            var drBand = head.DSDBM_SPECS;
            // The null test is on the DSDBM_SPECS_RADIO_BAND_RANGE member of the collection
            // itself; when it is null, range 0 is returned, which matches the default BandRange
            // that every table entry carries.
            if (drBand.DSDBM_SPECS_RADIO_BAND_RANGE == null)
                return 0;

            // Otherwise the range comes from record 1, the same record GetCurrentBand reads.
            return drBand[1].DSDBM_SPECS_RADIO_BAND_RANGE;
        }

        /// <summary>
        /// Combines the provider's current band and range with the messenger's cached table; throws
        /// ArgumentException when no entry matches.
        /// </summary>
        internal static ChanBandLimits GetBandLimits(this IProvider provider)
        {
            var band = GetCurrentBand(provider);
            var range = GetCurrentRange(provider);

            // Band and range are read fresh from the provider on each call, while the table comes
            // from the messenger's cache.
            return GetBandLimits(provider.Messenger, band, range);
        }

        internal static ChanBandLimits GetBandLimits(this IMessenger messenger, pcapps_radiobands_t band, dsdbm_radioBandRange_t range)
        {
            // Linear scan in table order; if two entries matched the same band and range, the
            // first one would win.
            foreach (var bandLimits in GetBandLimits(messenger))
            {
                if (bandLimits.BandType == band && bandLimits.BandRange == range)
                {
                    // Returns a clone so the caller may change the sub-band arrays freely;
                    // Divisors remains shared with the cache.
                    return bandLimits.Clone();
                }
            }

            // Reached when no entry has both the requested BandType and BandRange, which includes
            // any range other than the table's default.
            throw new ArgumentException(Resources.cal_TheSelectedBandIsNotSupported);
        }

        /// <summary>
        /// Adjusts the cached table in place for one tier: the VHF entry's BaseProcessFreqB and the
        /// lower edge of the pca_757_870 entry. Clones taken earlier keep the old values, so this
        /// must run before the lookups that should see the new ones. Calling it again simply
        /// overwrites the same fields.
        /// </summary>
        public static void UpdateBandLimits(IMessenger messenger, ITierInfo tierInfo)
        {
            // This is a reference into the cache, so the index writes below change what later
            // lookups return.
            var bandLimits = GetBandLimits(messenger);
            // Bands are found by their BandType: the table is in InitBandLimits' order, not in the
            // order of the enum values.
            int vhf = Array.FindIndex(bandLimits, b => b.BandType == pcapps_radiobands_t.pca_136_174);
            int midBand = Array.FindIndex(bandLimits, b => b.BandType == pcapps_radiobands_t.pca_757_870);

            // Berlin tiers use .256 MHz as the second base process frequency of the 136-174 MHz
            // band, and all other tiers use .048, the value InitBandLimits sets. Both branches
            // write the field, so switching tiers in either direction is handled.
            if (tierInfo.TierType == TierType.Berlin)
            {
                bandLimits[vhf].BaseProcessFreqB = .256;
            }
            else
            {
                bandLimits[vhf].BaseProcessFreqB = .048;
            }

            // 8200 and 9100 tiers start this band at 762 MHz; all others start it at 757 MHz, as
            // in InitBandLimits.
            int midBandMin = CommonGlobals.Is8200(tierInfo) ||
                             CommonGlobals.Is9100(tierInfo) ? 762000000 : 757000000;

            // FreqMin and the first Rx and Tx sub-bands move together so the overall and sub-band
            // lower edges stay equal. Sub-band maxima (776 MHz) and the other sub-bands are
            // untouched, as is the pca_792_825 entry, whose first Tx sub-band also starts at 757
            // MHz.
            bandLimits[midBand].FreqMin = midBandMin;
            bandLimits[midBand].RxSubBands[0].SubBandMinFreq = midBandMin;
            bandLimits[midBand].TxSubBands[0].SubBandMinFreq = midBandMin;
        }

        /// <summary>
        /// Bands are looked up by their BandType (UpdateBandLimits too), so their order here is
        /// free. Raise _numBands when adding a band.
        /// </summary>
        private static ChanBandLimits[] InitBandLimits()
        {
            // Elements start as default structs; each block below fills one entry completely, and
            // all sixteen indexes are set.
            var bandLimits = new ChanBandLimits[_numBands];

            // Frequencies and tolerances are in Hz, and every entry uses the same divisor list
            // {6250, 5000, 3125, 2500}.
            bandLimits[0].BandType = pcapps_radiobands_t.pca_66_88;
            bandLimits[0].FreqMin = 66000000;
            bandLimits[0].FreqMax = 88000000;
            bandLimits[0].Divisors = new[] {6250, 5000, 3125, 2500};
            // Entries 0, 1 and 11 use .048 for BaseProcessFreqB and the rest use .256;
            // UpdateBandLimits later sets entry 1's value per tier.
            bandLimits[0].BaseProcessFreqA = .256;
            bandLimits[0].BaseProcessFreqB = .048;
            bandLimits[0].RxSubBands = new ChanSubBands[1];
            bandLimits[0].RxSubBands[0].SubBandMinFreq = 66000000;
            bandLimits[0].RxSubBands[0].SubBandMaxFreq = 88000000;
            // This band allows a 5 MHz tolerance on each edge, half of the 10 MHz that most other
            // entries use.
            bandLimits[0].RxSubBands[0].SubBandMinTolerance = 5000000;
            bandLimits[0].RxSubBands[0].SubBandMaxTolerance = 5000000;
            bandLimits[0].TxSubBands = new ChanSubBands[1];
            bandLimits[0].TxSubBands[0].SubBandMinFreq = 66000000;
            bandLimits[0].TxSubBands[0].SubBandMaxFreq = 88000000;
            bandLimits[0].TxSubBands[0].SubBandMinTolerance = 5000000;
            bandLimits[0].TxSubBands[0].SubBandMaxTolerance = 5000000;

            // UpdateBandLimits finds this entry by its BandType and treats it as the VHF band.
            bandLimits[1].BandType = pcapps_radiobands_t.pca_136_174;
            bandLimits[1].FreqMin = 136000000;
            bandLimits[1].FreqMax = 174000000;
            bandLimits[1].Divisors = new[] {6250, 5000, 3125, 2500};
            bandLimits[1].BaseProcessFreqA = .256;
            bandLimits[1].BaseProcessFreqB = .048;
            bandLimits[1].RxSubBands = new ChanSubBands[1];
            bandLimits[1].RxSubBands[0].SubBandMinFreq = 136000000;
            bandLimits[1].RxSubBands[0].SubBandMaxFreq = 174000000;
            bandLimits[1].RxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[1].RxSubBands[0].SubBandMaxTolerance = 10000000;
            bandLimits[1].TxSubBands = new ChanSubBands[1];
            bandLimits[1].TxSubBands[0].SubBandMinFreq = 136000000;
            bandLimits[1].TxSubBands[0].SubBandMaxFreq = 174000000;
            bandLimits[1].TxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[1].TxSubBands[0].SubBandMaxTolerance = 10000000;

            bandLimits[2].BandType = pcapps_radiobands_t.pca_174_225;
            bandLimits[2].FreqMin = 174000000;
            bandLimits[2].FreqMax = 225000000;
            bandLimits[2].Divisors = new[] {6250, 5000, 3125, 2500};
            bandLimits[2].BaseProcessFreqA = .256;
            bandLimits[2].BaseProcessFreqB = .256;
            bandLimits[2].RxSubBands = new ChanSubBands[1];
            bandLimits[2].RxSubBands[0].SubBandMinFreq = 174000000;
            bandLimits[2].RxSubBands[0].SubBandMaxFreq = 225000000;
            bandLimits[2].RxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[2].RxSubBands[0].SubBandMaxTolerance = 10000000;
            bandLimits[2].TxSubBands = new ChanSubBands[1];
            bandLimits[2].TxSubBands[0].SubBandMinFreq = 174000000;
            bandLimits[2].TxSubBands[0].SubBandMaxFreq = 225000000;
            bandLimits[2].TxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[2].TxSubBands[0].SubBandMaxTolerance = 10000000;

            bandLimits[3].BandType = pcapps_radiobands_t.pca_216_265;
            bandLimits[3].FreqMin = 216000000;
            bandLimits[3].FreqMax = 266000000;
            bandLimits[3].Divisors = new[] {6250, 5000, 3125, 2500};
            bandLimits[3].BaseProcessFreqA = .256;
            bandLimits[3].BaseProcessFreqB = .256;
            bandLimits[3].RxSubBands = new ChanSubBands[1];
            bandLimits[3].RxSubBands[0].SubBandMinFreq = 216000000;
            bandLimits[3].RxSubBands[0].SubBandMaxFreq = 266000000;
            bandLimits[3].RxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[3].RxSubBands[0].SubBandMaxTolerance = 10000000;
            bandLimits[3].TxSubBands = new ChanSubBands[1];
            bandLimits[3].TxSubBands[0].SubBandMinFreq = 216000000;
            bandLimits[3].TxSubBands[0].SubBandMaxFreq = 266000000;
            bandLimits[3].TxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[3].TxSubBands[0].SubBandMaxTolerance = 10000000;

            bandLimits[4].BandType = pcapps_radiobands_t.pca_350_400;
            bandLimits[4].FreqMin = 350000000;
            bandLimits[4].FreqMax = 400000000;
            bandLimits[4].Divisors = new[] {6250, 5000, 3125, 2500};
            bandLimits[4].BaseProcessFreqA = .256;
            bandLimits[4].BaseProcessFreqB = .256;
            bandLimits[4].RxSubBands = new ChanSubBands[1];
            bandLimits[4].RxSubBands[0].SubBandMinFreq = 350000000;
            bandLimits[4].RxSubBands[0].SubBandMaxFreq = 400000000;
            bandLimits[4].RxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[4].RxSubBands[0].SubBandMaxTolerance = 10000000;
            bandLimits[4].TxSubBands = new ChanSubBands[1];
            bandLimits[4].TxSubBands[0].SubBandMinFreq = 350000000;
            bandLimits[4].TxSubBands[0].SubBandMaxFreq = 400000000;
            bandLimits[4].TxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[4].TxSubBands[0].SubBandMaxTolerance = 10000000;

            bandLimits[5].BandType = pcapps_radiobands_t.pca_400_470;
            bandLimits[5].FreqMin = 400000000;
            bandLimits[5].FreqMax = 470000000;
            bandLimits[5].Divisors = new[] {6250, 5000, 3125, 2500};
            bandLimits[5].BaseProcessFreqA = .256;
            bandLimits[5].BaseProcessFreqB = .256;
            bandLimits[5].RxSubBands = new ChanSubBands[1];
            bandLimits[5].RxSubBands[0].SubBandMinFreq = 400000000;
            bandLimits[5].RxSubBands[0].SubBandMaxFreq = 470000000;
            bandLimits[5].RxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[5].RxSubBands[0].SubBandMaxTolerance = 10000000;
            bandLimits[5].TxSubBands = new ChanSubBands[1];
            bandLimits[5].TxSubBands[0].SubBandMinFreq = 400000000;
            bandLimits[5].TxSubBands[0].SubBandMaxFreq = 470000000;
            bandLimits[5].TxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[5].TxSubBands[0].SubBandMaxTolerance = 10000000;

            bandLimits[6].BandType = pcapps_radiobands_t.pca_450_520;
            bandLimits[6].FreqMin = 450000000;
            bandLimits[6].FreqMax = 530000000;
            bandLimits[6].Divisors = new[] {6250, 5000, 3125, 2500};
            bandLimits[6].BaseProcessFreqA = .256;
            bandLimits[6].BaseProcessFreqB = .256;
            bandLimits[6].RxSubBands = new ChanSubBands[1];
            bandLimits[6].RxSubBands[0].SubBandMinFreq = 450000000;
            bandLimits[6].RxSubBands[0].SubBandMaxFreq = 530000000;
            bandLimits[6].RxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[6].RxSubBands[0].SubBandMaxTolerance = 10000000;
            bandLimits[6].TxSubBands = new ChanSubBands[1];
            bandLimits[6].TxSubBands[0].SubBandMinFreq = 450000000;
            bandLimits[6].TxSubBands[0].SubBandMaxFreq = 530000000;
            bandLimits[6].TxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[6].TxSubBands[0].SubBandMaxTolerance = 10000000;

            bandLimits[7].BandType = pcapps_radiobands_t.pca_450_512;
            bandLimits[7].FreqMin = 450000000;
            bandLimits[7].FreqMax = 520000000;
            bandLimits[7].Divisors = new[] {6250, 5000, 3125, 2500};
            bandLimits[7].BaseProcessFreqA = .256;
            bandLimits[7].BaseProcessFreqB = .256;
            bandLimits[7].RxSubBands = new ChanSubBands[1];
            bandLimits[7].RxSubBands[0].SubBandMinFreq = 450000000;
            bandLimits[7].RxSubBands[0].SubBandMaxFreq = 520000000;
            bandLimits[7].RxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[7].RxSubBands[0].SubBandMaxTolerance = 10000000;
            bandLimits[7].TxSubBands = new ChanSubBands[1];
            bandLimits[7].TxSubBands[0].SubBandMinFreq = 450000000;
            bandLimits[7].TxSubBands[0].SubBandMaxFreq = 520000000;
            bandLimits[7].TxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[7].TxSubBands[0].SubBandMaxTolerance = 10000000;

            // UpdateBandLimits finds this entry as the mid band; its FreqMin and first sub-band
            // minima may be raised to 762000000.
            bandLimits[8].BandType = pcapps_radiobands_t.pca_757_870;
            bandLimits[8].FreqMin = 757000000;
            bandLimits[8].FreqMax = 870000000;
            bandLimits[8].Divisors = new[] {6250, 5000, 3125, 2500};
            bandLimits[8].BaseProcessFreqA = .256;
            bandLimits[8].BaseProcessFreqB = .256;
            // Receive covers two separate windows, 757-776 MHz and 850-870 MHz, with the tolerance
            // narrowed to 5 MHz on the two edges that face the gap between them. Transmit adds a
            // third window at 792-825 MHz.
            bandLimits[8].RxSubBands = new ChanSubBands[2];
            bandLimits[8].RxSubBands[0].SubBandMinFreq = 757000000;
            bandLimits[8].RxSubBands[0].SubBandMaxFreq = 776000000;
            bandLimits[8].RxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[8].RxSubBands[0].SubBandMaxTolerance = 5000000;
            bandLimits[8].RxSubBands[1].SubBandMinFreq = 850000000;
            bandLimits[8].RxSubBands[1].SubBandMaxFreq = 870000000;
            bandLimits[8].RxSubBands[1].SubBandMinTolerance = 5000000;
            bandLimits[8].RxSubBands[1].SubBandMaxTolerance = 10000000;
            // Every transmit window keeps a 10 MHz tolerance on both edges.
            bandLimits[8].TxSubBands = new ChanSubBands[3];
            bandLimits[8].TxSubBands[0].SubBandMinFreq = 757000000;
            bandLimits[8].TxSubBands[0].SubBandMaxFreq = 776000000;
            bandLimits[8].TxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[8].TxSubBands[0].SubBandMaxTolerance = 10000000;
            bandLimits[8].TxSubBands[1].SubBandMinFreq = 792000000;
            bandLimits[8].TxSubBands[1].SubBandMaxFreq = 825000000;
            bandLimits[8].TxSubBands[1].SubBandMinTolerance = 10000000;
            bandLimits[8].TxSubBands[1].SubBandMaxTolerance = 10000000;
            bandLimits[8].TxSubBands[2].SubBandMinFreq = 850000000;
            bandLimits[8].TxSubBands[2].SubBandMaxFreq = 870000000;
            bandLimits[8].TxSubBands[2].SubBandMinTolerance = 10000000;
            bandLimits[8].TxSubBands[2].SubBandMaxTolerance = 10000000;

            bandLimits[9].BandType = pcapps_radiobands_t.pca_380_420;
            bandLimits[9].FreqMin = 380000000;
            bandLimits[9].FreqMax = 420000000;
            bandLimits[9].Divisors = new[] {6250, 5000, 3125, 2500};
            bandLimits[9].BaseProcessFreqA = .256;
            bandLimits[9].BaseProcessFreqB = .256;
            bandLimits[9].RxSubBands = new ChanSubBands[1];
            bandLimits[9].RxSubBands[0].SubBandMinFreq = 380000000;
            bandLimits[9].RxSubBands[0].SubBandMaxFreq = 420000000;
            bandLimits[9].RxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[9].RxSubBands[0].SubBandMaxTolerance = 10000000;
            bandLimits[9].TxSubBands = new ChanSubBands[1];
            bandLimits[9].TxSubBands[0].SubBandMinFreq = 380000000;
            bandLimits[9].TxSubBands[0].SubBandMaxFreq = 420000000;
            bandLimits[9].TxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[9].TxSubBands[0].SubBandMaxTolerance = 10000000;

            bandLimits[10].BandType = pcapps_radiobands_t.pca_896_941;
            bandLimits[10].FreqMin = 896000000;
            bandLimits[10].FreqMax = 941000000;
            bandLimits[10].Divisors = new[] {6250, 5000, 3125, 2500};
            bandLimits[10].BaseProcessFreqA = .256;
            bandLimits[10].BaseProcessFreqB = .256;
            bandLimits[10].RxSubBands = new ChanSubBands[1];
            // Receive here is limited to 935-941 MHz, narrower than both the 896-941 MHz band and
            // the transmit range, and all tolerances in this entry are 1 MHz.
            bandLimits[10].RxSubBands[0].SubBandMinFreq = 935000000;
            bandLimits[10].RxSubBands[0].SubBandMaxFreq = 941000000;
            bandLimits[10].RxSubBands[0].SubBandMinTolerance = 1000000;
            bandLimits[10].RxSubBands[0].SubBandMaxTolerance = 1000000;
            bandLimits[10].TxSubBands = new ChanSubBands[1];
            bandLimits[10].TxSubBands[0].SubBandMinFreq = 896000000;
            bandLimits[10].TxSubBands[0].SubBandMaxFreq = 941000000;
            bandLimits[10].TxSubBands[0].SubBandMinTolerance = 1000000;
            bandLimits[10].TxSubBands[0].SubBandMaxTolerance = 1000000;

            bandLimits[11].BandType = pcapps_radiobands_t.pca_193_225;
            bandLimits[11].FreqMin = 193000000;
            bandLimits[11].FreqMax = 225000000;
            bandLimits[11].Divisors = new[] {6250, 5000, 3125, 2500};
            bandLimits[11].BaseProcessFreqA = .256;
            bandLimits[11].BaseProcessFreqB = .048;
            bandLimits[11].RxSubBands = new ChanSubBands[1];
            bandLimits[11].RxSubBands[0].SubBandMinFreq = 193000000;
            bandLimits[11].RxSubBands[0].SubBandMaxFreq = 225000000;
            bandLimits[11].RxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[11].RxSubBands[0].SubBandMaxTolerance = 10000000;
            bandLimits[11].TxSubBands = new ChanSubBands[1];
            bandLimits[11].TxSubBands[0].SubBandMinFreq = 193000000;
            bandLimits[11].TxSubBands[0].SubBandMaxFreq = 225000000;
            bandLimits[11].TxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[11].TxSubBands[0].SubBandMaxTolerance = 10000000;

            bandLimits[12].BandType = pcapps_radiobands_t.pca_380_470;
            bandLimits[12].FreqMin = 380000000;
            bandLimits[12].FreqMax = 470000000;
            bandLimits[12].Divisors = new[] { 6250, 5000, 3125, 2500 };
            bandLimits[12].BaseProcessFreqA = .256;
            bandLimits[12].BaseProcessFreqB = .256;
            bandLimits[12].RxSubBands = new ChanSubBands[1];
            bandLimits[12].RxSubBands[0].SubBandMinFreq = 380000000;
            bandLimits[12].RxSubBands[0].SubBandMaxFreq = 470000000;
            bandLimits[12].RxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[12].RxSubBands[0].SubBandMaxTolerance = 10000000;
            bandLimits[12].TxSubBands = new ChanSubBands[1];
            bandLimits[12].TxSubBands[0].SubBandMinFreq = 380000000;
            bandLimits[12].TxSubBands[0].SubBandMaxFreq = 470000000;
            bandLimits[12].TxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[12].TxSubBands[0].SubBandMaxTolerance = 10000000;

            bandLimits[13].BandType = pcapps_radiobands_t.pca_320_380;
            bandLimits[13].FreqMin = 320000000;
            bandLimits[13].FreqMax = 380000000;
            bandLimits[13].Divisors = new[] { 6250, 5000, 3125, 2500 };
            bandLimits[13].BaseProcessFreqA = .256;
            bandLimits[13].BaseProcessFreqB = .256;
            bandLimits[13].RxSubBands = new ChanSubBands[1];
            bandLimits[13].RxSubBands[0].SubBandMinFreq = 320000000;
            bandLimits[13].RxSubBands[0].SubBandMaxFreq = 380000000;
            bandLimits[13].RxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[13].RxSubBands[0].SubBandMaxTolerance = 10000000;
            bandLimits[13].TxSubBands = new ChanSubBands[1];
            bandLimits[13].TxSubBands[0].SubBandMinFreq = 320000000;
            bandLimits[13].TxSubBands[0].SubBandMaxFreq = 380000000;
            bandLimits[13].TxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[13].TxSubBands[0].SubBandMaxTolerance = 10000000;

            bandLimits[14].BandType = pcapps_radiobands_t.pca_378_470;
            bandLimits[14].FreqMin = 378000000;
            bandLimits[14].FreqMax = 470000000;
            bandLimits[14].Divisors = new[] { 6250, 5000, 3125, 2500 };
            bandLimits[14].BaseProcessFreqA = .256;
            bandLimits[14].BaseProcessFreqB = .256;
            bandLimits[14].RxSubBands = new ChanSubBands[1];
            bandLimits[14].RxSubBands[0].SubBandMinFreq = 378000000;
            bandLimits[14].RxSubBands[0].SubBandMaxFreq = 470000000;
            bandLimits[14].RxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[14].RxSubBands[0].SubBandMaxTolerance = 10000000;
            bandLimits[14].TxSubBands = new ChanSubBands[1];
            bandLimits[14].TxSubBands[0].SubBandMinFreq = 378000000;
            bandLimits[14].TxSubBands[0].SubBandMaxFreq = 470000000;
            bandLimits[14].TxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[14].TxSubBands[0].SubBandMaxTolerance = 10000000;

            bandLimits[15].BandType = pcapps_radiobands_t.pca_792_825;
            bandLimits[15].FreqMin = 792000000;
            bandLimits[15].FreqMax = 825000000;
            bandLimits[15].Divisors = new[] { 6250, 5000, 3125, 2500 };
            bandLimits[15].BaseProcessFreqA = .256;
            bandLimits[15].BaseProcessFreqB = .256;
            // Receive is only 792-825 MHz, while transmit lists the same three windows as the
            // pca_757_870 entry, including windows outside this entry's FreqMin and FreqMax.
            bandLimits[15].RxSubBands = new ChanSubBands[1];
            bandLimits[15].RxSubBands[0].SubBandMinFreq = 792000000;
            bandLimits[15].RxSubBands[0].SubBandMaxFreq = 825000000;
            bandLimits[15].RxSubBands[0].SubBandMinTolerance = 5000000;
            bandLimits[15].RxSubBands[0].SubBandMaxTolerance = 5000000;
            bandLimits[15].TxSubBands = new ChanSubBands[3];
            bandLimits[15].TxSubBands[0].SubBandMinFreq = 757000000;
            bandLimits[15].TxSubBands[0].SubBandMaxFreq = 776000000;
            bandLimits[15].TxSubBands[0].SubBandMinTolerance = 10000000;
            bandLimits[15].TxSubBands[0].SubBandMaxTolerance = 10000000;
            bandLimits[15].TxSubBands[1].SubBandMinFreq = 792000000;
            bandLimits[15].TxSubBands[1].SubBandMaxFreq = 825000000;
            bandLimits[15].TxSubBands[1].SubBandMinTolerance = 10000000;
            bandLimits[15].TxSubBands[1].SubBandMaxTolerance = 10000000;
            bandLimits[15].TxSubBands[2].SubBandMinFreq = 850000000;
            bandLimits[15].TxSubBands[2].SubBandMaxFreq = 870000000;
            bandLimits[15].TxSubBands[2].SubBandMinTolerance = 10000000;
            bandLimits[15].TxSubBands[2].SubBandMaxTolerance = 10000000;

            // GetBandLimits stores the returned array on the messenger, where it is reused for all
            // later lookups.
            return bandLimits;
        }

        /// <summary>
        /// Flags a receive frequency that lies within 75 parts per million of a whole multiple of
        /// either base process frequency of the given band. Example with A = .256 and B = .048 at
        /// 150 MHz: 150/.256 = 585.9375 rounds to 586, and 586 × .256 = 150.016, an error of
        /// .016/150 × 1e6 ≈ 106.7 ppm, which is not below 75. However, 150/.048 = 3125 exactly, so
        /// error2 is 0 and the method returns true.
        /// </summary>
        public static bool IsBirdieChannel9000(double rxFreqInMHz, ChanBandLimits bandLimits)
        {
            // Zero is rejected up front because both error terms divide by the frequency.
            if (rxFreqInMHz == 0) return false;

            double processTimesFreqA = bandLimits.BaseProcessFreqA;
            double processTimesFreqB = bandLimits.BaseProcessFreqB;

            // Distance to the nearest multiple of A, relative to the frequency and scaled to parts
            // per million; the sign is dropped later by Math.Abs, so frequencies just below and
            // just above a multiple count alike.
            var error = (processTimesFreqA * CommonGlobals.Round(rxFreqInMHz / processTimesFreqA, 0) - rxFreqInMHz) /
                        rxFreqInMHz * 1000000.0;
            // Same measure for B; for a band where A equals B, this repeats the first test.
            var error2 = (processTimesFreqB * CommonGlobals.Round(rxFreqInMHz / processTimesFreqB, 0) - rxFreqInMHz) /
                        rxFreqInMHz * 1000000.0;

            // A match on either base frequency is enough; the bound is strict, so an error of
            // exactly 75 ppm is not flagged.
            return (Math.Abs(error) < 75) || (Math.Abs(error2) < 75);
        }
    }
}
