namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Object encapsulating information about a custom in-app purchase made from within a video ad.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// Gets the product identifier for the item which a user purchased.
        /// </summary>
        /// <value>The product identifier for the item which a user purchased.</value>
        string ProductId { get; }

        /// <summary>
        /// Records the consequence of the transaction.
        /// </summary>
        /// <param name="resolution">the result type of the purchase</param>
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
