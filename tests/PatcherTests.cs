/*
 * Checks patcher objects end to end: IDs, names and parameters, inlet and outlet counts, output
 * types as data arrives, GUI properties, connections, and a sound built from the patcher. A second
 * test checks that null strings and handles throw ArgumentNullException.
 */
using System;
using Xunit;
using Yse;

public class PatcherTests {
  [Fact]
  public void ObjectsReportTheirPinsDataPropertiesAndConnections() {
    using (patcher p = new patcher())
    using (pHandle osc = new pHandle(p.CreateObject("~sine")))
    using (pHandle msg = new pHandle(p.CreateObject("message"))) {
      // IDs follow creation order from 1.
      Assert.Equal(1u, osc.GetID());
      Assert.Equal(2u, msg.GetID());
      osc.SetParams("440");
      Assert.Equal("~sine", osc.Type());
      Assert.Equal("~sine 440", osc.GetName());
      Assert.Equal("message", msg.GetName());
      Assert.Equal(1, osc.GetInputs());
      Assert.Equal(2, msg.GetInputs());
      Assert.Equal(1, msg.GetOutputs());
      Assert.True(osc.IsDSPInput(0));
      Assert.False(msg.IsDSPInput(0));
      Assert.Equal(OUT_TYPE.BUFFER, osc.OutputDataType(0));
      // A message reports INVALID output until data arrives; after a float on inlet 1 it reports
      // FLOAT.
      Assert.Equal(OUT_TYPE.INVALID, msg.OutputDataType(0));

      msg.SetFloatData(1, 2.5f);
      Assert.Equal("2.5", msg.GetGuiValue());
      Assert.Equal(OUT_TYPE.FLOAT, msg.OutputDataType(0));
      msg.SetListData(0, "1 2 3");
      // Int data on inlet 2 leaves the GUI value from the list unchanged.
      msg.SetIntData(2, 7);
      Assert.Equal("1 2 3", msg.GetGuiValue());
      Assert.Equal(OUT_TYPE.LIST, msg.OutputDataType(0));
      Assert.Equal(OUT_TYPE.INVALID, msg.OutputDataType(1));

      msg.SetGuiProperty("color", "red");
      Assert.Equal("red", msg.GetGuiProperty("color"));
      Assert.Equal("", msg.GetGuiProperty("size"));

      p.Connect(msg, 0, osc, 0);
      // The second connect targets inlet 1 of a one-inlet object, and the count stays at 1.
      p.Connect(msg, 0, osc, 1);
      Assert.Equal(1u, msg.GetConnections(0));
      Assert.Equal(1u, msg.GetConnectionTarget(0, 0));
      Assert.Equal(0u, msg.GetConnectionTargetInlet(0, 0));
      // Asking for a connection index past the end reads 0.
      Assert.Equal(0u, msg.GetConnectionTarget(0, 1));

      using (sound s = new sound()) {
        s.create(p);
        Assert.True(s.isValid());
      }
    }
  }

  [Fact]
  public void NullStringsAndHandlesThrow() {
    using (patcher p = new patcher())
    using (pHandle msg = new pHandle(p.CreateObject("message"))) {
      Assert.Throws<ArgumentNullException>(() => msg.SetListData(0, null));
      Assert.Throws<ArgumentNullException>(() => p.Connect(msg, 0, null, 0));
      // The failed Connect left no connection behind.
      Assert.Equal(0u, msg.GetConnections(0));
    }
  }
}
