/*
 * Checks that reverb is invalid until created, that every chained setter reads back, that
 * reflections outside the accepted index are ignored, and that presets change room size and
 * dry/wet.
 */
using System;
using Xunit;
using Yse;

public class ReverbTests {
  [Fact]
  public void ChainedSettersPresetsAndReflectionsReadBack() {
    using (reverb r = new reverb())
    using (Pos p = new Pos(4, 0, 2)) {
      // The no-argument constructor gives an object that is not valid until create.
      Assert.False(r.isValid());
      r.create();
      Assert.True(r.isValid());
      r.setPosition(p).setSize(10).setRollOff(0.5f).setActive(true).setRoomSize(0.6f).setDamping(0.3f)
        .setDryWetBalance(0.7f, 0.2f).setModulation(1.5f, 0.25f).setReflection(2, 40, 0.8f);
      Assert.Equal("4 0 2", r.getPosition().asText());
      Assert.Equal(10f, r.getSize());
      Assert.Equal(0.5f, r.getRollOff());
      Assert.True(r.getActive());
      Assert.Equal(0.6f, r.getRoomSize());
      Assert.Equal(0.3f, r.getDamping());
      Assert.Equal(0.7f, r.getDry());
      Assert.Equal(0.2f, r.getWet());
      Assert.Equal(1.5f, r.getModulationFrequency());
      Assert.Equal(0.25f, r.getModulationWidth());
      Assert.Equal(40, r.getReflectionTime(2));
      Assert.Equal(0.8f, r.getReflectionGain(2));
      // An index never set reads a time of 0.
      Assert.Equal(0, r.getReflectionTime(1));
      r.setReflection(4, 90, 1);
      // Index 4 is not stored, so its time still reads 0.
      Assert.Equal(0, r.getReflectionTime(4));

      float hall = r.setPreset(REVERB_PRESET.REVERB_HALL).getRoomSize();
      Assert.NotEqual(hall, r.setPreset(REVERB_PRESET.REVERB_ROOM).getRoomSize());
      r.setPreset(REVERB_PRESET.REVERB_OFF);
      // The OFF preset leaves the signal fully dry: wet 0, dry 1.
      Assert.Equal(0f, r.getWet());
      Assert.Equal(1f, r.getDry());
    }
  }

  [Fact]
  public void NullPositionThrows() {
    using (reverb r = new reverb(true)) {
      Assert.Throws<ArgumentNullException>(() => r.setPosition(null));
    }
  }
}
