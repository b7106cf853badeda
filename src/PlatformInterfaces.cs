namespace VideoGrabber.Platform.Contracts;
/// <summary>Payment checkout, verification and refund boundary.</summary>
public interface IPaymentAdapter{Task<PaymentCheckout> CreateAsync(Guid accountId,PurchaseRequest request,CancellationToken cancellationToken);Task<VerifiedPayment> ReadVerifiedAsync(string providerPaymentId,CancellationToken cancellationToken);Task<string> RefundAsync(RefundRequest request,CancellationToken cancellationToken);}
/// <summary>Broker token verifier for an expected provider and nonce.</summary>
public interface IBrokerTokenValidator{Task<VerifiedIdentity> ValidateAsync(string token,string expectedProvider,string expectedNonce,CancellationToken cancellationToken);}
/// <summary>Account persistence boundary.</summary>
public interface IAccountStore{Task<AccountProfile> ResolveAsync(VerifiedIdentity identity,CancellationToken cancellationToken);Task<AccountProfile> ReadAsync(Guid accountId,CancellationToken cancellationToken);}
/// <summary>Identity that a broker token proved: the provider and its subject.</summary>
public sealed record VerifiedIdentity(string Provider,string Subject);
/// <summary>Account that an identity resolves to.</summary>
public sealed record AccountProfile(Guid AccountId);
