[Priority(200)]
internal static partial class RenderFactory
{
	/// <summary>
	/// The placement and both ports form one fingerprint, which is shared by the manager and the
	/// checker. The description becomes a text-file store, and the code, attributes and placement
	/// configure the checker.
	/// </summary>
	internal static LicenseManager CreateContext(ElementDefinition definition)
	{
		IFingerprintInfo fingerprint = new ServerIdentity(definition.GetPlacement(), definition.GetFirstPort(), definition.GetSecondPort());
		INamedValue namedValue = CreateNamedValue(definition.GetDescription());
		LicenseCheckerBase checker = CreateChecker(definition.GetCode(), definition.GetAttributes(), definition.GetPlacement(), fingerprint);
		return new LicenseManager(fingerprint, namedValue, checker);
	}

	/// <summary>
	/// path is the definition's description; the store also gets a second, resource-defined
	/// argument.
	/// </summary>
	private static INamedValue CreateNamedValue(string path)
	{
		return new TextFileStore(path, ResourceStrings.GetString(-1795006453));
	}

	private static LicenseCheckerBase CreateChecker(string code, ITextStore texts, IRemoteSessionInfo session, IFingerprintInfo fingerprint)
	{
		// Composes the checker from a lease store keyed by code, the AdminCenterFactory result, an
		// RSA signature verifier and the network clock, together with the shared fingerprint, the
		// session and the texts.
		return new LicenseManager2(CreateLeaseStore(code), AdminCenterFactory.Create(), CreateSignatureVerifier(), CreateLeaseValidator(), fingerprint, session, texts);
	}

	private static IResultHandler CreateLeaseStore(string code)
	{
		return new LeaseStore(code, ResourceStrings.GetString(-1795006422));
	}

	private static IStringComparer CreateSignatureVerifier()
	{
		return new RsaSignatureVerifier(ResourceStrings.GetString(-1795006268));
	}

	/// <summary>
	/// The clock of the lease and licence dates: the network time, so turning the local clock back
	/// does not help.
	/// </summary>
	private static IClock CreateLeaseValidator()
	{
		return new NetworkTimeProvider();
	}
}
