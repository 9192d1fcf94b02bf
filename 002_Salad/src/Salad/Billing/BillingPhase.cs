namespace Salad.Billing
{
    /// <summary>
    /// Billing step a result or error belongs to.
    /// </summary>
    public enum BillingPhase { Initialize, CheckUnfulfilled, Purchase, Consume }
}
