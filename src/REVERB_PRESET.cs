namespace Yse {

/// <summary>
/// The presets of reverb.setPreset, in the order of the native enumeration.
/// </summary>
public enum REVERB_PRESET {
  REVERB_OFF,
  REVERB_GENERIC,
  REVERB_ROOM,
  REVERB_HALL,
  REVERB_CAVE
}

}
