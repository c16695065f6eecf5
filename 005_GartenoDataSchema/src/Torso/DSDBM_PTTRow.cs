/*
 * Exposes one record of the DSDBM_PTT item as typed properties, with no storage of its own. Every
 * getter and setter forwards to the IDbField of the same name on Parent, passing the row's
 * RecordNumber. The properties form four numbered groups, suffixed 1 to 4, and each group has the
 * same fourteen settings in the same order. Values are stored as integers: enum-typed properties
 * cast the integer to the enum on read and back to int on write, while the impolite-on-two-clicks
 * properties use the integer directly. Each access dereferences Parent, so the row must be
 * attached to a DSDBM_PTT instance before any property is used.
 */
namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Row&lt;DSDBM_PTT&gt; supplies Parent and RecordNumber. Each property below names a field of
    /// Parent spelled exactly like itself, so renaming only one side stops compilation.
    /// </summary>
    public class DSDBM_PTTRow : Row<DSDBM_PTT>
    {
        /// <summary>
        /// Opens group 1. The stored integer is cast straight to pscvtr_pttMonitorActivationMode_t,
        /// so a number that matches no member still comes back, as an undefined enum value, instead
        /// of throwing.
        /// </summary>
        public pscvtr_pttMonitorActivationMode_t DSDBM_PTTMONITOR_1
        {
            get
            {
                // Every enum property here goes through the integer accessor, and only the number
                // is stored. Reordering or renumbering enum members therefore changes what
                // existing records decode to.
                return (pscvtr_pttMonitorActivationMode_t)Parent.DSDBM_PTTMONITOR_1.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                // The cast to int is the only conversion done; whatever integer the enum value
                // holds is stored as it is.
                Parent.DSDBM_PTTMONITOR_1.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// A dsdbm_enable_t flag that pairs by name with DSDBM_PTTMONITOR_1 above. The two are
        /// separate fields, so setting one leaves the other unchanged.
        /// </summary>
        public dsdbm_enable_t DSDBM_DEKEY_AFTER_PTTMONITOR_1
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_DEKEY_AFTER_PTTMONITOR_1.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_DEKEY_AFTER_PTTMONITOR_1.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// The getter reads the parent field again on every call, so this object remembers nothing
        /// between calls.
        /// </summary>
        public dsdbm_enable_t DSDBM_PTTPRESS_CALL_SETUP_1
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTPRESS_CALL_SETUP_1.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTPRESS_CALL_SETUP_1.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Uses its own enum, pscvtr_pttCallSetupDeKeyOption_t, rather than the dsdbm_enable_t of
        /// the flag before it, but converts with the same cast on read and write.
        /// </summary>
        public pscvtr_pttCallSetupDeKeyOption_t DSDBM_DEKEY_AFTER_PTTCALL_SETUP_1
        {
            get
            {
                return (pscvtr_pttCallSetupDeKeyOption_t)Parent.DSDBM_DEKEY_AFTER_PTTCALL_SETUP_1.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_DEKEY_AFTER_PTTCALL_SETUP_1.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// First of three inhibit flags in each group, followed by mic-on-hook and external
        /// control. Each flag has its own field, so any combination of the three can be stored in
        /// one record.
        /// </summary>
        public dsdbm_enable_t DSDBM_PTTINHIBITED_BY_EMERGENCY_1
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTINHIBITED_BY_EMERGENCY_1.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTINHIBITED_BY_EMERGENCY_1.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_1
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_1.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_1.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_1
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_1.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_1.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Written as (int)value like the other flags, so the stored number is the underlying
        /// integer of the chosen dsdbm_enable_t member.
        /// </summary>
        public dsdbm_enable_t DSDBM_PTTSTATE_IS_REFLECTED_1
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTSTATE_IS_REFLECTED_1.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTSTATE_IS_REFLECTED_1.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_1
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_1.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_1.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Transmission type has its own pscvtr_ enum. A stored number outside its members reads
        /// back as that bare number cast to the enum.
        /// </summary>
        public pscvtr_pttTxType_t DSDBM_PTTTRANSMISSION_TYPE_1
        {
            get
            {
                return (pscvtr_pttTxType_t)Parent.DSDBM_PTTTRANSMISSION_TYPE_1.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTTRANSMISSION_TYPE_1.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Priority follows the same pattern of casting in and out, using pscvtr_pttPriority_t.
        /// </summary>
        public pscvtr_pttPriority_t DSDBM_PTTPRIORITY_1
        {
            get
            {
                return (pscvtr_pttPriority_t)Parent.DSDBM_PTTPRIORITY_1.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTPRIORITY_1.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// The only property typed with a cpcmac_ enum. The microphone identity is still stored as
        /// an integer in its own field, the same way as the pscvtr_ settings.
        /// </summary>
        public cpcmac_micIdentity_t DSDBM_MIC_SELECT_1
        {
            get
            {
                return (cpcmac_micIdentity_t)Parent.DSDBM_MIC_SELECT_1.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_MIC_SELECT_1.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// One of the four plain int properties in this class. Its name ends in the group number
        /// without an underscore, as does DSDBM_MPT_SINGLE_PRESS_PTT_CALL1 below, and callers must
        /// use the names exactly as spelled.
        /// </summary>
        public int DSDBM_PTT_IMPOLITE_ON_2_CLICKS1
        {
            get
            {
                // No cast here: the accessor's integer result is returned as it is, unlike the
                // enum-typed properties around it.
                return Parent.DSDBM_PTT_IMPOLITE_ON_2_CLICKS1.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                // Any int is handed to the field unchanged. This property applies no range check,
                // so negative numbers and zero are passed through too.
                Parent.DSDBM_PTT_IMPOLITE_ON_2_CLICKS1.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Last setting of group 1, a dsdbm_enable_t flag. The next property starts group 2.
        /// </summary>
        public dsdbm_enable_t DSDBM_MPT_SINGLE_PRESS_PTT_CALL1
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Group 2 begins and repeats group 1 property for property; only the suffix changes.
        /// DSDBM_PTTMONITOR_2 reads and writes the parent's DSDBM_PTTMONITOR_2 field, never the _1
        /// field, so the groups hold independent values within the same record.
        /// </summary>
        public pscvtr_pttMonitorActivationMode_t DSDBM_PTTMONITOR_2
        {
            get
            {
                return (pscvtr_pttMonitorActivationMode_t)Parent.DSDBM_PTTMONITOR_2.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTMONITOR_2.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_DEKEY_AFTER_PTTMONITOR_2
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_DEKEY_AFTER_PTTMONITOR_2.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_DEKEY_AFTER_PTTMONITOR_2.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_PTTPRESS_CALL_SETUP_2
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTPRESS_CALL_SETUP_2.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTPRESS_CALL_SETUP_2.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// The group 2 counterpart of DSDBM_DEKEY_AFTER_PTTCALL_SETUP_1, with the same enum type.
        /// The values in the two groups are stored independently.
        /// </summary>
        public pscvtr_pttCallSetupDeKeyOption_t DSDBM_DEKEY_AFTER_PTTCALL_SETUP_2
        {
            get
            {
                return (pscvtr_pttCallSetupDeKeyOption_t)Parent.DSDBM_DEKEY_AFTER_PTTCALL_SETUP_2.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_DEKEY_AFTER_PTTCALL_SETUP_2.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Group 2's three inhibit flags mirror those of group 1 and use fields separate from them.
        /// </summary>
        public dsdbm_enable_t DSDBM_PTTINHIBITED_BY_EMERGENCY_2
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTINHIBITED_BY_EMERGENCY_2.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTINHIBITED_BY_EMERGENCY_2.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_2
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_2.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_2.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_2
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_2.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_2.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_PTTSTATE_IS_REFLECTED_2
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTSTATE_IS_REFLECTED_2.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTSTATE_IS_REFLECTED_2.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_2
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_2.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_2.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public pscvtr_pttTxType_t DSDBM_PTTTRANSMISSION_TYPE_2
        {
            get
            {
                return (pscvtr_pttTxType_t)Parent.DSDBM_PTTTRANSMISSION_TYPE_2.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTTRANSMISSION_TYPE_2.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public pscvtr_pttPriority_t DSDBM_PTTPRIORITY_2
        {
            get
            {
                return (pscvtr_pttPriority_t)Parent.DSDBM_PTTPRIORITY_2.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTPRIORITY_2.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Microphone selection for group 2, using the same cpcmac_micIdentity_t cast as group 1
        /// but against the _2 field.
        /// </summary>
        public cpcmac_micIdentity_t DSDBM_MIC_SELECT_2
        {
            get
            {
                return (cpcmac_micIdentity_t)Parent.DSDBM_MIC_SELECT_2.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_MIC_SELECT_2.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Plain int for group 2. As with its group 1 counterpart, the value passes through with no
        /// cast and no range check.
        /// </summary>
        public int DSDBM_PTT_IMPOLITE_ON_2_CLICKS2
        {
            get
            {
                return Parent.DSDBM_PTT_IMPOLITE_ON_2_CLICKS2.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTT_IMPOLITE_ON_2_CLICKS2.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public dsdbm_enable_t DSDBM_MPT_SINGLE_PRESS_PTT_CALL2
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_MPT_SINGLE_PRESS_PTT_CALL2.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_MPT_SINGLE_PRESS_PTT_CALL2.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Group 3 begins, again with the same fourteen settings in the same order. When a group is
        /// copied, every Parent field reference in both the getter and the setter needs the new
        /// suffix. A getter and setter that name different fields still compile, and values would
        /// then be written to one field but read from another.
        /// </summary>
        public pscvtr_pttMonitorActivationMode_t DSDBM_PTTMONITOR_3
        {
            get
            {
                return (pscvtr_pttMonitorActivationMode_t)Parent.DSDBM_PTTMONITOR_3.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTMONITOR_3.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_DEKEY_AFTER_PTTMONITOR_3
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_DEKEY_AFTER_PTTMONITOR_3.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_DEKEY_AFTER_PTTMONITOR_3.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_PTTPRESS_CALL_SETUP_3
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTPRESS_CALL_SETUP_3.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTPRESS_CALL_SETUP_3.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// The group 3 counterpart of the de-key option; it uses the same
        /// pscvtr_pttCallSetupDeKeyOption_t cast as groups 1 and 2.
        /// </summary>
        public pscvtr_pttCallSetupDeKeyOption_t DSDBM_DEKEY_AFTER_PTTCALL_SETUP_3
        {
            get
            {
                return (pscvtr_pttCallSetupDeKeyOption_t)Parent.DSDBM_DEKEY_AFTER_PTTCALL_SETUP_3.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_DEKEY_AFTER_PTTCALL_SETUP_3.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// The group 3 inhibit flags start here; each of the three still has its own _3 field.
        /// </summary>
        public dsdbm_enable_t DSDBM_PTTINHIBITED_BY_EMERGENCY_3
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTINHIBITED_BY_EMERGENCY_3.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTINHIBITED_BY_EMERGENCY_3.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_3
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_3.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_3.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_3
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_3.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_3.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// A group 3 flag; reading it right after a set goes back to the parent field rather than
        /// to any copy held in this row.
        /// </summary>
        public dsdbm_enable_t DSDBM_PTTSTATE_IS_REFLECTED_3
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTSTATE_IS_REFLECTED_3.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTSTATE_IS_REFLECTED_3.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_3
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_3.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_3.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public pscvtr_pttTxType_t DSDBM_PTTTRANSMISSION_TYPE_3
        {
            get
            {
                return (pscvtr_pttTxType_t)Parent.DSDBM_PTTTRANSMISSION_TYPE_3.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTTRANSMISSION_TYPE_3.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Group 3 priority, stored as the enum's integer in the _3 field.
        /// </summary>
        public pscvtr_pttPriority_t DSDBM_PTTPRIORITY_3
        {
            get
            {
                return (pscvtr_pttPriority_t)Parent.DSDBM_PTTPRIORITY_3.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTPRIORITY_3.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public cpcmac_micIdentity_t DSDBM_MIC_SELECT_3
        {
            get
            {
                return (cpcmac_micIdentity_t)Parent.DSDBM_MIC_SELECT_3.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_MIC_SELECT_3.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Plain int for group 3, returned and stored without a cast, like the other three int
        /// properties in this class.
        /// </summary>
        public int DSDBM_PTT_IMPOLITE_ON_2_CLICKS3
        {
            get
            {
                return Parent.DSDBM_PTT_IMPOLITE_ON_2_CLICKS3.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTT_IMPOLITE_ON_2_CLICKS3.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public dsdbm_enable_t DSDBM_MPT_SINGLE_PRESS_PTT_CALL3
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_MPT_SINGLE_PRESS_PTT_CALL3.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_MPT_SINGLE_PRESS_PTT_CALL3.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Group 4, the last; the class defines nothing beyond these four groups. A fifth group
        /// would need both new properties here and matching fields on DSDBM_PTT, or the references
        /// to Parent would not compile.
        /// </summary>
        public pscvtr_pttMonitorActivationMode_t DSDBM_PTTMONITOR_4
        {
            get
            {
                return (pscvtr_pttMonitorActivationMode_t)Parent.DSDBM_PTTMONITOR_4.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTMONITOR_4.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_DEKEY_AFTER_PTTMONITOR_4
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_DEKEY_AFTER_PTTMONITOR_4.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_DEKEY_AFTER_PTTMONITOR_4.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_PTTPRESS_CALL_SETUP_4
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTPRESS_CALL_SETUP_4.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTPRESS_CALL_SETUP_4.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// The group 4 de-key option, read and written through the same enum cast as the other
        /// three groups.
        /// </summary>
        public pscvtr_pttCallSetupDeKeyOption_t DSDBM_DEKEY_AFTER_PTTCALL_SETUP_4
        {
            get
            {
                return (pscvtr_pttCallSetupDeKeyOption_t)Parent.DSDBM_DEKEY_AFTER_PTTCALL_SETUP_4.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_DEKEY_AFTER_PTTCALL_SETUP_4.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_PTTINHIBITED_BY_EMERGENCY_4
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTINHIBITED_BY_EMERGENCY_4.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTINHIBITED_BY_EMERGENCY_4.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_4
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_4.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_4.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// The group 4 external-control inhibit flag, independent of the emergency and mic-on-hook
        /// flags beside it.
        /// </summary>
        public dsdbm_enable_t DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_4
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_4.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_4.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_PTTSTATE_IS_REFLECTED_4
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTSTATE_IS_REFLECTED_4.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTSTATE_IS_REFLECTED_4.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_4
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_4.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_4.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Group 4 transmission type. An undefined stored number comes back cast to the enum
        /// without error, as in the other groups.
        /// </summary>
        public pscvtr_pttTxType_t DSDBM_PTTTRANSMISSION_TYPE_4
        {
            get
            {
                return (pscvtr_pttTxType_t)Parent.DSDBM_PTTTRANSMISSION_TYPE_4.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTTRANSMISSION_TYPE_4.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public pscvtr_pttPriority_t DSDBM_PTTPRIORITY_4
        {
            get
            {
                return (pscvtr_pttPriority_t)Parent.DSDBM_PTTPRIORITY_4.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTTPRIORITY_4.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Group 4 microphone selection, stored as the integer value of the cpcmac_micIdentity_t
        /// member.
        /// </summary>
        public cpcmac_micIdentity_t DSDBM_MIC_SELECT_4
        {
            get
            {
                return (cpcmac_micIdentity_t)Parent.DSDBM_MIC_SELECT_4.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_MIC_SELECT_4.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// The group 4 plain int, with no cast in either direction.
        /// </summary>
        public int DSDBM_PTT_IMPOLITE_ON_2_CLICKS4
        {
            get
            {
                return Parent.DSDBM_PTT_IMPOLITE_ON_2_CLICKS4.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PTT_IMPOLITE_ON_2_CLICKS4.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Final property of the class. Like every member before it, it reads and writes only its
        /// own field, and only at this row's RecordNumber, leaving other records untouched.
        /// </summary>
        public dsdbm_enable_t DSDBM_MPT_SINGLE_PRESS_PTT_CALL4
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_MPT_SINGLE_PRESS_PTT_CALL4.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_MPT_SINGLE_PRESS_PTT_CALL4.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }
    }
}
