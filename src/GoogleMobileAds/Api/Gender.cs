namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Used to specify a user’s gender for demographic targeting of ads.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// The unknown.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// The gender is male.
        /// </summary>
        Male = 1,

        /// <summary>
        /// The gender is female.
        /// </summary>
        Female = 2
    }
}
