/*
 * Runs the managed Yse wrappers in turn and prints what each reports. It covers vector arithmetic
 * on Pos, the playback state and settings of a sound loaded from the file named by the first
 * argument, and a reverb set up through chained setters. It ends with a two-object patcher joined
 * by one connection. Each native-backed object sits in a using block, so it is disposed before the
 * next section starts.
 */
using System;
using Yse;

// Runs each part of the bindings once and prints what it reports. The argument names a sound file.
class Program {
  static void Main(string[] args) {
    using (Pos a = new Pos(1, 2, 2))
    using (Pos b = new Pos(0.5f)) {
      Console.WriteLine("a = " + a.asText() + ", length " + a.length());
      // The arithmetic changes a in place: 1 2 2 (length 3) doubled is 2 4 4, and adding b's 0.5
      // to each component gives 2.5 4.5 4.5, which the next comparison checks.
      a.MulAssign(2f).AddAssign(b);
      Console.WriteLine("a * 2 + b = " + a.asText() + ", length " + a.length());
      Console.WriteLine("a equals (2.5 4.5 4.5): " + a.IsEqual(new Pos(2.5f, 4.5f, 4.5f)));
    }

    using (sound s = new sound()) {
      // Needs at least one argument; with none, reading args[0] throws IndexOutOfRangeException
      // before anything plays.
      s.create(args[0]);
      Console.WriteLine("sound " + args[0] + ": valid " + s.isValid() + ", " + s.length() + " frames");
      s.play();
      Console.WriteLine("play: playing " + s.isPlaying());
      s.pause();
      Console.WriteLine("pause: paused " + s.isPaused());
      s.stop();
      Console.WriteLine("stop: stopped " + s.isStopped());
      s.volume(0.8f);
      s.speed(1.5f);
      Console.WriteLine("volume " + s.volume() + ", speed " + s.speed());
    }

    using (reverb r = new reverb())
    using (Pos p = new Pos(5, 0, 5)) {
      r.create();
      r.setPosition(p).setSize(20).setPreset(REVERB_PRESET.REVERB_HALL).setDamping(0.6f);
      Console.WriteLine("reverb at " + r.getPosition().asText() + ", size " + r.getSize() + ", room size "
        + r.getRoomSize() + ", damping " + r.getDamping() + ", dry " + r.getDry() + ", wet " + r.getWet());
    }

    // Nested usings dispose in reverse order, so both handles are released before the patcher that
    // owns their objects.
    using (patcher p = new patcher())
    using (pHandle number = new pHandle(p.CreateObject("float")))
    using (pHandle osc = new pHandle(p.CreateObject("~sine"))) {
      p.Connect(number, 0, osc, 0);
      number.SetFloatData(0, 440f);
      foreach (pHandle h in new[] { number, osc }) {
        Console.WriteLine("object " + h.GetID() + " " + h.GetName() + ": " + h.GetInputs() + " inlets, outlet "
          + h.OutputDataType(0) + ", value '" + h.GetGuiValue() + "', " + h.GetConnections(0) + " connections");
      }
      Console.WriteLine("connection: object " + number.GetConnectionTarget(0, 0) + " inlet " + number.GetConnectionTargetInlet(0, 0));
    }
  }
}
