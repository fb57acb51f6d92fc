namespace GoogleMobileAds.Api
{
    /// <summary>
    /// This is used to set where a banner ad is placed on a screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Indicates that the banner ad should appear at the top of the screen spanning the full
        /// width of the screen.
        /// </summary>
        Top = 0,

        /// <summary>
        /// Indicates that the banner ad should appear at the bottom of the screen spanning the full
        /// width of the screen.
        /// </summary>
        Bottom,

        /// <summary>
        /// Indicates that the banner ad should appear at the top of the screen and to the left of
        /// the top center of the screen. This value is only applicable to Android as iOS does not
        /// currently support horizontal placement.
        /// </summary>
        TopLeft,

        /// <summary>
        /// Indicates that the banner ad should appear at the top of the screen and to the right of
        /// the top center of the screen. This value is only applicable to Android as iOS does not
        /// currently support horizontal placement.
        /// </summary>
        TopRight,

        /// <summary>
        /// Indicates that the banner ad should appear at the bottom of the screen and to the left of
        /// the bottom center of the screen. This value is only applicable to Android as iOS does not
        /// currently support horizontal placement.
        /// </summary>
        BottomLeft,

        /// <summary>
        /// Indicates that the banner ad should appear at the bottom of the screen and to the right of
        /// the bottom center of the screen. This value is only applicable to Android as iOS does not
        /// currently support horizontal placement.
        /// </summary>
        BottomRight
    }
}
