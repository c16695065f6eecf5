/*
 * Builds a group mapping from a prefix, an ident and a number, and derives a native address when
 * none is given. It renders the entry for copy/paste and for short descriptions, including a
 * radio-controlled affiliation flag.
 */
using System.Collections.Generic;
using Garteno.DataSchema;
using Tiers.TxDmr;
using TerminalSupportSoftwareResources.Properties;

namespace UI
{
    public class GroupMatrixAssignmentMapping : MatrixAssignmentMapping
    {
        public GroupMatrixAssignmentMapping(string name, bool replaceWorkgroupName, int prefix, int ident, int num, int? nativeAddress, bool radioControlledGroupAffliation)
            : base(name, replaceWorkgroupName, uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_GROUP)
        {
            this._prefix = prefix;
            this._ident = ident;
            this._num = num;

            // A native address is computed only when none is passed and either prefix or ident is
            // non-zero. Otherwise the passed value is used, or 0 when it is null; for example,
            // prefix 0, ident 0 and null give 0.
            if ((this._prefix != 0 || this._ident != 0) && nativeAddress == null)
            {
                this._nativeAddress = DmrNativeAddressing.CalculateRaw(this._prefix, this._ident);
            }
            else
            {
                this._nativeAddress = nativeAddress.GetValueOrDefault();
            }

            this._radioControlledGroupAffiliation = radioControlledGroupAffliation;
        }

        protected override string[] GetValuesForSerialisation()
        {
            // The native address is not serialised, and Deserialise passes null, so the address is
            // recomputed from the prefix and ident on paste.
            return new string[] { this._num.ToString(), this._prefix.ToString(), this._ident.ToString(), this._radioControlledGroupAffiliation.ToString() };
        }

        protected override string GetBriefDescriptionParameters()
        {
            // A non-zero native address wins; after that, a number of 0 selects the
            // prefix-dash-ident form.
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
