/*
 * Checks that workflow snapshots and refunds come back equal after a JSON round trip with web
 * defaults.
 */
using System.Text.Json;
using VideoGrabber.Platform.Contracts;
using Xunit;

namespace VideoGrabber.Platform.Contracts.Tests;

public sealed class ContractSerializationTests
{
    private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

    /// <summary>
    /// Serializes and then deserializes with the same options; the null-forgiving operator assumes
    /// the payload never reads back as null.
    /// </summary>
    private static T RoundTrip<T>(T value) => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(value, Web), Web)!;

    [Fact]
    public void SnapshotsAndRefundsSurviveAJsonRoundTrip()
    {
        var now = new DateTimeOffset(2026, 12, 13, 10, 0, 0, TimeSpan.Zero);
        var snapshot = new CloudWorkflowSnapshot(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), CloudWorkflowState.Failed,
            true, 2, now, now.AddDays(1), 7, CloudWorkflowFailure.AsrFailed);
        var amount = new Money(1299, "EUR");
        var payment = new VerifiedPayment("card", "test", "pay-1", Guid.NewGuid(), Guid.NewGuid(), amount, now);
        // The refund reuses the payment's ids and amount and nests the payment itself, so the
        // equality check also covers the nested object after deserializing.
        var refund = new VerifiedRefund("card", "test", "ref-1", "pay-1", payment.PaymentId, payment.AccountId, amount, now)
        {
            OriginalPayment = payment,
        };

        Assert.Equal(snapshot, RoundTrip(snapshot));
        Assert.Equal(refund, RoundTrip(refund));
    }
}
