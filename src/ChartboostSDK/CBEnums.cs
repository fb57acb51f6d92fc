/*
 * Chartboost enums for reasons a click can fail, categories of level data, and status bar
 * handling.
 */
namespace ChartboostSDK
{
  public enum CBClickError
  {
    UriInvalid,
    UriUnrecognized,
    AgeGateFailure,
    Internal,
  }

  public enum CBLevelType
  {
    /// <summary>
    /// Values are numbered explicitly from 1, so none of them is 0.
    /// </summary>
    HIGHEST_LEVEL_REACHED = 1,
    CURRENT_AREA = 2,
    CHARACTER_LEVEL = 3,
    OTHER_SEQUENTIAL = 4,
    OTHER_NONSEQUENTIAL = 5,
  }

  public enum CBStatusBarBehavior
  {
    Ignore,
    RespectButtons,
    Respect
  }
}
