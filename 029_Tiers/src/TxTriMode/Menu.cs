/*
 * Upgrades the menu tree stored in a provider, one method per database version step, and each
 * method calls the base class's AddSubMenuItem or AddSiblingMenuItem for the new entries. Every
 * call passes the destination provider, two action ids, a display text, a further action id and a
 * label id, and only the provider varies between runs.
 */
namespace Tiers.TxTriMode
{
    using Garteno.DataSchema;
    using Types;
    using Tx9400;

    /// <summary>
    /// Provides access to menus.
    /// </summary>
    public class Menu : Tiers.Tx9400.Menu
    {
        /// <summary>
        /// Update Menu from DB version 19 to 20.
        /// </summary>
        /// <param name="destProvider">The provider.</param>
        public void UpdateMenuDb19To20(IProvider destProvider)
        {
            // Both calls in this step use the same second action, text "Standard" and third
            // action, and differ only in the first action and the label id; the second call uses
            // the privacy label.
            this.AddSubMenuItem(destProvider, uichwm_menuActionId_t.pcUiChwmActScanlistEdit, uichwm_menuActionId_t.pciUiChwmActSpeakerSelect, "Standard", uichwm_menuActionId_t.pciUiChwmActSpeakerSelect, uichwm_menuLabelId_t.pcUiChwmLabelStandard);
            this.AddSubMenuItem(destProvider, uichwm_menuActionId_t.pcUiChwmActConfigMpt1327Prfx, uichwm_menuActionId_t.pciUiChwmActSpeakerSelect, "Standard", uichwm_menuActionId_t.pciUiChwmActSpeakerSelect, uichwm_menuLabelId_t.pcUiChwmLabelPrivacyStandard);
        }

        /// <summary>
        /// Update Menu from DB version 22 to 23.
        /// </summary>
        /// <param name="destProvider">The provider.</param>
        public virtual void UpdateMenuDb22To23(IProvider destProvider)
        {
            // This step makes one sub-item call, with the text "State", a different second and
            // third action, and the status label.
            this.AddSubMenuItem(destProvider, uichwm_menuActionId_t.pcUiChwmActScanlistEdit, uichwm_menuActionId_t.pciUiChwmActPasEditInitVol, "State", uichwm_menuActionId_t.pciUiChwmActPasStates, uichwm_menuLabelId_t.pcUiChwmLabelStatus);
        }

        /// <summary>
        /// Update Menu from DB version 43 to 44.
        /// </summary>
        /// <param name="destProvider">The provider.</param>
        public virtual void UpdateMenuDb43To44(IProvider destProvider)
        {
            // Both sibling calls share the same first two actions and differ in text, third action
            // and label id, one for the voice key entry and one for the data key entry.
            this.AddSiblingMenuItem(destProvider, uichwm_menuActionId_t.pcUiChwmActScanlistEdit, uichwm_menuActionId_t.pcUiChwmActVoicePrefix, "Set voice key", uichwm_menuActionId_t.pcUiChwmActNetworkSet8kXlAddrPrefix, uichwm_menuLabelId_t.pcUiChwmLabelSetVoiceKey);
            this.AddSiblingMenuItem(destProvider, uichwm_menuActionId_t.pcUiChwmActScanlistEdit, uichwm_menuActionId_t.pcUiChwmActVoicePrefix, "Set data key", uichwm_menuActionId_t.pcUiChwmActNetworkSet8kXlAddrFleet, uichwm_menuLabelId_t.pcUiChwmLabelSetDataKey);
        }
    }
}
