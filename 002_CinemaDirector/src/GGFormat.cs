using System;

public static class GGFormat
{
  /// <summary>
  /// A fraction as a whole percent without the sign, e.g. 0.15 gives "15".
  /// </summary>
  public static string FormatPercent(float fraction)
  {
    return ((int)Math.Round(fraction * 100f)).ToString();
  }

  /// <summary>
  /// Zero-padded so that names sort in index order, e.g. 3 gives "003".
  /// </summary>
  public static string IndexName(int index)
  {
    return index.ToString("000");
  }
}
