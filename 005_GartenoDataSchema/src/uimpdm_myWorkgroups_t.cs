/*
 * Workgroup slots with implicit values: the current zone and workgroup is 0, the home group is 1,
 * then 30 selectable slots and 16 dynamic slots follow in order. A slot's value can be worked out
 * from its kind and number.
 */
namespace Garteno.DataSchema
{
    public enum uimpdm_myWorkgroups_t
    {
        UIPDM_CURRENT_ZONE_AND_WORKGROUP,
        UIPDM_HOMEGROUP,
        /// <summary>
        /// SELECTABLE_n has value n+1, so SELECTABLE_1 is 2 and SELECTABLE_30 is 31.
        /// </summary>
        UIPDM_SELECTABLE_1,
        UIPDM_SELECTABLE_2,
        UIPDM_SELECTABLE_3,
        UIPDM_SELECTABLE_4,
        UIPDM_SELECTABLE_5,
        UIPDM_SELECTABLE_6,
        UIPDM_SELECTABLE_7,
        UIPDM_SELECTABLE_8,
        UIPDM_SELECTABLE_9,
        UIPDM_SELECTABLE_10,
        UIPDM_SELECTABLE_11,
        UIPDM_SELECTABLE_12,
        UIPDM_SELECTABLE_13,
        UIPDM_SELECTABLE_14,
        UIPDM_SELECTABLE_15,
        UIPDM_SELECTABLE_16,
        UIPDM_SELECTABLE_17,
        UIPDM_SELECTABLE_18,
        UIPDM_SELECTABLE_19,
        UIPDM_SELECTABLE_20,
        UIPDM_SELECTABLE_21,
        UIPDM_SELECTABLE_22,
        UIPDM_SELECTABLE_23,
        UIPDM_SELECTABLE_24,
        UIPDM_SELECTABLE_25,
        UIPDM_SELECTABLE_26,
        UIPDM_SELECTABLE_27,
        UIPDM_SELECTABLE_28,
        UIPDM_SELECTABLE_29,
        UIPDM_SELECTABLE_30,
        /// <summary>
        /// DYNAMIC_n has value n+31, so DYNAMIC_1 is 32 and DYNAMIC_16, the last member, is 47.
        /// </summary>
        UIPDM_DYNAMIC_1,
        UIPDM_DYNAMIC_2,
        UIPDM_DYNAMIC_3,
        UIPDM_DYNAMIC_4,
        UIPDM_DYNAMIC_5,
        UIPDM_DYNAMIC_6,
        UIPDM_DYNAMIC_7,
        UIPDM_DYNAMIC_8,
        UIPDM_DYNAMIC_9,
        UIPDM_DYNAMIC_10,
        UIPDM_DYNAMIC_11,
        UIPDM_DYNAMIC_12,
        UIPDM_DYNAMIC_13,
        UIPDM_DYNAMIC_14,
        UIPDM_DYNAMIC_15,
        UIPDM_DYNAMIC_16
    }
}
