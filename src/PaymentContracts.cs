namespace VideoGrabber.Platform.Contracts;

using System.Text.Json;

/// <summary>Result of creating a provider-hosted checkout/payment for an already-priced line.</summary>
public sealed record PaymentCheckout(Guid PaymentId, string State, Uri RedirectUri, string InvoicePayload);

/// <summary>Bounded reversal request. Idempotency is the immutable local refund-transaction identity.</summary>
public sealed record RefundRequest(Guid PaymentId, Guid IdempotencyKey, string Reason);

/// <summary>Provider-verified payment, as read back from the provider; the refund's counterpart without a refund id.</summary>
public sealed record VerifiedPayment(
    string Provider,
    string Environment,
    string ProviderPaymentId,
    Guid PaymentId,
    Guid AccountId,
    Money Amount,
    DateTimeOffset OccurredAt);

/// <summary>In-memory success proof. Credit is still the downstream caller's authenticated/idempotent responsibility.</summary>
public sealed record VerifiedRefund(
    string Provider,
    string Environment,
    string RefundId,
    string ProviderPaymentId,
    Guid PaymentId,
    Guid AccountId,
    Money Amount,
    DateTimeOffset OccurredAt)
{
    /// <summary>
    /// Not part of the positional constructor, so callers must set it in an object initializer;
    /// otherwise it stays null despite the non-nullable type. It also takes part in record
    /// equality.
    /// </summary>
    public VerifiedPayment OriginalPayment { get; init; } = null!;
}

/// <summary>Minimal projection from which a status-based client/server access grant can be calculated.</summary>
public sealed record PaymentView(Guid PaymentId, string Status, Money Amount, string Sku);
