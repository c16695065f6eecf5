namespace Garteno.DataSchema.Head
{
  public class DSDBM_SPECSRow : Row <DSDBM_SPECS>
  {
    /// <summary>
    /// Table: DSDBM_SPECS  
    /// Column: DSDBM_SPECS_CONTROL_HEAD_SERIAL_NUMBER  <br/>
    /// Description: Serial Number of the control head that this Control Head Specification entry relates to
    /// </summary>
    public double DSDBM_SPECS_CONTROL_HEAD_SERIAL_NUMBER
    {
      get
      {
    		return Parent.DSDBM_SPECS_CONTROL_HEAD_SERIAL_NUMBER.get_ValueDoubleUnsafe(RecordNumber);
      }
      set
      {
    		Parent.DSDBM_SPECS_CONTROL_HEAD_SERIAL_NUMBER.set_ValueDoubleUnsafe(RecordNumber, value);
      }
    }

    /// <summary>
    /// Table: DSDBM_SPECS  
    /// Column: DSDBM_SPECS_RESET_ON_ERROR  <br/>
    /// Description: Reset Control Head on Error (Omega & Falcon)
    /// </summary>
    public dsdbm_enable_t DSDBM_SPECS_RESET_ON_ERROR
    {
      get
      {
    		return (dsdbm_enable_t)Parent.DSDBM_SPECS_RESET_ON_ERROR.get_ValueLongUnsafe(RecordNumber);
      }
      set
      {
    		Parent.DSDBM_SPECS_RESET_ON_ERROR.set_ValueLongUnsafe(RecordNumber, (int)value);
      }
    }

    /// <summary>
    /// Table: DSDBM_SPECS  
    /// Column: DSDBM_SPECS_MINIMUM_VOLUME_LEVEL  <br/>
    /// Description: Delta C only
    /// </summary>
    public int DSDBM_SPECS_MINIMUM_VOLUME_LEVEL
    {
      get
      {
    		return Parent.DSDBM_SPECS_MINIMUM_VOLUME_LEVEL.get_ValueLongUnsafe(RecordNumber);
      }
      set
      {
    		Parent.DSDBM_SPECS_MINIMUM_VOLUME_LEVEL.set_ValueLongUnsafe(RecordNumber, value);
      }
    }

    /// <summary>
    /// Table: DSDBM_SPECS  
    /// Column: DSDBM_SPECS_POWER_ON_MODE  <br/>
    /// Description: Power-on Mode (Omega; Falcon 2.15)
    /// </summary>
    public uicm_powerUpOption_t DSDBM_SPECS_POWER_ON_MODE
    {
      get
      {
    		return (uicm_powerUpOption_t)Parent.DSDBM_SPECS_POWER_ON_MODE.get_ValueLongUnsafe(RecordNumber);
      }
      set
      {
    		Parent.DSDBM_SPECS_POWER_ON_MODE.set_ValueLongUnsafe(RecordNumber, (int)value);
      }
    }

    /// <summary>
    /// Table: DSDBM_SPECS  
    /// Column: DSDBM_SPECS_T2000_MIC  <br/>
    /// Description: Routing of Receive Audio to Secondary Mic for T2000 (Falcon)
    /// </summary>
    public dsdbm_enable_t DSDBM_SPECS_T2000_MIC
    {
      get
      {
    		return (dsdbm_enable_t)Parent.DSDBM_SPECS_T2000_MIC.get_ValueLongUnsafe(RecordNumber);
      }
      set
      {
    		Parent.DSDBM_SPECS_T2000_MIC.set_ValueLongUnsafe(RecordNumber, (int)value);
      }
    }

    /// <summary>
    /// Table: DSDBM_SPECS  
    /// Column: DSDBM_SPECS_EMERGENCY_MIC  <br/>
    /// Description: Emergency Microphone Select (Delta B)
    /// </summary>
    public uicmem_emergencyAudioSrc_t DSDBM_SPECS_EMERGENCY_MIC
    {
      get
      {
    		return (uicmem_emergencyAudioSrc_t)Parent.DSDBM_SPECS_EMERGENCY_MIC.get_ValueLongUnsafe(RecordNumber);
      }
      set
      {
    		Parent.DSDBM_SPECS_EMERGENCY_MIC.set_ValueLongUnsafe(RecordNumber, (int)value);
      }
    }

    /// <summary>
    /// Table: DSDBM_SPECS  
    /// Column: DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL  <br/>
    /// Description: Mimimum Volume Level for Tones (Delta A/B/C)
    /// </summary>
    public uicmau_levelPercent_t DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL
    {
      get
      {
    		return (uicmau_levelPercent_t)Parent.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL.get_ValueLongUnsafe(RecordNumber);
      }
      set
      {
    		Parent.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL.set_ValueLongUnsafe(RecordNumber, (int)value);
      }
    }

    /// <summary>
    /// Table: DSDBM_SPECS  
    /// Column: DSDBM_LISTEN_IN_ENABLED  <br/>
    /// Description: Allows Listen-In to be enabled/disabled per Control Head Parameter row
    /// </summary>
    public dsdbm_enable_t DSDBM_LISTEN_IN_ENABLED
    {
      get
      {
    		return (dsdbm_enable_t)Parent.DSDBM_LISTEN_IN_ENABLED.get_ValueLongUnsafe(RecordNumber);
      }
      set
      {
    		Parent.DSDBM_LISTEN_IN_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value);
      }
    }

    /// <summary>
    /// Table: DSDBM_SPECS  
    /// Column: DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED  <br/>
    /// Description: Allows the hookswitch to be forced to mute first ld_info() message.
    /// </summary>
    public dsdbm_enable_t DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED
    {
      get
      {
    		return (dsdbm_enable_t)Parent.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.get_ValueLongUnsafe(RecordNumber);
      }
      set
      {
    		Parent.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value);
      }
    }

    /// <summary>
    /// Table: DSDBM_SPECS  
    /// Column: DSDBM_DISABLE_ON_OFF_BUTTON  <br/>
    /// Description: Disables the front panel on/off button to prevent power off.
    /// </summary>
    public dsdbm_enable_t DSDBM_DISABLE_ON_OFF_BUTTON
    {
      get
      {
    		return (dsdbm_enable_t)Parent.DSDBM_DISABLE_ON_OFF_BUTTON.get_ValueLongUnsafe(RecordNumber);
      }
      set
      {
    		Parent.DSDBM_DISABLE_ON_OFF_BUTTON.set_ValueLongUnsafe(RecordNumber, (int)value);
      }
    }

    /// <summary>
    /// Table: DSDBM_SPECS  
    /// Column: DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL  <br/>
    /// Description: Maximum Volume Level
    /// </summary>
    public int DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL
    {
      get
      {
    		return Parent.DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL.get_ValueLongUnsafe(RecordNumber);
      }
      set
      {
    		Parent.DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL.set_ValueLongUnsafe(RecordNumber, value);
      }
    }

  }
}
