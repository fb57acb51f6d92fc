namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum indicating the status of an in-app purchase.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// Represents a failure/error in completing the transaction.
        /// </summary>
        Failure,

        /// <summary>
        /// Represents a successful in-app purchase.
        /// </summary>
        Success,

        /// <summary>
        /// Represents a cancelled transaction.
        /// </summary>
        Cancelled,

        /// <summary>
        /// Represents an invalid product.
        /// </summary>
        InvalidProduct
    }
}
