/*
 * Maps one schema item of audio settings onto named database fields and gives typed row access to
 * them. The item's constructor resolves each field once by name from the partition. A row then
 * routes every property get and set through its parent's field handles, using its own
 * RecordNumber, so the values stay in the parent's fields. Enum-typed settings are stored as
 * integers and cast on each access.
 */
using System;

using Types;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_AUDIO_INFO : DataSchemaItem<DSDBM_AUDIO_INFORow>
	{
		public readonly IDbField	DSDBM_AUDIO_SCRAMBLER_INVERSION_FREQ;
		public readonly IDbField	DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL;
		public readonly IDbField	DSDBM_INTERNAL_OPTIONS_CONTROLS_ADJUSTABLE_PA;
		public readonly IDbField	DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE;
		public readonly IDbField	DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL;

		/// <summary>
		/// Passes 44 and the partition to the base item. C# runs the base constructor before this
		/// body, so each field is bound after the base is built; the fields are readonly, so these
		/// are their only assignments.
		/// </summary>
		public DSDBM_AUDIO_INFO(IDbPartition partition)
			: base(44, partition)
		{	
			// This lookup string differs from the member name, so renaming the member leaves the
			// lookup on this string unchanged.
			DSDBM_AUDIO_SCRAMBLER_INVERSION_FREQ = GetField("ScramblerFrequency");
			DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL = GetField("DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL");
			DSDBM_INTERNAL_OPTIONS_CONTROLS_ADJUSTABLE_PA = GetField("DSDBM_INTERNAL_OPTIONS_CONTROLS_ADJUSTABLE_PA");
			DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE = GetField("DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE");
			DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL = GetField("DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL");
		}
	}

	public class DSDBM_AUDIO_INFORow : Row<DSDBM_AUDIO_INFO>
	{
		/// <summary>
		/// The getter returns the field value for this row's RecordNumber as an Int32, and the
		/// setter writes to the same record through the parent's handle.
		/// </summary>
		public Int32 DSDBM_AUDIO_SCRAMBLER_INVERSION_FREQ
		{
			get { return Parent.DSDBM_AUDIO_SCRAMBLER_INVERSION_FREQ.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_AUDIO_SCRAMBLER_INVERSION_FREQ.ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The cast to dsdbm_enable_t accepts any stored integer, including one with no named enum
		/// member; the setter stores the enum's integer value.
		/// </summary>
		public dsdbm_enable_t DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL.ValueLongUnsafe(RecordNumber, (int)value); }
		}

		public dsdbm_enable_t DSDBM_INTERNAL_OPTIONS_CONTROLS_ADJUSTABLE_PA
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_INTERNAL_OPTIONS_CONTROLS_ADJUSTABLE_PA.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_INTERNAL_OPTIONS_CONTROLS_ADJUSTABLE_PA.ValueLongUnsafe(RecordNumber, (int)value); }
		}

		public Int32 DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE
		{
			get { return Parent.DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE.ValueLongUnsafe(RecordNumber, value); }
		}

		public dsdbm_enable_t DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL.ValueLongUnsafe(RecordNumber, (int)value); }
		}
	}
}
