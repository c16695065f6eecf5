using System;
using Garteno.DataSchema;
using Types;
using XpaCore;
using System.Linq;
using Garteno.DataSchema.Head;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common
{
	public class Menu
	{
		/// <summary>
		/// Chooses by the multi flag alone; the P25 flag is not checked, unlike GetConvOrP25Item.
		/// </summary>
		public string GetMultiConvOrP25Uiid(IProvider provider)
		{
			if (TierTypeProperties.IsMulti(provider) == false)
			{
				return "DSDBM_APCO_MENU_ENABLED";
			}
			else
			{
				return "DSDBM_MULTI_MENU_ENABLED";
			}
		}
		
		public dsdbm_items_head GetMultiConvOrP25Item(IProvider provider)
		{
			if(TierTypeProperties.IsMulti(provider) == false)
			{
				return dsdbm_items_head.DSDBM_APCO_MENU;
			}
			else
			{
				return dsdbm_items_head.DSDBM_MULTI_MENU;
			}
		}
		
		
		/// <summary>
		/// Returns 'true' if the menu item is enabled.
		/// </summary>
		public virtual bool IsMenuItemEnabled(
			IProvider provider, 
			dsdbm_items_head menuItem, 
			uichwm_menuActionId_t menuId)
		{
			return IsMenuItemEnabled(provider.HeadPartition.Items[(int) menuItem], menuId);
		}

		/// <summary>
		/// Checks the given menu item, IDbItem, to see if the setting is on. This only looks for a windowID match.
		/// This should only be used for items that have to match on the window ID. UPDATE:  This now uses FindMatchesLong where it first gets the record field
		/// then checks against that.
		/// </summary>
		/// <param name="menuStructure">An IDbItem that represents one of the menu item. Most likely <see cref="Head.DSDBM_CONV_MENU"/> for example.</param>
		/// <param name="menuId">The menu action to check for.</param>
		public virtual bool IsMenuItemEnabled(IDbItem menuStructure, uichwm_menuActionId_t menuId)
		{
			bool Found = false;
			int [] RecordNumbers = null;
			// Only the first record matching the window id is checked. The entry counts as enabled
			// only when the enabled field is exactly 1.
			Found = menuStructure.FindMatchesLong(MapFieldName("DSDBM_MENU_WINDOW_ID", menuStructure.ItemId),
			                                          (int)menuId, ref RecordNumbers);

			if (Found)
			{
				// Check the enabled flag for the item
				Found = menuStructure.Fields[MapFieldName("DSDBM_MENU_ENABLED", menuStructure.ItemId)].get_ValueLong(RecordNumbers[0]) == 1;
			}

			return Found;
		}
		
		
		/// <summary>
		/// Maps the menu field name to the appropriate field for items 1001, 1002.  Both Conventional/General and Trunked use the same field names.
		/// Basic idea, remove CONV_ and replace it with TRUNKED_ and make sure if it matches an existing _CONV = A then _TRUNKED = A.
		/// </summary>
		/// <param name="fieldName">The field name to map.</param>
		/// <param name="itemId">The menu item whose field name is wanted.</param>
		/// <returns>A string of the new field name.</returns>
		public static string MapFieldName(string fieldName, dsdbm_items_head itemId)
		{
			return MapFieldName(fieldName, (int) itemId);
		}

		/// <summary>
		/// Turns a generic DSDBM_MENU_* name into the column name used by the given menu item. It
		/// returns null for an unknown item or an unmapped name, so callers indexing Fields with
		/// the result depend on both being listed here.
		/// </summary>
		protected static string MapFieldName(string fieldName, int itemId)
		{
			switch(itemId)
			{
				case (int)dsdbm_items_head.DSDBM_CONV_MENU: // Switch between all 3 types of menu's.
					switch(fieldName)
					{
						case "DSDBM_MENU_WINDOW_ID":
							return "DSDBM_CONV_MENU_WINDOW_ID";
						case "DSDBM_MENU_PARENT":
							return "DSDBM_CONV_MENU_PARENT";
						case "DSDBM_MENU_NEXT":
							return "DSDBM_CONV_MENU_NEXT";
						case "DSDBM_MENU_PREVIOUS":
							return "DSDBM_CONV_MENU_PREVIOUS";
						case "DSDBM_MENU_CHILD":
							return "DSDBM_CONV_MENU_CHILD";
						case "DSDBM_MENU_STRING":
							return "DSDBM_CONV_MENU_STRING";
						case "DSDBM_MENU_LABEL_ID":
							return "DSDBM_CONV_MENU_LABEL_ID";
						case "DSDBM_MENU_CHILD_COUNT":
							return "DSDBM_CONV_MENU_CHILD_COUNT";
						case "DSDBM_MENU_ENABLED":
							return "DSDBM_CONV_MENU_ENABLED";
						case "DSDBM_CUSTOM_MENU_LABEL_DEFINED":
							return "DSDBM_CONV_CUSTOM_MENU_LABEL_DEFINED";
						default: 
							break;
					}
					break;
				case (int)dsdbm_items_head.DSDBM_TRUNKED_MENU: // Switch between all 3 types of menu's.
					switch(fieldName)
					{
						case "DSDBM_MENU_WINDOW_ID":
							return "DSDBM_TRUNKED_MENU_WINDOW_ID";
						case "DSDBM_MENU_PARENT":
							return "DSDBM_TRUNKED_MENU_PARENT";
						case "DSDBM_MENU_NEXT":
							return "DSDBM_TRUNKED_MENU_NEXT";
						case "DSDBM_MENU_PREVIOUS":
							return "DSDBM_TRUNKED_MENU_PREVIOUS";
						case "DSDBM_MENU_CHILD":
							return "DSDBM_TRUNKED_MENU_CHILD";
						case "DSDBM_MENU_STRING":
							return "DSDBM_TRUNKED_MENU_STRING";
						case "DSDBM_MENU_LABEL_ID":
							return "DSDBM_TRUNKED_MENU_LABEL_ID";
						case "DSDBM_MENU_CHILD_COUNT":
							return "DSDBM_TRUNKED_MENU_CHILD_COUNT";
						case "DSDBM_MENU_ENABLED":
							return "DSDBM_TRUNKED_MENU_ENABLED";
						case "DSDBM_CUSTOM_MENU_LABEL_DEFINED":
							return "DSDBM_TRUNKED_CUSTOM_MENU_LABEL_DEFINED";
						default: 
							break;
					}
					break;
				case (int)dsdbm_items_head.DSDBM_POPUP_MENU: // Switch between all 3 types of menu's.
					switch(fieldName)
					{
						case "DSDBM_MENU_WINDOW_ID":
							return "DSDBM_POPUP_MENU_WINDOW_ID";
						case "DSDBM_MENU_PARENT":
							return "DSDBM_POPUP_MENU_PARENT";
						case "DSDBM_MENU_NEXT":
							return "DSDBM_POPUP_MENU_NEXT";
						case "DSDBM_MENU_PREVIOUS":
							return "DSDBM_POPUP_MENU_PREVIOUS";
						case "DSDBM_MENU_CHILD":
							return "DSDBM_POPUP_MENU_CHILD";
						case "DSDBM_MENU_STRING":
							return "DSDBM_POPUP_MENU_STRING";
						case "DSDBM_MENU_LABEL_ID":
							return "DSDBM_POPUP_MENU_LABEL_ID";
						case "DSDBM_MENU_CHILD_COUNT":
							return "DSDBM_POPUP_MENU_CHILD_COUNT";
						case "DSDBM_MENU_ENABLED":
							return "DSDBM_POPUP_MENU_ENABLED";
						case "DSDBM_CUSTOM_MENU_LABEL_DEFINED":
							return "DSDBM_POPUP_CUSTOM_MENU_LABEL_DEFINED";
						default: 
							break;
					}
					break;
				// The shared menu goes the other way: prefixed names from any menu map back to the
				// generic names.
				case (int)dsdbm_items_head.DSDBM_SHARED_MENU: // Switch between all 3 types of menu's. DSDBM_SHARED_MENU and DSDBM_VIRTUAL_MENU have the exact same fields so we are only going to use DSDBM_SHARED_MENU
					switch(fieldName)
					{
						case "DSDBM_MENU_WINDOW_ID":
						case "DSDBM_CONV_MENU_WINDOW_ID":
						case "DSDBM_TRUNKED_MENU_WINDOW_ID":
						case "DSDBM_POPUP_MENU_WINDOW_ID":
							return "DSDBM_MENU_WINDOW_ID";
						case "DSDBM_TRUNKED_MENU_PARENT":
						case "DSDBM_MENU_PARENT":
						case "DSDBM_CONV_MENU_PARENT":
						case "DSDBM_POPUP_MENU_PARENT":
							return "DSDBM_MENU_PARENT";
						case "DSDBM_CONV_MENU_NEXT":
						case "DSDBM_TRUNKED_MENU_NEXT":
						case "DSDBM_MENU_NEXT":
						case "DSDBM_POPUP_MENU_NEXT":
							return "DSDBM_MENU_NEXT";
						case "DSDBM_POPUP_MENU_PREVIOUS":
						case "DSDBM_MENU_PREVIOUS":
						case "DSDBM_CONV_MENU_PREVIOUS":
						case "DSDBM_TRUNKED_MENU_PREVIOUS":
							return "DSDBM_MENU_PREVIOUS";
						case "DSDBM_POPUP_MENU_CHILD":
						case "DSDBM_CONV_MENU_CHILD":
						case "DSDBM_TRUNKED_MENU_CHILD":
						case "DSDBM_MENU_CHILD":
							return "DSDBM_MENU_CHILD";
						case "DSDBM_TRUNKED_MENU_STRING":
						case "DSDBM_MENU_STRING":
						case "DSDBM_CONV_MENU_STRING":
						case "DSDBM_POPUP_MENU_STRING":
							return "DSDBM_MENU_STRING";
						case "DSDBM_POPUP_MENU_LABEL_ID":
						case "DSDBM_MENU_LABEL_ID":
						case "DSDBM_CONV_MENU_LABEL_ID":
						case "DSDBM_TRUNKED_MENU_LABEL_ID":
							return "DSDBM_MENU_LABEL_ID";
						case "DSDBM_POPUP_MENU_CHILD_COUNT":
						case "DSDBM_MENU_CHILD_COUNT":
						case "DSDBM_CONV_MENU_CHILD_COUNT":
						case "DSDBM_TRUNKED_MENU_CHILD_COUNT":
							return "DSDBM_MENU_CHILD_COUNT";
						case "DSDBM_TRUNKED_MENU_ENABLED":
						case "DSDBM_CONV_MENU_ENABLED":
						case "DSDBM_POPUP_MENU_ENABLED":
						case "DSDBM_MENU_ENABLED":
							// The shared menu has no enabled column, so enable lookups against it
							// get null.
							return null; // These fields dont exist for the shared menu.
						case "DSDBM_APCO_CUSTOM_MENU_LABEL_DEFINED":
							return "DSDBM_CUSTOM_MENU_LABEL_DEFINED";
						default: 
							break;
					}
					break;
				case (int)dsdbm_items_head.DSDBM_APCO_MENU: // Switch between all 3 types of menu's.
					switch(fieldName)
					{
						case "DSDBM_MENU_WINDOW_ID":
							return "DSDBM_APCO_MENU_WINDOW_ID";
						case "DSDBM_MENU_PARENT":
							return "DSDBM_APCO_MENU_PARENT";
						case "DSDBM_MENU_NEXT":
							return "DSDBM_APCO_MENU_NEXT";
						case "DSDBM_MENU_PREVIOUS":
							return "DSDBM_APCO_MENU_PREVIOUS";
						case "DSDBM_MENU_CHILD":
							return "DSDBM_APCO_MENU_CHILD";
						case "DSDBM_MENU_STRING":
							return "DSDBM_APCO_MENU_STRING";
						case "DSDBM_MENU_LABEL_ID":
							return "DSDBM_APCO_MENU_LABEL_ID";
						case "DSDBM_MENU_CHILD_COUNT":
							return "DSDBM_APCO_MENU_CHILD_COUNT";
						case "DSDBM_MENU_ENABLED":
							return "DSDBM_APCO_MENU_ENABLED";
						case "DSDBM_CUSTOM_MENU_LABEL_DEFINED":
							return "DSDBM_APCO_CUSTOM_MENU_LABEL_DEFINED";
						default: 
							break;
					}
					break;
				case (int)dsdbm_items_head.DSDBM_MULTI_MENU: // Switch between all 3 types of menu's.
					switch(fieldName)
					{
						case "DSDBM_MENU_WINDOW_ID":
							return "DSDBM_MULTI_MENU_WINDOW_ID";
						case "DSDBM_MENU_PARENT":
							return "DSDBM_MULTI_MENU_PARENT";
						case "DSDBM_MENU_NEXT":
							return "DSDBM_MULTI_MENU_NEXT";
						case "DSDBM_MENU_PREVIOUS":
							return "DSDBM_MULTI_MENU_PREVIOUS";
						case "DSDBM_MENU_CHILD":
							return "DSDBM_MULTI_MENU_CHILD";
						case "DSDBM_MENU_STRING":
							return "DSDBM_MULTI_MENU_STRING";
						case "DSDBM_MENU_LABEL_ID":
							return "DSDBM_MULTI_MENU_LABEL_ID";
						case "DSDBM_MENU_CHILD_COUNT":
							return "DSDBM_MULTI_MENU_CHILD_COUNT";
						case "DSDBM_MENU_ENABLED":
							return "DSDBM_MULTI_MENU_ENABLED";
						case "DSDBM_CUSTOM_MENU_LABEL_DEFINED":
							return "DSDBM_MULTI_CUSTOM_MENU_LABEL_DEFINED";
						default: 
							break;
					}
					break;
			}
			
			// If we got here we didn't match up the fields.
			return null;
			
		}
		/// <summary>
		/// Gets the appropriate menu label for the provided provider and the item to find.  The label is first looked up in the conventional or P25 menu,
		/// then in the trunked menu. New Tiers that have different needs can override this.
		/// </summary>
		/// <param name="provider">The current provider.</param>
		/// <param name="menuActionId">The menu action Id to search for and get the label from</param>
		/// <returns>String containing the menu label (can be localized) for this particular item.</returns>
		public virtual string GetMenuLabel(IProvider provider, uichwm_menuActionId_t menuActionId, bool includeParents = false)
		{
			// The conventional, P25 or multi menu is searched first. The trunked menu is tried
			// only when that gives an empty label, so an entry in both shows the first menu's
			// label.
			IDbItem menuStructure = provider.HeadPartition.Items[(int)GetConvOrP25Item(provider)];
			string label = GetMenuLabel(provider, menuStructure, menuActionId, includeParents);
			if ( !string.IsNullOrEmpty(label) )
			{
				return label;
			}
			menuStructure = provider.HeadPartition.Items[(int) dsdbm_items_head.DSDBM_TRUNKED_MENU];
			return GetMenuLabel(provider, menuStructure, menuActionId, includeParents);
		}
		
		/// <summary>
		/// Gets the appropriate menu label from the given provider and IDbItem.
		/// WARNING - This method is currenlty in effect *READ ONLY* since it uses the IDbItem methods of getting labels.  This probably will throw an error
		/// if you try to set values with the IDbField items.  
		/// </summary>
		/// <param name="provider">The current provider.</param>
		/// <param name="menuStructure">The <see cref="IDbItem"/> to search for the item and label.</param>
		/// <param name="menuActionId">The menu action Id to search for and get the label from</param>
		public virtual string GetMenuLabel(IProvider provider, IDbItem menuStructure, uichwm_menuActionId_t menuActionId, bool includeParents = false)
		{
			var menuWindowField = menuStructure.Fields[MapFieldName("DSDBM_MENU_WINDOW_ID", menuStructure.ItemId)];
			var menuStringField = menuStructure.Fields[MapFieldName("DSDBM_MENU_STRING", menuStructure.ItemId)];
			// Record numbers start at 1, so FirstOrDefault giving 0 means no record has this
			// action id. Only the first matching record is used.
			var recordNumbers = menuStructure.RecordNumbers.Where(record => menuWindowField.get_ValueLong(record) == (int)menuActionId);
			var recordNumber = recordNumbers.FirstOrDefault();
			
			// Didn't find the menu item so return Invalid.
			if ( recordNumber <= 0 )
			{
				return string.Empty;
			}
			
			// Get the label 
			var menuLabelIdField = menuStructure.Fields[MapFieldName("DSDBM_MENU_LABEL_ID", menuStructure.ItemId)];
			var menuLabelIdRecordDefaults = provider.Head().DSDBM_MENU_STRUCTURE;
			var labelIdFieldDefaults = LabelIdArrayFromDefaults(menuLabelIdRecordDefaults);
			// The label-id defaults and these localized strings are read as parallel arrays:
			// position i in one gives the string at position i in the other.
			var menuLabelDefaultsStrings = menuLabelIdRecordDefaults.DSDBM_MENU_STRING.RecordDefaultArrayForLanguage(provider.Messenger.GetCurrentUICultureName());
			
			// Maps the current label ID to an index in the label id defaults record, and then returns the matching string from the menu label defaults record.
			Func<int, string> getLabelForLabelId = delegate (int labelRecordNumber)
			{
				uichwm_menuLabelId_t labelId = (uichwm_menuLabelId_t)menuLabelIdField.get_ValueLong(labelRecordNumber);
				// The label id stored in the record is looked up by position in the defaults, not
				// used as an index itself. For example, if id 130 is the third default, the third
				// default string is returned.
				int index = Array.IndexOf(labelIdFieldDefaults, labelId);
				return menuLabelDefaultsStrings[index];
			};
			string returnValue;
			if (!includeParents)
			{
				returnValue = getLabelForLabelId(recordNumber);
			}
			else
			{
				var parentField = menuStructure.Fields[MapFieldName("DSDBM_MENU_PARENT", menuStructure.ItemId)];
				var breadcrumb = new System.Collections.Generic.List<string>{ getLabelForLabelId(recordNumber) };
				// Prepends each parent's label until PARENT is 0, so the result reads root first.
				// For example, "Settings > Audio > Mute".
				while((recordNumber = parentField.get_ValueLong(recordNumber)) != 0)
					breadcrumb.Insert(0, getLabelForLabelId(recordNumber));

				returnValue = string.Join(" > ", breadcrumb);
			}
			return returnValue;
		}
		
		/// <summary>
		/// Gets the default menu string for the given labelId.
		/// </summary>
		/// <param name="provider">The current provider.</param>
		/// <param name="labelId">The label ID to look up.</param>
		/// <returns>String containing the default menu string</returns>
		public virtual string GetDefaultRadioStringForLabelId(IProvider provider, uichwm_menuLabelId_t labelId)
		{
			var menuLabelIdRecordDefaults = provider.Head().DSDBM_MENU_STRUCTURE;
			var menuLabelRecordDefaults = menuLabelIdRecordDefaults.DSDBM_MENU_STRING.RecordDefaultArray;
			var index = Array.IndexOf(LabelIdArrayFromDefaults(menuLabelIdRecordDefaults), labelId);
			return menuLabelRecordDefaults[index];
		}

		/// <summary>
		/// <para>returns an array of enumerated menu ids from a defaults array</para>
		/// </summary>
		/// <example>
		/// LabelIdArrayFromDefaults(provider.Head().DSDBM_MENU_STRUCTURE)
		/// converts DSDBM_MENU_LABEL_ID's default record string array:
		/// ["128" "129" "130" "131" "132" etc.]
		/// into uichwm_menuLabelId_t enum values:
		/// [uichwm_menuLabelId_t.uichwm_miscRadioHelp_c, uichwm_menuLabelId_t.uichwm_miscTuningHelp_c, uichwm_menuLabelId_t.uichwm_selAudioMuteSpeaker_c, uichwm_menuLabelId_t.uichwm_selRfPowerLowHi_c, uichwm_menuLabelId_t.uichwm_selQuietCodeSearch_c, etc.]
		/// </example>
		private uichwm_menuLabelId_t[] LabelIdArrayFromDefaults(DSDBM_MENU_STRUCTURE menuStructure)
		{
			// Each default is parsed as an int and cast. A text that is not a number makes Convert
			// throw.
			return menuStructure.DSDBM_MENU_LABEL_ID.RecordDefaultArray
				.Select(splitString => (uichwm_menuLabelId_t) Convert.ToInt32(splitString)).ToArray();
		}
		
		/// <summary>
		/// Gets the menu structure from the uiid provided, or throws an error if it is not found.
		/// </summary>
		public IDbItem GetMenuStructureItem(IProvider provider, string uiid)
		{
			IDbItem menuStructure = null;
	    	switch (uiid)
	    	{
	        	case "DSDBM_CONV_MENU_ENABLED":
	        		menuStructure = provider.HeadPartition.Items[(int) dsdbm_items_head.DSDBM_CONV_MENU];
	        		break;
	        	case "DSDBM_TRUNKED_MENU_ENABLED":
	        		menuStructure = provider.HeadPartition.Items[(int) dsdbm_items_head.DSDBM_TRUNKED_MENU];
	        		break;
	        	case "DSDBM_APCO_MENU_ENABLED":
	        		menuStructure = provider.HeadPartition.Items[(int) dsdbm_items_head.DSDBM_APCO_MENU];
	        		break;
	         	case "DSDBM_MULTI_MENU_ENABLED":
	        		menuStructure = provider.HeadPartition.Items[(int) dsdbm_items_head.DSDBM_MULTI_MENU];
	        		break;
	        	default:
	        		throw new ArgumentException();
	    	}
	    	return menuStructure;
		}
		
		/// <summary>
		/// Returns the menu window field id.
		/// </summary>
		public string GetMenuWindowFieldId(IDbItem menuStructure)
		{
			return MapFieldName("DSDBM_MENU_WINDOW_ID", menuStructure.ItemId);
		}
		
		/// <summary>
		/// Returns the action id for the given menu item and record number.
		/// </summary>
		public virtual uichwm_menuActionId_t GetActionId(IProvider provider, string uiid, int recordNumber)
		{
			var menuStructure = GetMenuStructureItem(provider, uiid);
			
			// The action id is held in the menu window field.
			var fieldId = GetMenuWindowFieldId(menuStructure);
			var field = menuStructure.Fields[fieldId];
			
			// The window id column holds the action id.
			return (uichwm_menuActionId_t)field.get_ValueLong(recordNumber);
		}

		/// <summary>
		/// Enables all parent menu items of the given record (all the way up the tree)
		/// </summary>
		public virtual void EnableAllAncestors(IDbItem menuItem, int recordNumber)
		{
			IDbField parentField = menuItem.Fields[MapFieldName("DSDBM_MENU_PARENT", menuItem.ItemId)];
			IDbField enabledField = menuItem.Fields[MapFieldName("DSDBM_MENU_ENABLED", menuItem.ItemId)];

			var parentRecordNumber = parentField.get_ValueLong(recordNumber);
			// Walks up through PARENT until a value of 0 or less, setting each ancestor to 1. The
			// record itself is not changed here.
			while ( parentRecordNumber > 0 )
			{
				enabledField.set_ValueLong(parentRecordNumber, 1);
				parentRecordNumber = parentField.get_ValueLong(parentRecordNumber);
			}
		}

		/// <summary>
		/// Disables the parent node of the given record if the parent will have no enabled children.
		/// Traverses entire tree. Only recursively calls itself one level up, but that will cascade through the entire tree.
		/// </summary>
		public virtual void DisableParentIfItHasNoChildren(IDbItem menuItem, int recordNumber)
		{
			//get parent
			IDbField parentField = menuItem.Fields[MapFieldName("DSDBM_MENU_PARENT", menuItem.ItemId)];
			IDbField enabledField = menuItem.Fields[MapFieldName("DSDBM_MENU_ENABLED", menuItem.ItemId)];
			
			var parentRecordNumber = parentField.get_ValueLong(recordNumber);
			// A parent value of 0 or less marks a top-level record, which has nothing above it to
			// update.
			if ( parentRecordNumber < 1 )
			{
				return; //top of the menu tree, it has no parents
			}

			//collect children
			var anyItemsEnabled = menuItem.RecordNumbers.Where(itemRecord => parentField.get_ValueLong(itemRecord) == parentRecordNumber).Where(itemRecord => enabledField.get_ValueLong(itemRecord) == 1).Any();
			
			if ( !anyItemsEnabled )
			{
				//disable parent
				enabledField.set_ValueLong(parentRecordNumber, 0);
				
				//traverse a level up the tree
				DisableParentIfItHasNoChildren(menuItem, parentRecordNumber);
			}

		}

		/// <summary>
		/// Copies the enabled state of every menu item in the destination menu from the matching item (by label id) in the source menu.
		/// </summary>
		/// <param name="sourceMenuItem"></param>
		/// <param name="destMenuItem"></param>
		/// <param name="destTier"></param>
		public virtual void TransferCommonVirtualMenuItems(IDbItem sourceMenuItem, IDbItem destMenuItem, ITier destTier)
		{
			// States are matched by label id, since window records may differ between menus. A
			// label missing from the source is set to disabled, and each write goes through
			// validation and the parent updates.
			var destMenuLabelIdField = destMenuItem.Fields[MapFieldName("DSDBM_MENU_LABEL_ID", destMenuItem.ItemId)];
			var destRecords = destMenuItem.RecordNumbers;

			// Go through the available records in the destination provider and if they match with the source, we can use the source
			// record to get the labelId which is used in all provides.
			foreach(int destMenuIndex in destRecords)
			{
				var destRecLabelId = (uichwm_menuLabelId_t)destMenuLabelIdField.get_ValueLong(destMenuIndex);
				var state = GetEnabledState(sourceMenuItem, destRecLabelId);
				SetEnabledStateAndUpdateParents(destTier, destMenuItem, destMenuIndex, state);
			}
		}
		
		/// <summary>
		/// Gets the enabled state for the given label on the given menuitem.  It returns the disabled state if it can't be found.
		/// </summary>
		/// <param name="menuItem"></param>
		/// <param name="labelId"></param>
		public virtual dsdbm_enable_t GetEnabledState(IDbItem menuItem, uichwm_menuLabelId_t labelId)
		{
			var enabledField = menuItem.Fields[MapFieldName("DSDBM_MENU_ENABLED", menuItem.ItemId)];
			int recordNumber;
			if (TryGetMenuItemRecordNumber(menuItem, labelId, out recordNumber))
				return (dsdbm_enable_t)enabledField.get_ValueLong(recordNumber);

			return dsdbm_enable_t.DSDBM_MENU_STATUS_DISABLED;
		}

		public bool TryGetMenuItemRecordNumber(IDbItem menuItem, uichwm_menuLabelId_t labelId, out int recordNumber)
		{
			var labelIdField = menuItem.Fields[MapFieldName("DSDBM_MENU_LABEL_ID", menuItem.ItemId)];
            var enabledField = menuItem.Fields[MapFieldName("DSDBM_MENU_ENABLED", menuItem.ItemId)];

            // A result of 0 from FirstOrDefault means no match, which is why the result must be at
            // least 1.
            var recordNumbers = menuItem.RecordNumbers.Where(record => labelIdField.get_ValueLong(record) == (int)labelId);
            recordNumber = recordNumbers.FirstOrDefault();
            return recordNumber >= 1;
		}

		/// <summary>
		/// Does a validation set on the given state and record number of the menu item.  It then
		/// sets the given state to the <paramref name="recordNumber"/>
		/// </summary>
		internal virtual void SetEnabledStateAndUpdateParents(ITier tier, IDbItem menuItem, int recordNumber, dsdbm_enable_t state)
		{
			string fieldName = MapFieldName("DSDBM_MENU_ENABLED", menuItem.ItemId);
			var enabledField = menuItem.Fields[fieldName];

			// Messages are suppressed while validating and writing. The finally block restores
			// them even if validation or a write throws.
			tier.Messenger.EnableMessageSuppression();
			try
			{
				if (state == dsdbm_enable_t.DSDBM_MENU_STATUS_ENABLED && tier.Validator.ValidatingByUIID(fieldName, state, recordNumber))
				{
					enabledField.set_ValueLong(recordNumber, (int)dsdbm_enable_t.DSDBM_MENU_STATUS_ENABLED);
					// Enabling a child forces every ancestor on, so the entry is reachable in the
					// menu.
					EnableAllAncestors(menuItem, recordNumber);
				}
				else
				{
					enabledField.set_ValueLong(recordNumber, (int)dsdbm_enable_t.DSDBM_MENU_STATUS_DISABLED);
					// Disabling walks upward, turning off each parent left with no enabled child.
					// It stops at the first parent that still has one.
					DisableParentIfItHasNoChildren(menuItem, recordNumber);
				}
			}
			finally
			{
				tier.Messenger.DisableMessageSuppression();
			}
		}

		/// <summary>
		/// Validation methods for menu items that are only for Upgrading OTAP'ed tiers. Warns the user when such a menu item is enabled.
		/// </summary>
		public bool ValidateOTAPUpgradeMenuItems(ITier tier, IDbItem menuStructure, uichwm_menuActionId_t actionId, dsdbm_enable_t newState)
		{
			// Only enabling warns, and the method always returns true, so this warning never
			// blocks the change.
			if (newState == dsdbm_enable_t.DSDBM_MENU_STATUS_ENABLED)
			{
				var menulabel = GetMenuLabel(tier.CurrentProvider, menuStructure, actionId);
				tier.Messenger.Notify(Resources.IfTheMenuOptionIsUsedItMayCauseTheRadioConfigurationToBecomeOutOfSyncWithEnableFleet, default(NotifyStyle), menulabel);
			}
			return true;
		}

		public virtual bool IsRadioLoggingMenuEnabled(IProvider provider)
		{
			// The trunked menu counts only when a trunked network exists.
			bool isTrunkedNetworkSupported = TierSupportHelpers.SupportBase(provider).T8200.Mpt.TrunkedNetworkExists(provider);
			
			return ( (IsMenuItemEnabledInConventionalOrP25(provider, uichwm_menuActionId_t.uichwm_radioLog_c)) || 
				( isTrunkedNetworkSupported && (IsMenuItemEnabledInTrunked(provider, uichwm_menuActionId_t.uichwm_radioLog_c)) ));
		}
		
		/// <summary>
		/// Check if a menu item is enabled in either conventional, p25 or trunked
		/// </summary>
		public virtual bool IsMenuItemEnabledInEitherMode(IProvider provider, uichwm_menuActionId_t menuAction)
		{
			return IsMenuItemEnabledInConventionalOrP25(provider, menuAction) || IsMenuItemEnabledInTrunked(provider, menuAction);
		}
		/// <summary>
		/// Checks that a menu item is enabled in either conventional or p25 working mode.
		/// </summary>
		public virtual bool IsMenuItemEnabledInConventionalOrP25(IProvider provider, uichwm_menuActionId_t action)
		{
			dsdbm_items_head head = GetConvOrP25Item(provider);
			return IsMenuItemEnabled(provider, head, action);
		} 

		public virtual bool IsMenuItemEnabledInTrunked(IProvider provider, uichwm_menuActionId_t action)
		{
			return IsMenuItemEnabled(provider, dsdbm_items_head.DSDBM_TRUNKED_MENU, action);
		}

		/// <summary>
		/// Unlike GetMultiConvOrP25Item, a tier that is not P25 gets the conventional menu here,
		/// even if it is multi.
		/// </summary>
		public static dsdbm_items_head GetConvOrP25Item(IProvider provider)
		{
			if (TierTypeProperties.IsP25(provider))
			{
        		if(TierTypeProperties.IsMulti(provider) == false)
				{
					// this change is made to
					//remove confilct between 
					//p25 work mode and conventional work mode
					//so use ApcoMenu item instead of convOrP25 menu
        			return dsdbm_items_head.DSDBM_APCO_MENU;
				}
				else
				{
					return dsdbm_items_head.DSDBM_MULTI_MENU;
				}
			}
			else
			{
				return dsdbm_items_head.DSDBM_CONV_MENU;
			}
		}
		
		public virtual void SetMenuItemStateInAllModes(IProvider provider, uichwm_menuActionId_t menuId, dsdbm_enable_t state)
		{
			// Both the conventional or P25 menu and the trunked menu are changed, with cascading
			// to children and parents.
			SetMenuItemState(provider, menuId, state, GetConvOrP25Item(provider)); 
			SetMenuItemState(provider, menuId, state, dsdbm_items_head.DSDBM_TRUNKED_MENU);
		}
		
		/// Sets the state of a menuitem in the given DbItem window.
		public virtual bool SetMenuItemState(IProvider provider, uichwm_menuActionId_t menuId, dsdbm_enable_t state, dsdbm_items_head itemId)
		{
			return SetMenuItemState(provider, menuId, state, itemId, true);
		}
		
		/// <summary>
		/// Sets the state of a menuitem in the given DbItem window.
		/// Then we recursively resolve the state relation of the parents and children.
		/// </summary>
		/// <param name="provider"> The iprovider.</param>
		/// <param name="menuId"> The menu ID.</param>
		/// <param name="state">The state.</param>
		/// <param name="itemId">The item ID</param>
		/// <param name="cascade">A bool value indicatingvwheter the enabling should cascade</param>
		/// <returns>true: value changed, false: value not changed.</returns>
		public virtual bool SetMenuItemState(IProvider provider, uichwm_menuActionId_t menuId, dsdbm_enable_t state, dsdbm_items_head itemId, bool cascade)
		{
			IDbPartition head = provider.HeadPartition;
			int [] RecordIds = null;

			IDbItem menuStructure = head.Items[(int) itemId];
			if (!menuStructure.FindMatchesLong(MapFieldName("DSDBM_MENU_WINDOW_ID", (int) itemId), (int) menuId, ref RecordIds))
			{
				return false;
			}

			// When several records share a window id, only the first match is changed.
			int recordId = RecordIds[0];
			IDbField enabledField = menuStructure.Fields[MapFieldName("DSDBM_MENU_ENABLED", (int) itemId)];
			var oldValue = enabledField.get_ValueLong(RecordIds[0]);

			// With cascade, the new state spreads down to every descendant, then each ancestor is
			// recomputed from its children. Without cascade, only this record changes and parents
			// may no longer match their children.
			if (cascade)
			{
				RecursiveStateChange(menuStructure, recordId, (int) itemId, state);
				UpdateParent(menuStructure, recordId, (int) itemId);
			}
			else
			{
				enabledField.set_ValueLong(recordId, (int) state);
			}

			// This compares the value before the change with the requested state. It reports only
			// whether this record changed, not whether any child or parent changed.
			return oldValue != (int) state;
		}
		
		/// <summary>
		/// Sets this record and its whole subtree to the same state, depth first. Siblings form a
		/// list through the NEXT field, and a walk ends on a pointer of 0 or on a return to the
		/// first child. That second stop lets a circular sibling list end after one full pass.
		/// </summary>
		private void RecursiveStateChange(IDbItem menuStructure, int recordId, int itemId, dsdbm_enable_t state)
		{
			//Sets the current item's state.
			menuStructure.Fields[MapFieldName("DSDBM_MENU_ENABLED", itemId)].set_ValueLong(recordId, (int) state);
			int initialId;

			int childPointer = menuStructure.Fields[MapFieldName("DSDBM_MENU_CHILD", itemId)].get_ValueLong(recordId); //Finds the child menu item of the current menu item.
			initialId = childPointer;

			// A CHILD or NEXT value of 0 or less means there are no more records. Each child is
			// recursed into before moving on, so grandchildren are set before the next sibling.
			while (childPointer > 0)
			{
				RecursiveStateChange(menuStructure, childPointer, itemId, state); //Recursive method that calls itself, sets children states and children's children states
				childPointer = menuStructure.Fields[MapFieldName("DSDBM_MENU_NEXT", itemId)].get_ValueLong(childPointer); //Finds the next menu item in the same tier as the subject, and sets its state.
				// This compares with the first child of this parent, not with the record just
				// visited. A sibling list that loops back to its start ends here, but a loop that
				// skips the first child does not.
				if (childPointer == initialId)
				{
					break;
				}
			}

		}
		
		/// <summary>
		/// Recomputes each ancestor from its children, up to the root. A parent becomes 1 if at
		/// least one child is 1, and 0 otherwise. It runs even when the parent's state would not
		/// change, so the cost always matches the depth of the tree.
		/// </summary>
		private void UpdateParent(IDbItem menuStructure, int recordId, int itemId)
		{
			int parentPointer = menuStructure.Fields[MapFieldName("DSDBM_MENU_PARENT", itemId)].get_ValueLong(recordId);  //Finds the parent item for the current item.
			// Note: parentPointer will be '0' when record ID does not have a parent
			if (parentPointer > 0)
			{
				int childPointer = menuStructure.Fields[MapFieldName("DSDBM_MENU_CHILD", itemId)].get_ValueLong(parentPointer); // Finds the child of the current item's parent.
				int initialId = childPointer;

				// Checks the state of every menu item within the same tier of the current item's parent.
				// If one of the items is enabled, we set the current item's parent state to enabled.
				int parentStateFlag = 0;
				// The first enabled child stops the scan. The same circular-list rule as in
				// RecursiveStateChange applies.
				while (childPointer > 0)
				{
					if (menuStructure.Fields[MapFieldName("DSDBM_MENU_ENABLED", itemId)].get_ValueLong(childPointer) == 1)
					{
						parentStateFlag = 1;
						break;
					}
					else
					{
						childPointer = menuStructure.Fields[MapFieldName("DSDBM_MENU_NEXT", itemId)].get_ValueLong(childPointer);  //Finds the next menu item in the same tier as the subject.
						if (childPointer == initialId)
						{
							break;
						}
					}
				}
				// This writes a raw 0 or 1. It assumes the enabled field uses 1 for enabled and 0
				// for disabled, the same values IsMenuItemEnabled tests for.
				menuStructure.Fields[MapFieldName("DSDBM_MENU_ENABLED", itemId)].set_ValueLong(parentPointer, parentStateFlag);
				UpdateParent(menuStructure, parentPointer, itemId);			
			}
		}
	}
}
