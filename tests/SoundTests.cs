/*
 * Loads a WAV file copied beside the test binaries and walks a sound through its play states,
 * position, speed, volume and doppler settings. It also checks that missing files leave the sound
 * invalid and null references throw.
 */
using System;
using System.IO;
using Xunit;
using Yse;

public class SoundTests {
  static readonly string wav = Path.Combine(AppContext.BaseDirectory, "sound.wav");

  [Fact]
  public void CreatesFromAFilePlaysAndKeepsItsProperties() {
    using (sound s = new sound())
    using (Pos p = new Pos(1, 2, 3)) {
      // File name, null second argument, then true, 0.5 and true; the asserts show that looping,
      // streaming and a volume of 0.5 result.
      s.create(wav, null, true, 0.5f, true);
      Assert.True(s.isValid() && s.isReady());
      Assert.Equal(300u, s.length());
      Assert.True(s.looping() && s.isStreaming());
      Assert.Equal(0.5f, s.volume());

      Assert.True(s.isStopped());
      s.play();
      Assert.True(s.isPlaying());
      s.pause();
      Assert.True(s.isPaused());
      s.toggle();
      Assert.True(s.isPlaying());
      s.toggle();
      Assert.True(s.isPaused());
      s.time(120);
      // Restart both plays and resets time to 0, even after seeking to 120.
      s.restart();
      Assert.True(s.isPlaying());
      Assert.Equal(0f, s.time());
      s.time(80);
      // Stop resets time to 0 as well.
      s.stop();
      Assert.True(s.isStopped());
      Assert.Equal(0f, s.time());

      s.pos(p);
      // Zeroing p afterwards does not change the sound's position, as the next assertion checks.
      p.zero();
      Assert.Equal("1 2 3", s.pos().asText());
      s.speed(2);
      s.volume(0.25f, 100);
      s.doppler(true);
      Assert.Equal(2f, s.speed());
      Assert.Equal(0.25f, s.volume());
      Assert.True(s.doppler());
      Assert.Null(s.getDSP());
      s.moveTo(new channel());
    }
  }

  [Fact]
  public void MissingFilesAndNullReferencesFail() {
    using (sound s = new sound()) {
      // Creating from a missing file does not throw; only isValid shows the failure.
      s.create(Path.Combine(AppContext.BaseDirectory, "missing.wav"));
      Assert.False(s.isValid());
      Assert.Throws<ArgumentNullException>(() => s.moveTo(null));
      Assert.Throws<ArgumentNullException>(() => s.pos(null));
      Assert.Throws<ArgumentNullException>(() => s.create((patcher)null));
      Assert.False(s.isValid());
    }
  }
}
