/*
 * Contract for reading a native custom template ad: its template id, text and image bytes by asset
 * key, and its asset names, plus recording clicks and impressions.
 */
namespace GoogleMobileAds.Common
{
    using System.Collections.Generic;

    internal interface ICustomNativeTemplateClient
    {
        string GetTemplateId();

        byte[] GetImageByteArray(string key);

        List<string> GetAvailableAssetNames();

        string GetText(string key);

        void PerformClick(string assetName);

        void RecordImpression();
    }
}
