/*
 * Binds each COM class of the card library to an interface C# can instantiate: CoClass lets new
 * Moneris() create MonerisClass and hand it back as Moneris, and the _Event base lets handlers be
 * added on that reference without a cast. Nine gateways share IProcessingGateway and its events,
 * so code written against one of them fits the others.
 */
using System.Runtime.InteropServices;

namespace CreditCardLib
{
	// Coclass interfaces: each carries the Guid of its class's default interface and, where the
	// class has an event source, the _Event interface of its first source.

	[ComImport, Guid("BD313126-C881-4617-83DF-C77DAE70A571"), CoClass(typeof(AuthorizeNetClass))]
	public interface AuthorizeNet : IProcessingGateway, _IGatewayEvents_Event
	{
	}

	/// <summary>
	/// Same Guid as AuthorizeNet and seven other gateways, so a QueryInterface for any of them asks
	/// for the same IID; only the class named by CoClass differs.
	/// </summary>
	[ComImport, Guid("BD313126-C881-4617-83DF-C77DAE70A571"), CoClass(typeof(CardEaseClass))]
	public interface CardEase : IProcessingGateway, _IGatewayEvents_Event
	{
	}

	[ComImport, Guid("BD313126-C881-4617-83DF-C77DAE70A571"), CoClass(typeof(CardiaClass))]
	public interface Cardia : IProcessingGateway, _IGatewayEvents_Event
	{
	}

	[ComImport, Guid("80C447C5-56AE-42D4-8181-5D4157F81A37"), CoClass(typeof(CreditCardClass))]
	public interface CreditCard : ICreditCard4, _ICreditCardEvents_Event
	{
	}

	[ComImport, Guid("BD313126-C881-4617-83DF-C77DAE70A571"), CoClass(typeof(IPaymentClass))]
	public interface IPayment : IProcessingGateway, _IGatewayEvents_Event
	{
	}

	/// <summary>
	/// No _Event base, so no handlers can be added through this interface.
	/// </summary>
	[ComImport, Guid("A24AD156-39FE-4D43-8D65-F82B5384BA6E"), CoClass(typeof(MagneticStripeCardClass))]
	public interface MagneticStripeCard : IMagneticStripeCard
	{
	}

	[ComImport, Guid("BD313126-C881-4617-83DF-C77DAE70A571"), CoClass(typeof(MonerisClass))]
	public interface Moneris : IProcessingGateway, _IGatewayEvents_Event
	{
	}

	/// <summary>
	/// NIT alone among the gateways extends IProcessingGateway5 and carries that interface's own
	/// Guid rather than the shared one.
	/// </summary>
	[ComImport, Guid("75122DC6-79BD-4D09-8CE1-3BBCFFFE7782"), CoClass(typeof(NITClass))]
	public interface NIT : IProcessingGateway5, _IGatewayEvents_Event
	{
	}

	[ComImport, Guid("BD313126-C881-4617-83DF-C77DAE70A571"), CoClass(typeof(PaymentExpressClass))]
	public interface PaymentExpress : IProcessingGateway, _IGatewayEvents_Event
	{
	}

	[ComImport, Guid("BD313126-C881-4617-83DF-C77DAE70A571"), CoClass(typeof(SecurePayClass))]
	public interface SecurePay : IProcessingGateway, _IGatewayEvents_Event
	{
	}

	[ComImport, Guid("BD313126-C881-4617-83DF-C77DAE70A571"), CoClass(typeof(SecureTradingClass))]
	public interface SecureTrading : IProcessingGateway, _IGatewayEvents_Event
	{
	}

	[ComImport, Guid("BD313126-C881-4617-83DF-C77DAE70A571"), CoClass(typeof(VeriSignClass))]
	public interface VeriSign : IProcessingGateway, _IGatewayEvents_Event
	{
	}
}
