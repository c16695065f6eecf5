/*
 * Enumerates what the MPT LSK can reach: a menu, keypad lock, or nothing.
 */
namespace Garteno.DataSchema.Calibration {
	/// <summary>
	/// Values are explicit and out of declaration order, e.g. DISABLED is 2, so moving lines
	/// changes nothing but renumbering does.
	/// </summary>
	public enum uichwm_mptLskAccessMenu_t : int {
		UICHWM_MPT_LSK_ACCESS_MENU_DISABLED = 2,
		UICHWM_MPT_LSK_ACCESS_MENU_PRESETS = 0,
		UICHWM_MPT_LSK_ACCESS_MENU_STATUS = 1,
		UICHWM_MPT_LSK_LOCK_UNLOCK_KEYPAD = 5,
		UICHWM_MPT_LSK_ACCESS_MENU_GROUPS = 3,
		UICHWM_MPT_LSK_ACCESS_MENU_ZONES = 4,
		UICHWM_MPT_LSK_ACCESS_MENU_WORKGROUPS = 6,
		UICHWM_MPT_LSK_ACCESS_MENU_ADDRESS_BOOK = 7,
		UICHWM_MPT_LSK_ACCESS_MENU_ZONES_ALL = 8
	}
}
