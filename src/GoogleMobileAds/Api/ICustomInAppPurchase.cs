using System;

namespace GoogleMobileAds.Api
{
    public enum PurchaseResolutionType
    {
        // System/network/other error, Usually results in no action.
        Failure,
        // Action successfully resolved.  Item should be given.
        Success,
        // The user requested not to perform the action.  No item should be given.
        Cancelled,
        // InvalidProduct purchasing request rejected due to failed confirmation
        // i.e. sku <-> skuDetails mismatch
        InvalidProduct
    }

    /// <summary>
    /// A pending purchase identified by ProductId. RecordResolution reports its outcome using one
    /// of the PurchaseResolutionType values.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        String ProductId { get; }
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
