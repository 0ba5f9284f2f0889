namespace Yse {

/// <summary>
/// The type of data a patcher object's outlet sends, as pHandle.OutputDataType reports it.
/// </summary>
public enum OUT_TYPE {
  INVALID,
  BANG,
  INT,
  FLOAT,
  LIST,
  BUFFER
}

}
