/*
 * A composite control with prefix and ident fields in two forms, text and combo, plus a raw field
 * and a convert button. Only one pair sits in the control collection at a time, but the ID and
 * navigator stream setters write to both pairs, so switching keeps them matched. The button is
 * enabled from the ident field's state and runs a prepare trigger, a validating sub-form and a
 * confirm trigger.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Garteno.DataSchema;
using Garteno.Utilities;

using Resources = TerminalSupportSoftwareResources.Properties.Resources;

using XpaCore;

namespace UI
{
   /// <summary>
   /// A composite control that can be used with MPT fields that requires to be linked to a PRX address field.
   /// This controls adds functionality to copy the mpt values to a corresponding PRX address.
   /// </summary>
   public partial class MptDmrRawAddressField : UserControl
   {
      private double _labelWidthFactor;

      public MptDmrRawAddressField()
      {
         InitializeComponent();
         IdentField.EnabledStateChanged += IdentFieldEnabledChanged;
         IdentComboField.EnabledStateChanged += IdentFieldEnabledChanged;
         // Removes the combo pair that the designer added, leaving the text pair and the raw
         // field.
         UseCombos = false;
      }

      public int NavigatorStream
      {
         get { return PrefixField.NavigatorStream; }
         set
         {
            RunOnAllControls(f => f.NavigatorStream = value);
         }
      }

      public string PrefixUiid
      {
         get { return PrefixField.ID; }
         set
         {
            RunOnPrefixControls(f => f.ID = value);
         }
      }

      public string IdentUiid
      {
         get { return IdentField.ID; }
         set
         {
            RunOnIdentControls(f => f.ID = value);
         }
      }

      public string RawUiid
      {
         get { return RawField.ID; }
         set { RawField.ID = value; }
      }

      [DefaultValue(null)]
      public string AddressTypeUiid { get; set; }

      #region Combo Boxes

      [DefaultValue(false)]
      public bool UseCombos
      {
         get { return Controls.Contains(PrefixComboField); }
         set
         {
            // All five fields are removed first, then the chosen pair and the raw field are
            // re-added; the convert button stays in place.
            RunOnAllControls(f => Controls.Remove(f));
            if (value)
            {
               Controls.Add(PrefixComboField);
               Controls.Add(IdentComboField);
            }
            else
            {
               Controls.Add(PrefixField);
               Controls.Add(IdentField);
            }
            Controls.Add(RawField);
         }
      }

      #endregion

      public double LabelWidthFactor
      {
         get { return _labelWidthFactor; }
         set
         {
            _labelWidthFactor = value;
            RefreshFieldSizes();
         }
      }

      private void RefreshFieldSizes()
      {
         var expectedLabelWidth = (1 - _labelWidthFactor) * Width;

         var expectedButtonWidth = (_convertButton.Width + _convertButton.Margin.Left + PrefixField.Margin.Right);

         var expectedFieldWidth = Width - expectedButtonWidth;
         RunOnAllControls(f => f.Width = expectedFieldWidth);

         // Chosen so that correctionFactor × fieldWidth equals _labelWidthFactor × Width. For
         // example, with Width 200, factor 0.5 and a button span of 30, the field width is 170 and
         // the lost width is 100 − 30 = 70. The correction is 1 − 70/170 ≈ 0.59, and 0.59 × 170 ≈
         // 100 = 0.5 × 200.
         var lostWidth = expectedLabelWidth - expectedButtonWidth;
         var correctionFactor = 1 - lostWidth / expectedFieldWidth;
         RunOnAllControls(f => f.LabelWidthFactor = correctionFactor);

         _convertButton.Left = expectedFieldWidth + PrefixField.Margin.Right;
      }

      /// <summary>
      /// Hides rather than overrides Control.Size, so the refresh only runs when Size is set
      /// through this type.
      /// </summary>
      public new Size Size
      {
         get
         {
            return base.Size;
         }
         set
         {
            base.Size = value;
            if (value.Width > 0)
               RefreshFieldSizes();
         }
      }

      private void IdentFieldEnabledChanged(object sender, EventArgs<bool> args)
      {
         // Both ident fields are subscribed in the constructor and unsubscribed in Dispose, so
         // either pair drives the button.
         _convertButton.Enabled = args.Data;
      }

      private void RunOnAllControls(Action<fldBaseField> set)
      {
         RunOnPrefixControls(set);
         RunOnIdentControls(set);
         set(RawField);
      }

      private void RunOnPrefixControls(Action<fldBaseField> set)
      {
         set(PrefixField);
         set(PrefixComboField);
      }

      private void RunOnIdentControls(Action<fldBaseField> set)
      {
         set(IdentField);
         set(IdentComboField);
      }

      /// <summary>
      /// Copy the mpt numbering information into the prx address fields and flag which one(if either) is valid.
      /// </summary>
      private void ConvertButtonClick(object sender, System.EventArgs e)
      {
         var uiids = new[]{PrefixField.ID, IdentField.ID, AddressTypeUiid};
         var formName = "MptDmrConversion";

         // The network ID is read at record 1, then serves as the record for the dialling scheme
         // and as the sub-form's argument.
         var netId = (int)ProjectGlobals.TransformerInterface.GetValueByUIID("DSDBM_CURRENT_MPT_NETWORK_ID", 1);

         var currentScheme = (dsdbm_diallingScheme_t)ProjectGlobals.TransformerInterface.GetValueByUIID("DSDBM_MPT_DIALLING_SCHEME", netId);

         if (currentScheme == dsdbm_diallingScheme_t._6141SEL5_PATHFINDER)
         {
            GartenoMessageBox.ShowInfo(Resources.NoEffectOnMpt1327);
            return;
         }

         // The prepare trigger runs before the sub-form opens, on the record number of the first
         // IField child.
         var assignmentRecordNumber = GetRecordNumber();
         ProjectGlobals.TransformerInterface.ExecuteTrigger("MPT_DMR_CONVERT_PREPARE", assignmentRecordNumber, uiids);

         using (var f = new SubForm("MptDmrRawAddressEdit"))
         {
            f.CommitAndRollback = false;
            f.CloseOnEscape = false;
            // The confirm trigger runs only after the whole form validates; if either fails, false
            // is returned to the sub-form.
            f.ConfirmAction = () =>
               {
                  if (ProjectGlobals.TransformerInterface.FormValidationByFormName(formName, Types.FormValidationType.All))
                     return ProjectGlobals.TransformerInterface.ExecuteTrigger("MPT_DMR_CONVERT_CONFIRM", assignmentRecordNumber, uiids);

                  return false;
               };
            f.Text = Resources.MptDmrConversion;
            f.Tag = formName;
            f.OpenSubForm(netId);
         }
      }

      /// <summary>
      /// Returns the record number from one of the uiids.
      /// </summary>
      ///
      /// <returns>The default record number(not assignment record #) relating to the uiids.</returns>
      private int GetRecordNumber()
      {
         // Controls are searched in collection order, which the UseCombos setter changes by
         // re-adding them.
         foreach (var control in Controls)
         {
            var dbField = control as IField;
            if (dbField != null)
            {
               return dbField.RecordNumber;
            }
         }
         // Having no IField child aborts the click before any trigger runs.
         throw new ArgumentOutOfRangeException();
      }
   }

}
