public static class GameConstants
{
  public enum Flags
  {
    USA,
    Brazil,
    Italy,
    Japan,
    Poland,
    Serbia
  }

  /// <summary>
  /// Each flag's sprite is named after it.
  /// </summary>
  public static void SetFlag(UISprite sprite, Flags flag)
  {
    UITools.ChangeSprite(sprite, flag.ToString());
  }
}
