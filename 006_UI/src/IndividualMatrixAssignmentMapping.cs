/*
 * Builds an individual mapping from a prefix, an ident and a number, derives a native address when
 * none is given, and renders the entry for copy/paste and for short descriptions.
 */
using System.Collections.Generic;
using Garteno.DataSchema;
using Tiers.TxDmr;
using TerminalSupportSoftwareResources.Properties;

namespace UI
{
    public class IndividualMatrixAssignmentMapping : MatrixAssignmentMapping
    {
        public IndividualMatrixAssignmentMapping(string name, bool replaceWorkgroupName, int prefix, int ident, int num, int? nativeAddress)
            : base(name, replaceWorkgroupName, uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_INDIVIDUAL)
        {
            this._prefix = prefix;
            this._ident = ident;
            this._num = num;


            // Unlike the group rule, both prefix and ident must be non-zero here. For example,
            // prefix 5 with ident 0 and no address gives 0.
            if (this._prefix != 0 && this._ident != 0 && nativeAddress == null)
            {
                this._nativeAddress = DmrNativeAddressing.CalculateRaw(this._prefix, this._ident);
            }
            else
            {
                this._nativeAddress = nativeAddress.GetValueOrDefault();
            }
        }

        protected override string[] GetValuesForSerialisation()
        {
            // The order num, prefix, ident matches the indices 3, 4 and 5 that Deserialise reads.
            return new string[] { this._num.ToString(), this._prefix.ToString(), this._ident.ToString() };
        }

        protected override string GetBriefDescriptionParameters()
        {
            // With no native address, a non-zero number is shown in its three-digit form.
            if (this._nativeAddress != 0)
            {
                return this._nativeAddress.ToString();
            }

            return this._num == 0
                ? string.Format(Resources.ThreeDigitsIncludingLeadingZeros_Dash_FourDigitsIncludingLeadingZeros, this._prefix, this._ident)
                : string.Format(Resources.ThreeDigitsIncludingLeadingZeros, this._num);
        }
    }
}
