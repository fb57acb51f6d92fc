namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Interface for a default purchase processor. This interface should be implemented by the
    /// object responsible for handling completed purchases that are encapsulated in a
    /// <see cref="IInAppPurchaseResult"/> object. The class implementing this interface will need to
    /// include a public key and some implementation of purchase verification that is outside of the
    /// scope of the Google Mobile Ads SDK.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// <summary>
        /// Processes a completed <see cref="IInAppPurchaseResult"/>.
        /// </summary>
        /// <param name="result">the object encapsulating purchase information</param>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// Determines whether the product is a valid purchase for this application.
        /// </summary>
        /// <returns><c>true</c> if this is a valid purchase; otherwise, <c>false</c>.</returns>
        /// <param name="sku">the sku of which to check validity</param>
        bool IsValidPurchase(string sku);

        /// <summary>
        /// Gets the third party public key to validate purchases.
        /// </summary>
        /// <value>The third party public key.</value>
        string AndroidPublicKey { get; }
    }
}
