/*
 * Checks in-place chained Pos arithmetic, comparison and the zero and set helpers, and that null
 * vector arguments throw without changing the vector.
 */
using System;
using Xunit;
using Yse;

public class PosTests {
  [Fact]
  public void ChainedArithmeticChangesTheVectorInPlace() {
    using (Pos a = new Pos(1, 2, 3))
    using (Pos b = new Pos(3, 4, 0))
    using (Pos c = new Pos()) {
      // Trace: 1 2 3 plus 1 is 2 3 4, times 3 4 0 is 6 12 0, halved is 3 6 0, minus 0 2 0 is 3 4
      // 0.
      Pos r = a.AddAssign(1f).MulAssign(b).DivAssign(2f).SubAssign(new Pos(0, 2, 0));
      Assert.Equal("3 4 0", r.asText());
      Assert.Equal("3 4 0", a.asText());
      Assert.Equal(5f, a.length());
      Assert.True(a.IsEqual(b));
      Assert.False(a.NotEqual(b));
      Assert.True(c.set(3, 4, 1).NotEqual(b));
      Assert.Equal(0f, c.zero().length());
      Assert.Equal(2f, new Pos(2).y);
    }
  }

  [Fact]
  public void NullVectorArgumentsThrow() {
    using (Pos a = new Pos(1, 2, 3)) {
      Assert.Throws<ArgumentNullException>(() => a.AddAssign((Pos)null));
      Assert.Throws<ArgumentNullException>(() => a.IsEqual(null));
      Assert.Throws<ArgumentNullException>(() => new Pos((SWIGTYPE_p_YSE__aPos)null));
      // The failed calls left a unchanged.
      Assert.Equal("1 2 3", a.asText());
    }
  }
}
