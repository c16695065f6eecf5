using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.T8200;
using Types;
using TerminalSupportSoftwareResources.Properties;
using Torso = Garteno.DataSchema.Torso;

namespace Tiers.Common.AlphaLabel
{
  public class AlphaLabelUtil : LabelUtil
  {
    /// <summary>
    /// Initialise list 
    /// </summary>
    /// <param name="tier"></param>
    /// <returns></returns>
    public bool ResetGlobalListPointers(ITier tier)
    {
      // This code is common to all the tiers and could simply be
      // placed in the base tier.  If you do that don't forget to 
      // declare this method as virtual and then places these overrides
      // in each derived tier.

      IDbItem gloablListPointerItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_LIST_POINTER];
      // Pads the pointer item up to MaxRecords first so that every label type has a slot before
      // the loop below zeroes them all.
      while (gloablListPointerItem.RecordCount < gloablListPointerItem.MaxRecords)
        gloablListPointerItem.AddRecord();

      // Records are 1-based, so this covers slots 1 to RecordCount inclusive.
      for (int gloablListPointerRecord = 1; gloablListPointerRecord <= gloablListPointerItem.RecordCount; gloablListPointerRecord++)
      {
        gloablListPointerItem.Fields["DSDBM_GLOBAL_LIST_POINTER"].set_ValueLong(gloablListPointerRecord, 0);
      }
      return true;
    }

    /// <summary>
    /// Alpha label count can change depending on the available options.  In these cases, this
    /// method can be called to fix up the count.
    /// </summary>
    /// <param name="provider"></param>
    public void SyncroniseGlobalListPointerCount(IProvider provider)
    {
      // This code is common to all the tiers and could simply be
      // placed in the base tier.  If you do that don't forget to 
      // declare this method as virtual and then places these overrides
      // in each derived tier.

      IDbItem gloablListPointerItem = provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_LIST_POINTER];
      while (gloablListPointerItem.RecordCount < gloablListPointerItem.MaxRecords)
        gloablListPointerItem.AddRecord();

      // Deletes the highest-numbered record each time, so the lower slots keep their pointers.
      while (gloablListPointerItem.RecordCount > gloablListPointerItem.MaxRecords)
        gloablListPointerItem.DeleteRecord(gloablListPointerItem.RecordCount);
    }

    /// <summary>
    /// This will cut off the front part of a string and convert the ending portion into a number so that the
    /// input can be shortened to a desired length without the risk of having 2 different inputs result in the 
    /// same output (e.g. when shortening multiple instances of the same output name)
    /// </summary>
    /// <param name="input">The string that is to be shortened</param>
    /// <param name="length">The length that is to be shortened to</param>
    /// <returns>The shortened string</returns>
    public string ShortenString(string input, int length)
    {
      // Input that already fits is returned unchanged.
      if (input.Length <= length)
        return input;

      // Counts how long the result would be. It only goes down when a non-digit is dropped,
      // because digits are always kept.
      int numDigit = input.Length;

      string convertString = String.Empty;

      // look for the last character digit
      for (int index = input.Length - 1; index >= 0; index--)
      {
        char currentChar = input[index];
        if (currentChar >= '0' && currentChar <= '9')
        {
          convertString = currentChar.ToString() + convertString;
        }
        else
        {
          numDigit--;
        }

        if (numDigit <= length)
        {
          // The part before index is kept whole. The character at index is left out because it was
          // either dropped or already added to convertString.
          convertString = input.Substring(0, index) + convertString;
          break;
        }
      }

      return convertString;
    }

    /// <summary>
    /// This method will validate the radio name against channel and group labels.
    /// The combined length of the radio name and any channel or group label must be less than the maximum alpha label length.
    /// </summary>
    /// <param name="tier"></param>
    /// <param name="value"></param>
    /// <returns>Will return true if the names are acceptable, else false.</returns>
    public bool ValidateRadioName(ITier tier, string value)
    {
      bool isValid = true;
      int radioNameLength = value.Length;
      int totalCharacters = 0;
      int recordIndex = 0;
      string message = string.Empty;

      IProvider provider = tier.CurrentProvider;

      // The maximum length comes from the schema Max of the alpha label field, not from a
      // constant.
      totalCharacters = Convert.ToInt32(provider.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABELS].Fields["DSDBM_ALPHA_LABEL_LABEL"].Max);

      var labels = new[]
      {
          Tuple.Create(dsdbm_items_main.DSDBM_CHANNELS, "ChannelLabel"),
          Tuple.Create(dsdbm_items_main.DSDBM_GROUPS, "GroupLabel"),
          Tuple.Create(dsdbm_items_main.DSDBM_WIDE_CHANNELS, "ChannelLabel"),
          Tuple.Create(dsdbm_items_main.DSDBM_WIDE_GROUPS, "GroupLabel")};

      // The bound 3 matches the four entries in labels. Change both together.
      for (int labelIteration = 0; isValid && labelIteration <= 3; labelIteration++)
      {
        IDbField groupOrChannelLabelField = provider.Items[(int)labels[labelIteration].Item1].Fields[labels[labelIteration].Item2];
        for (recordIndex = 1; recordIndex <= groupOrChannelLabelField.RecordCount; recordIndex++)
        {
          // Empty labels still count, so a radio name of length Max or more always fails when any
          // record exists.
          if ((groupOrChannelLabelField.get_ValueString(recordIndex).Length + radioNameLength) >= totalCharacters)
          {
            isValid = false;
            break;
          }
        }

        if (!isValid)
        {
          break;
        }
      }

      if (!isValid)
      {
        message = Resources.TheCombinedLengthOfTheRadioNameAndAnyChannelOrGroupLabelMustBeLessThan_Tk0_CharactersOneOrMoreLabels;
        // The maximum is passed as the message argument so the user sees the limit.
        tier.Messenger.Notify(message, NotifyStyle.Ok, Convert.ToString(totalCharacters));
      }
      return isValid;
    }

    /// <summary>
    /// Creates one alpha label for each distinct non-empty name, not one for each record. Every
    /// record with that name gets its reference set to the shared label. The new labels form a
    /// circular list, and the global list pointer of labelType points at the first one.
    /// </summary>
    public void CopyUniqueWorkgroupAssignmentLabelsToAlphaLabelItem(IProvider provider, dsdbm_items_main itemNumber, string virtualLabelFieldName, string referenceFieldName, dsdbm_alphaLabelType_t labelType)
    {
      int firstNextItem = -1;
      int prevItem = -1;

      IDbItem item = provider.Items[(int)itemNumber];
      IDbItem alphaLabelItem = provider.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABELS];
      IDbField virtualLabelField = item.Fields[virtualLabelFieldName];
      IDbField referenceField = item.Fields[referenceFieldName];

      // Records with empty names are left out, so their reference field is not written.
      var recordGroups = from record in item.RecordNumbers
                         select new { record = record, name = virtualLabelField.get_ValueString(record) } into a
                         where !string.IsNullOrEmpty(a.name)
                         group a.record by a.name into recordGroup
                         select new Tuple<string, IEnumerable<int>>(recordGroup.Key, recordGroup);
      if (recordGroups.Count() != 0)
      {
        // Group keys are distinct, so comparing names finds exactly one first group and one last
        // group.
        string lastName = recordGroups.Last().Item1;
        string firstName = recordGroups.First().Item1;
        foreach (var recordGroup in recordGroups)
        {
          int addedRecord = alphaLabelItem.AddRecord();
          string recordName = recordGroup.Item1;
          IEnumerable<int> refItems = recordGroup.Item2;

          if (firstNextItem == -1)
          {
            firstNextItem = addedRecord;
          }
          if (recordName == firstName)
          {
            // The pointer slot is labelType + 1 because pointer records are 1-based. The stored
            // value is addedRecord - 1 because links are 0-based.
            provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_LIST_POINTER].Fields["DSDBM_GLOBAL_LIST_POINTER"].set_ValueLong((int)labelType + 1, addedRecord - 1);
          }
          // The label's REF_ITEM_ID points to the first record that carries the name.
          int refItem = refItems.First();
          alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_LABEL"].set_ValueString(addedRecord, recordName);
          alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_REF_ITEM_ID"].set_ValueLong(addedRecord, refItem - 1);
          alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_TYPE"].set_ValueLong(addedRecord, (int)labelType);

          // Links the new label to the one added before it. All link values are 0-based record
          // indexes.
          if (prevItem != -1)
          {
            alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_PREV_ITEM"].set_ValueLong(addedRecord, prevItem - 1);
            alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_NEXT_ITEM"].set_ValueLong(prevItem, addedRecord - 1);
          }

          // Closes the ring: the last label's next is the first label, and the first label's prev
          // is the last. With a single name the label points to itself both ways.
          if (recordName == lastName)
          {
            alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_PREV_ITEM"].set_ValueLong(firstNextItem, addedRecord - 1);
            alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_NEXT_ITEM"].set_ValueLong(addedRecord, firstNextItem - 1);
          }

          prevItem = addedRecord;

          foreach (int record in recordGroup.Item2)
          {
            // Stored as a 0-based index to match the link fields.
            referenceField.set_ValueLong(record, addedRecord - 1);
          }
        }
      }
    }

    #region Backwards Compatibility
    /// <summary>
    /// Backwards Compatibility work around because when we upgrade the length of alpha labels, Message Lists Would upgrade fine,
    /// But Status lists wouldn't
    /// </summary>
    /// <param name="destProvider">will be the intermediary provider where the backwards compatibility workaround is run</param>
    /// <param name="latestProvider">will be the latest version provider (or otherwise known as the version converted to be compatible to the latest format. The workaround will fail if a backwards compatibility problem is found (since we can't fix it). Return true if no problem is found</param>
    /// <returns></returns>
    public virtual bool BackwardsCompatibilityCheckForInvalidStatusAndMessageListMemberLabels(IProvider destProvider, IProvider latestProvider)
    {
      var errors = new List<string>();
      if (destProvider.Items.Exists((int)dsdbm_items_main.DSDBM_STATS_DIAG_ACTIVE_ALARMS_SUMMARY))
      {
        IEnumerable<string> invalidLatestProviderMessageListMemberLabels = T8200.TierSupportHelpers.Support(latestProvider).MessageLists.BackwardsCompatibilityGetInvalidMemberLabels(latestProvider, 12);
        AddErrorMessageIfInvalidLabelsExist(invalidLatestProviderMessageListMemberLabels, Resources.MessageListMembers, errors);
      }

      IEnumerable<string> invalidLatestProviderStatusListMemberLabels = T8200.TierSupportHelpers.Support(latestProvider).StatusLists.BackwardsCompatibilityGetInvalidMemberLabels(latestProvider, 12);
      AddErrorMessageIfInvalidLabelsExist(invalidLatestProviderStatusListMemberLabels, Resources.StatusListMembers, errors);

      if (!errors.Any())
      {
        return true;
      }

      latestProvider.Messenger.ShowTodoList(Resources.BackwardsCompatibilityListMemberLabelTooLongPrompt, errors, false);
      latestProvider.Messenger.Notify(Resources.BackwardsCompatibilityListMemberLabelTooLongPrompt, NotifyStyle.Ok);
      return false;
    }

    /// <summary>
    /// Adds one formatted entry for each list kind that has labels that are too long. Nothing is
    /// added when there are none.
    /// </summary>
    private void AddErrorMessageIfInvalidLabelsExist(IEnumerable<string> invalidLabels, string type, List<string> errors)
    {
      if (invalidLabels.Any())
      {
        errors.Add(string.Format(Resources.TheFollowing_HaveLabelsThatAreTooLong, type, Environment.NewLine, string.Join(Environment.NewLine, invalidLabels)));
      }
    }
    #endregion

    /// <summary>
    /// Removes the source radio name followed by ":" from the start of radio ID labels in the
    /// destination.
    /// </summary>
    public void TrimRadioName(IProvider destProvider, IProvider sourceProvider)
    {
      // for allowable items to trim do a replace
      string radioName = string.Empty;
      int radioNameLength = 0;
      IDbItem specsItem = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_SPECS];

      if (specsItem.Fields.Exists("DSDBM_SPECS_TORSO_NAME"))
      {
        radioName = specsItem.Fields["DSDBM_SPECS_TORSO_NAME"].get_ValueString(1);

        if (!string.IsNullOrEmpty(radioName))
        {
          // The colon is only added to a non-empty name, so an empty name leaves the length at 0
          // and nothing is trimmed.
          radioName += ":";
        }

        radioNameLength = radioName.Length;
      }

      if (radioNameLength != 0)
      {
        IDbItem alphalabelsItem = destProvider.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABELS];
        int recordCount = alphalabelsItem.RecordCount;
        for (int labelIndex = 1; labelIndex <= recordCount; labelIndex++)
        {
          dsdbm_alphaLabelType_t labelType = (dsdbm_alphaLabelType_t)alphalabelsItem.Fields["DSDBM_ALPHA_LABEL_TYPE"].get_ValueLong(labelIndex);
          if ((labelType == dsdbm_alphaLabelType_t.DSDBM_ALPHA_RADIO_ID) || (labelType == dsdbm_alphaLabelType_t.DSDBM_ALPHA_RADIO_ID_LONG))
          {
            string fieldString = alphalabelsItem.Fields["DSDBM_ALPHA_LABEL_LABEL"].get_ValueString(labelIndex);
            // The comparison is ordinal and case-sensitive. A label that only contains the name
            // somewhere other than the start is left alone.
            if (fieldString.StartsWith(radioName, StringComparison.Ordinal))
            {
              alphalabelsItem.Fields["DSDBM_ALPHA_LABEL_LABEL"].set_ValueString(labelIndex, fieldString.Substring(radioNameLength));
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Converts labels between the per-item label fields and the shared alpha label item. Alpha label
  /// records are 1-based, and the links stored in them are 0-based.
  /// </summary>
  public class LabelUtil
  {
    /// <summary>
    /// Copies the virtual labels into the alpha labels.  If a provider RSS file has alpha labels populated
    /// then this method should not be called.  It is intended for use when converting older RSS files into
    /// the current latest format.
    /// </summary>
    /// <param name="provider"></param>
    /// <param name="itemNumber"></param>
    /// <param name="virtualLabelFieldName"></param>
    /// <param name="referenceFieldName"></param>
    /// <param name="labelType"></param>
    public virtual void CopyLabelsToAlphaLabelItem(IProvider provider, dsdbm_items_main itemNumber, string virtualLabelFieldName, string referenceFieldName, dsdbm_alphaLabelType_t labelType)
    {

      IDbItem item = provider.Items[(int)itemNumber];

      // Blanks are not skipped here, so every record gets an alpha label even when its label is
      // empty.
      this.CopyLabelsToAlphaLabelItem(
        provider,
        item,
        item.Fields[virtualLabelFieldName],
        item.Fields[referenceFieldName],
        labelType,
        false);
    }

    /// <summary>
    /// Copies the virtual labels into the alpha labels.  If a provider RSS file has alpha labels populated
    /// then this method should not be called.  It is intended for use when converting older RSS files into
    /// the current latest format.
    /// </summary>
    /// <param name="provider"></param>
    /// <param name="item"></param>
    /// <param name="virtualLabelField"></param>
    /// <param name="referenceField"></param>
    /// <param name="labelType"></param>
    public virtual void CopyLabelsToAlphaLabelItem(IProvider provider, IDbItem item, IDbField virtualLabelField, IDbField referenceField, dsdbm_alphaLabelType_t labelType)
    {
      this.CopyLabelsToAlphaLabelItem(
         provider,
         item,
         virtualLabelField,
         referenceField,
         labelType,
         false);
    }

    /// <summary>
    /// Copies the virtual labels into the alpha labels.  If a provider RSS file has alpha labels populated
    /// then this method should not be called.  It is intended for use when converting older RSS files into
    /// the current latest format.
    /// </summary>
    /// <param name="provider"></param>
    /// <param name="item"></param>
    /// <param name="virtualLabelField"></param>
    /// <param name="referenceField"></param>
    /// <param name="labelType"></param>
    /// <param name="ignoreBlanks"></param>
    public virtual void CopyLabelsToAlphaLabelItem(IProvider provider, IDbItem item, IDbField virtualLabelField, IDbField referenceField, dsdbm_alphaLabelType_t labelType, bool ignoreBlanks)
    {
      IEnumerable<int> recordNumbers = null;
      // When blanks are skipped, records with empty labels get no alpha label and their reference
      // field is left unchanged.
      if (ignoreBlanks)
      {
        recordNumbers = item.RecordNumbers.Where(record => !string.IsNullOrEmpty(virtualLabelField.get_ValueString(record)));
      }
      else
      {
        recordNumbers = item.RecordNumbers;
      }

      this.CopyLabelsToAlphaLabelItem(
        provider,
        item,
        virtualLabelField,
        referenceField,
        labelType,
        recordNumbers);
    }

    /// <summary>
    /// Copies the virtual labels into the alpha labels.  If a provider RSS file has alpha labels populated
    /// then this method should not be called.  It is intended for use when converting older RSS files into
    /// the current latest format.
    /// </summary>
    /// <param name="provider"></param>
    /// <param name="item"></param>
    /// <param name="virtualLabelField"></param>
    /// <param name="referenceField"></param>
    /// <param name="labelType"></param>
    /// <param name="recordNumbers"></param>
    public virtual void CopyLabelsToAlphaLabelItem(IProvider provider, IDbItem item, IDbField virtualLabelField, IDbField referenceField, dsdbm_alphaLabelType_t labelType, IEnumerable<int> recordNumbers)
    {
      int firstNextItem = -1;
      int prevItem = -1;

      IDbItem alphaLabelItem = provider.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABELS];

      // recordNumbers is enumerated several times here and in the loop, so it must give the same
      // items each time.
      if (recordNumbers.Count() != 0)
      {
        int lastItem = recordNumbers.Last();
        int firstItem = recordNumbers.First();
        foreach (int record in recordNumbers)
        {
          int addedRecord = alphaLabelItem.AddRecord();

          if (firstNextItem == -1)
          {
            firstNextItem = addedRecord;
          }

          // Records are matched by number, so a record number that appears twice would be treated
          // as first or last more than once.
          if (record == firstItem)
          {
            // Pointer slot labelType + 1 because pointer records are 1-based, with a 0-based
            // target.
            provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_LIST_POINTER].Fields["DSDBM_GLOBAL_LIST_POINTER"].set_ValueLong((int)labelType + 1, addedRecord - 1);
          }

          // A null reference field is allowed. The labels are then added without a back reference.
          if (referenceField != null)
          {
            referenceField.set_ValueLong(record, addedRecord - 1);
          }
          alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_LABEL"].set_ValueString(addedRecord, virtualLabelField.get_ValueString(record));
          alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_REF_ITEM_ID"].set_ValueLong(addedRecord, record - 1);
          alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_TYPE"].set_ValueLong(addedRecord, (int)labelType);

          if (prevItem != -1)
          {
            alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_PREV_ITEM"].set_ValueLong(addedRecord, prevItem - 1);
            alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_NEXT_ITEM"].set_ValueLong(prevItem, addedRecord - 1);
          }
          // Closes the ring back to the first added label. A single record links to itself.
          if (record == lastItem)
          {
            alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_PREV_ITEM"].set_ValueLong(firstNextItem, addedRecord - 1);
            alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_NEXT_ITEM"].set_ValueLong(addedRecord, firstNextItem - 1);
          }
          prevItem = addedRecord;
        }
      }
    }

    /// <summary>
    /// Copies the alpha labels into the virtual labels.  If a provider RSS file has alpha labels populated
    /// it is not recommended that the virtual labels are also populated.  Instead the intention is to
    /// populate the alpha labels, run a 4.3 build and then extract a 4.3 RSS.  4.3 RSS will be compatible
    /// with earlier versions of firmware.
    /// </summary>
    /// <param name="provider"></param>
    /// <param name="itemNumber"></param>
    /// <param name="virtualLabelFieldName"></param>
    /// <param name="referenceFieldName"></param>
    public virtual void CopyLabelsFromAlphaLabelItem(IProvider provider, dsdbm_items_main itemNumber, string virtualLabelFieldName, string referenceFieldName)
    {

      IDbItem item = provider.Items[(int)itemNumber];

      this.CopyLabelsFromAlphaLabelItem(
        provider,
        item,
        item.Fields[virtualLabelFieldName],
        item.Fields[referenceFieldName]);
    }

    /// <summary>
    /// Copies the alpha labels into the virtual labels.  If a provider RSS file has alpha labels populated
    /// it is not recommended that the virtual labels are also populated.  Instead the intention is to
    /// populate the alpha labels, run a 4.3 build and then extract a 4.3 RSS.  4.3 RSS will be compatible
    /// with earlier versions of firmware.
    /// </summary>
    /// <param name="provider"></param>
    /// <param name="item"></param>
    /// <param name="virtualLabelField"></param>
    /// <param name="referenceField"></param>
    public virtual void CopyLabelsFromAlphaLabelItem(IProvider provider, IDbItem item, IDbField virtualLabelField, IDbField referenceField)
    {
      IDbField alphaLabelField = provider.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABELS].Fields["DSDBM_ALPHA_LABEL_LABEL"];
      for (int recordIndex = 1; recordIndex <= item.RecordCount; recordIndex++)
      {
        int reference = referenceField.get_ValueLong(recordIndex);
        if (reference > 0)
        {
          virtualLabelField.set_ValueString(recordIndex, alphaLabelField.get_ValueString(reference + 1));
        }
      }

      // Zones and workgroups then get their blank labels filled in.
      if (item.ItemId == (long)dsdbm_items_main.DSDBM_MPT_DMR_ZONES)
        SetZoneVirtualLabelField(provider);

      if (item.ItemId == (long)dsdbm_items_main.DSDBM_WORKGROUPS)
        SetWorkgroupLabelField(provider);
    }

    /// <summary>
    /// Validates that the label in a specified field is unique, otherwise notifies of a problem
    /// and returns a false if not unique and not a special case.
    /// </summary>
    /// <param name="tier"></param>
    /// <param name="itemNumber"></param>
    /// <param name="labelFieldUiid"></param>
    /// <param name="label"></param>
    /// <param name="recordNumberToIgnore"></param>
    /// <returns></returns>
    public virtual bool ValidateLabelUnique(ITier tier, dsdbm_items_main itemNumber, string labelFieldUiid, string label, int recordNumberToIgnore)
    {
      IDbItem item = tier.CurrentProvider.Items[(int)itemNumber];
      return this.ValidateLabelUnique(tier.Messenger, item, labelFieldUiid, label, recordNumberToIgnore);
    }

    /// <summary>
    /// Validates that the label in a specified field is unique, otherwise notifies of a problem
    /// and returns a false if not unique and not a special case.
    /// </summary>
    /// <param name="messenger"></param>
    /// <param name="item"></param>
    /// <param name="labelFieldUiid"></param>
    /// <param name="label"></param>
    /// <param name="recordNumberToIgnore"></param>
    /// <returns></returns>
    public virtual bool ValidateLabelUnique(IMessenger messenger, IDbItem item, string labelFieldUiid, string label, int recordNumberToIgnore)
    {
      if (!IsLabelUnique(item, labelFieldUiid, label, recordNumberToIgnore))
      {
        messenger.Notify(Resources._MustHaveUniqueLabels, Types.NotifyStyle.Ok, item.Description);
        return false;
      }
      return true;
    }

    /// <summary>
    /// Validates that the text in a specified field is unique, otherwise notifies of a problem
    /// and returns a false if not unique and not a special case.
    /// Same as VaildateLabelUnique, but uses a field instead of label UIID.
    /// This method exists to avoid extra messaging about Item Name for fields that do not have a name.
    /// </summary>
    /// <param name="messenger"></param>
    /// <param name="field"></param>
    /// <param name="value"></param>
    /// <param name="recordNumberToIgnore"></param>
    /// <returns></returns>
    public virtual bool ValidateValueUnique(IMessenger messenger, IDbField field, string value, int recordNumberToIgnore)
    {
      if (!IsLabelUnique(field, value, recordNumberToIgnore))
      {
        messenger.Notify(Resources.This_InUseEnterAUnique_, Types.NotifyStyle.Ok, field.GetFieldLabel());
        return false;
      }
      return true;
    }

    /// <summary>
    /// Checks for uniqueness of a label stored in the specified field with respect to other labels in the 
    /// same item.  
    /// </summary>
    /// <param name="item"></param>
    /// <param name="labelFieldUiid"></param>
    /// <param name="label"></param>
    /// <param name="recordNumberToIgnore"></param>
    /// <returns>True if the label is unique</returns>
    public virtual bool IsLabelUnique(IDbItem item, string labelFieldUiid, string label, int recordNumberToIgnore)
    {
      IDbField labelField = item[labelFieldUiid];
      return this.IsLabelUnique(labelField, label, recordNumberToIgnore);
    }

    /// <summary>
    /// recordNumberToIgnore lets a record be checked against all the others without clashing with
    /// itself. Pass a number that is not used to check against every record. The comparison is
    /// exact and case-sensitive.
    /// </summary>
    internal bool IsLabelUnique(IDbField field, string label, int recordNumberToIgnore)
    {
      return field.RecordNumbers
             .Where(record => record != recordNumberToIgnore && field.get_ValueString(record) == label)
             .Any() == false;
    }

    /// <summary>
    /// Appends the given labels to the alpha label item as a new circular list of the given type.
    /// The next and previous references of each added label point to its neighbours in the new list.
    /// </summary>
    /// <param name="provider"></param>
    /// <param name="type"></param>
    /// <param name="labels"></param>
    /// <returns>The zero based record indexes of the added labels</returns>
    public virtual int[] CreateNewAlphaLabelListWithoutVirtualUnchecked(IProvider provider, dsdbm_alphaLabelType_t type, params string[] labels)
    {
      int numLabels = labels.Count();
      // Read before any Add so that the links are worked out from the count before this call.
      int baseRecordNum = provider.Torso().DSDBM_ALPHA_LABELS.DbItem.RecordCount;
      // The Select only runs when ToArray enumerates it, which adds the records once. An empty
      // array adds nothing, so the modulo by zero is never reached.
      var recordsAdded = labels.Select((labelText, labelIdx) =>
      {
        Torso.DSDBM_ALPHA_LABELSRow alphaLabelItem = provider.Torso().DSDBM_ALPHA_LABELS.Add();
        alphaLabelItem.DSDBM_ALPHA_LABEL_LABEL = labelText;
        alphaLabelItem.DSDBM_ALPHA_LABEL_TYPE = type;
        // REF_ITEM_ID is the position in labels, not a record of another item.
        alphaLabelItem.DSDBM_ALPHA_LABEL_REF_ITEM_ID = labelIdx;
        alphaLabelItem.DSDBM_ALPHA_LABEL_NEXT_ITEM = ((labelIdx + 1) % numLabels) + baseRecordNum;
        alphaLabelItem.DSDBM_ALPHA_LABEL_PREV_ITEM = ((labelIdx - 1 + numLabels) % numLabels) + baseRecordNum;
        return alphaLabelItem.RecordNumber - 1;
      });
      return recordsAdded.ToArray();
    }

    private bool DoesLabelExist(Torso.DSDBM_ALPHA_LABELS alphaLabels, string label)
    {
      return alphaLabels.Any(labelText => labelText.DSDBM_ALPHA_LABEL_LABEL.Equals(label));
    }

    /// <summary>
    /// Generate a unique label with the given base label and baseCount, Where baseCount increments until
    /// the generated label is unique.
    /// </summary>
    /// <param name="provider"></param>
    /// <param name="label"></param>
    /// <param name="baseCount"></param>
    /// <returns>The generated label</returns>
    virtual public string GetNextAvailableLabel(IProvider provider, string label, ref int baseCount)
    {
      Torso.DSDBM_ALPHA_LABELS dsdbmAlphaLabels = provider.Torso().DSDBM_ALPHA_LABELS;
      string generatedLabel;
      do
      {
        generatedLabel = label + baseCount.ToString();
        baseCount++;
      } while (this.DoesLabelExist(dsdbmAlphaLabels, generatedLabel));

      return generatedLabel;
    }

    /// <summary>
    /// The first unique label of the given base label with a count from 1.
    /// </summary>
    virtual public string GetNextAvailableLabel(IProvider provider, string label)
    {
      int baseCount = 1;
      return GetNextAvailableLabel(provider, label, ref baseCount);
    }

    /// <summary>
    /// The label for a newly added record: the description when no other record of the item has
    /// it, otherwise the format filled with a count from startCount up until no other record has
    /// the label. The short format is used when the long one does not fit the field.
    /// </summary>
    public virtual string GetNewLabel(int recordNumber, IDbItem item, string description, string labelFieldUiid, string format, string shortFormat, int startCount)
    {
      IDbField labelField = item[labelFieldUiid];
      if (IsLabelUnique(labelField, description, recordNumber))
      {
        return description;
      }

      int count = startCount;
      string label;
      do
      {
        label = FormatNewLabel(format, count);
        if (labelField.MaxElements > 0 && label.Length > labelField.MaxElements)
        {
          label = FormatNewLabel(shortFormat, count);
        }
        count++;
      } while (!IsLabelUnique(labelField, label, recordNumber));

      return label;
    }

    /// <summary>
    /// A format without a place for the count gets the count appended, as GetNextAvailableLabel
    /// does.
    /// </summary>
    private static string FormatNewLabel(string format, int count)
    {
      return format.Contains("{0}") ? string.Format(format, count) : format + count;
    }

    /// <summary>
    /// Fills zone name fields from the alpha label at record 2, depending on each zone's label
    /// reference.
    /// </summary>
    private void SetZoneVirtualLabelField(IProvider provider)
    {
      IDbField labels = provider.Torso().DSDBM_ALPHA_LABELS.DSDBM_ALPHA_LABEL_LABEL;
      Garteno.DataSchema.Torso.DSDBM_MPT_DMR_ZONES dsdbm_mpt_dmr_zones = provider.Torso().DSDBM_MPT_DMR_ZONES;
      for (int recordIndex = 1; recordIndex <= ((DataSchemaItem)dsdbm_mpt_dmr_zones).DbItem.RecordCount; recordIndex++)
      {
        int reference = dsdbm_mpt_dmr_zones.DSDBM_MPT_DMR_ZONES_LABEL_REF.get_ValueLong(recordIndex);
        // Record 2 of the alpha labels is read as the zone label for every zone.
        int zoneLabelIndex = 2;
        string zoneLabel = labels.get_ValueString(zoneLabelIndex);
        IDbField virtualLabel = dsdbm_mpt_dmr_zones.DSDBM_VIRTUAL_MATRIX_ZONE_NAME;

        // Make sure the default zone has a label.
        if (reference == 0 && !string.IsNullOrEmpty(zoneLabel))
        {
          virtualLabel.set_ValueString(recordIndex, zoneLabel);
        }

        // If there are multiple zones make sure they all have labels.
        string zone1Label = labels.get_ValueString(reference + 1);
        if (((DataSchemaItem)dsdbm_mpt_dmr_zones).DbItem.RecordCount > zoneLabelIndex && string.IsNullOrEmpty(zone1Label))
        {
          virtualLabel.set_ValueString(recordIndex, zoneLabel);
        }
      }
    }

    /// <summary>
    /// Only runs when network records exist. It gives each workgroup that has an empty name and a
    /// non-zero reference either the referenced alpha label or, if that label is empty, a generated
    /// name.
    /// </summary>
    private void SetWorkgroupLabelField(IProvider provider)
    {
      bool networkItemExists = provider.Torso().DSDBM_MPT_NETWORKS.DbItem.RecordCount != 0;
      if (!networkItemExists)
        return;

      Torso.DSDBM_WORKGROUPS workgroups = provider.Torso().DSDBM_WORKGROUPS;
      int wgNumber = 1;
      for (int recordIndex = 1; recordIndex <= ((DataSchemaItem)workgroups).DbItem.RecordCount; recordIndex++)
      {
        string label = workgroups.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME.get_ValueString(recordIndex);
        int reference = workgroups.DSDBM_WORKGROUPS_LABEL_REF.get_ValueLong(recordIndex);
        string referenceLabel = provider.Torso().DSDBM_ALPHA_LABELS.DSDBM_ALPHA_LABEL_LABEL.get_ValueString(reference + 1);
        if (string.IsNullOrEmpty(label) && (reference != 0))
        {
          string wgLabel = referenceLabel;
          if (string.IsNullOrEmpty(wgLabel))
          {
            do
            {
              wgLabel = this.GetWorkgroupName(provider, wgNumber++);
            } while (!this.IsLabelUnique(workgroups.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME, wgLabel, recordIndex));
          }
          workgroups.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME.set_ValueString(recordIndex, wgLabel);
        }
      }
    }

    /// <summary>
    /// Starts at wgNumber and counts up until no alpha label has the formatted name.
    /// </summary>
    private string GetWorkgroupName(IProvider provider, int wgNumber = 1)
    {
      string generatedLabel = string.Format(Resources.Workgroup_Tk0_, wgNumber);
      Torso.DSDBM_ALPHA_LABELS alphaLabels = provider.Torso().DSDBM_ALPHA_LABELS;
      while (DoesLabelExist(alphaLabels, generatedLabel))
      {
        wgNumber++;
        generatedLabel = string.Format(Resources.Workgroup_Tk0_, wgNumber); ;
      }
      return generatedLabel;
    }
  }
}
