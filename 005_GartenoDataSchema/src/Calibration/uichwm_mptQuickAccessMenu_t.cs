/*
 * Enumerates the MPT quick access options: opening a menu, scrolling workgroups or zones, or
 * disabled.
 */
namespace Garteno.DataSchema.Calibration {
	/// <summary>
	/// Explicit values 0 to 8 in mixed order; only the number, not the listed position, identifies
	/// a member.
	/// </summary>
	public enum uichwm_mptQuickAccessMenu_t : int {
		UICHWM_MPT_QUICK_ACCESS_MENU_DISABLED = 2,
		UICHWM_MPT_QUICK_ACCESS_MENU_PRESETS = 0,
		UICHWM_MPT_QUICK_ACCESS_MENU_STATUS = 1,
		UICHWM_MPT_QUICK_ACCESS_MENU_ZONE = 4,
		UICHWM_MPT_QUICK_ACCESS_MENU_WORKGROUP = 3,
		UICHWM_MPT_QUICK_ACCESS_SCROLL_WORKGROUP = 5,
		UICHWM_MPT_QUICK_ACCESS_SCROLL_ZONE = 6,
		UICHWM_MPT_QUICK_ACCESS_MENU_ADDRESS_BOOK = 8,
		UICHWM_MPT_QUICK_ACCESS_SCROLL_WORKGROUP_ALL = 7
	}
}
