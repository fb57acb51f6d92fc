namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Interface for a custom purchase processor. This interface should be implemented by the
    /// object responsible for handling completed purchases that are encapsulated in a
    /// <see cref="ICustomInAppPurchase"/> object.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        /// Processes a completed <see cref="ICustomInAppPurchase"/>.
        /// </summary>
        /// <param name="purchase">the object encapsulating purchase information</param>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
