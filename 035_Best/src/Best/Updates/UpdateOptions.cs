using Best.Core.Branding;

namespace Best.Updates;

/// <summary>
/// Everything the update check needs to know about this installation. A copy that cannot check — the
/// hosted one, or one with no correct address — is <b>switched off</b> here, and everything that would
/// otherwise ask about updates stays silent.
///
/// The customer code comes from the build stamp, not from appsettings — so a copy cannot end up checking
/// a feed of a different customer simply because a setting was edited. Running the app entirely outside
/// an installed build fakes it with an <c>App:CustomerCode</c> setting; the update folder then takes
/// whatever name the publisher publishes it under, which may be that same fake customer's, and configure
/// the feed address explicitly rather than passing off an update as one for a real customer.
/// </summary>
public sealed class UpdateOptions
{
  /// <summary>The default published update file, per customer. <c>{customer}</c> is replaced; the site can
  /// be renamed or moved, configure <c>Updates:FeedUrl</c> when it has been.</summary>
  public const string DefaultFeedUrl = "https://updates.example/updates/{customer}/update.json";

  /// <summary>The update file's address; null when updates are switched off.</summary>
  public Uri? FeedUri { get; init; }

  /// <summary>Switched off, and why; printed once in the host log and shown nowhere else.</summary>
  public string? DisabledReason { get; init; }

  /// <summary>The customer this copy is built for — its own update folder, verified against the embedded key.</summary>
  public string? CustomerCode { get; init; }

  /// <summary>
  /// Compared against the manifest's Product in UpdateFeed.Verify.
  /// </summary>
  public required string ProductCode { get; init; }
  /// <summary>The update-signing public key, base64 — burned in at build time.</summary>
  public required string PublicKey { get; init; }
  /// <summary>The version this copy is.</summary>
  public required string CurrentVersion { get; init; }

  /// <summary>The customer's update folder — both this copy's and the files it sets aside part-downloaded.</summary>
  public required string UpdatesFolder { get; init; }
  /// <summary>
  /// Both must hold; Resolve always returns exactly one of the two, so in practice a reason means
  /// no address.
  /// </summary>
  public bool Enabled => DisabledReason is null && FeedUri is not null;

  public string AppName { get; init; } = "the app";
  public string TaskPrefix { get; init; } = "App";

  /// <summary>
  /// The first check waits a while after start rather than racing the app's own startup.
  /// </summary>
  public TimeSpan FirstCheckDelay { get; init; } = TimeSpan.FromMinutes(3);
  public TimeSpan CheckEvery { get; init; } = TimeSpan.FromHours(24);
  public TimeSpan FeedTimeout { get; init; } = TimeSpan.FromSeconds(30);

  /// <summary>The longest an installer download may take. The installer is tens of megabytes, but a
  /// whole town's connection is not fibre.</summary>
  public TimeSpan DownloadTimeout { get; init; } = TimeSpan.FromMinutes(60);

  /// <summary>How long before an install that the users are told about it.</summary>
  public TimeSpan NoticeLead { get; init; } = TimeSpan.FromMinutes(2);

  /// <summary>
  /// Works out where — and whether — to check, from the deployment and its settings. Pure: no app state,
  /// no network, no disk, so it is testable.
  ///
  /// A copy that cannot install — a non-Windows host, or a shield whose relaunch is not wired — is
  /// <i>not</i> switched off here.
  /// </summary>
  public static (Uri? FeedUri, string? DisabledReason) Resolve(bool hostedSite, bool? enabledSetting, string? feedTemplate, string customerCode)
  {
    // A hosted site is updated by uploading a new version, never by itself — turning updates on there
    // would have every page load try to replace the files it is being served from.
    if (hostedSite)
      return (null, "Online updates are not used on a hosted web site - it is updated by uploading a new version.");

    // Only an explicit false switches off; an absent setting (null) leaves updates on.
    if (enabledSetting == false)
      return (null, "Online updates are switched off for this installation (setting Updates:Enabled).");

    // A copy built for no customer (a source checkout, a test host): there is nobody's folder to read.
    if (!BrandingOverlay.IsCustomerCode(customerCode))
      return (null, "This installation has no customer code, so there is no update folder for it. Online updates come with customer builds.");

    // The customer code fills in the address, so the copy on a customer's disk checks that customer's
    // folder. Pointing at a specific site is done with Updates:FeedUrl.
    var template = string.IsNullOrWhiteSpace(feedTemplate) ? DefaultFeedUrl : feedTemplate.Trim();
    // Only the customer code is substituted; a template without {customer} points every customer
    // at the same file, and Verify then refuses the ones it is not for.
    var address = template.Replace("{customer}", customerCode, StringComparison.OrdinalIgnoreCase);

    // A bad address is refused here, where one reason can be printed, rather than "enabled" against one
    // that can only ever fail.
    return Uri.TryCreate(address, UriKind.Absolute, out var uri) && uri.Scheme == Uri.UriSchemeHttps
      ? ((Uri?)uri, (string?)null)
      : (null, $"The update address must be an https:// address (Updates:FeedUrl is '{address}').");
  }
}
