/*
 * Immutable records for an amount held in minor currency units and for a purchase request with an
 * optional quote id.
 */
#nullable disable
using System;

namespace VideoGrabber.Platform.Contracts;

public sealed record Money(
    long MinorUnits,
    string Currency);

public sealed record PurchaseRequest(
    string Sku,
    string Provider,
    Guid IdempotencyKey,
    bool Recurring,
    Guid? QuoteId = null);
