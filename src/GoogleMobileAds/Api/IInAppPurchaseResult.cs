namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Object encapsulating information about an in-app purchase made from within an ad for a
    /// non-AdMob controlled product. The default product processor will process these objects.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// Gets the product identifier associated with this purchase.
        /// </summary>
        /// <value>The product identifier for this purchase.</value>
        string ProductId { get; }

        /// <summary>
        /// Completes this instance and records the transaction. Once this method is called, the
        /// <see cref="IInAppPurchaseResult"/> instance is no longer usable as is invalidated.
        /// </summary>
        void FinishPurchase();
    }
}
