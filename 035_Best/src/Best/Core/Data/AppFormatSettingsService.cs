using Best.Core.Models;
using Best.Core.Tenancy;
using Best.Controls;
using Microsoft.EntityFrameworkCore;
using System.Collections.Concurrent;
using System.Globalization;

namespace Best.Core.Data
{
    // Loads the date/currency appearance from the single AppFormatSettings row (Id = 1) and applies it.
    // With a current tenant the result is kept per tenant; without one it is applied process-wide.
    public class AppFormatSettingsService
    {
        private readonly IDbContextFactory<CoreDbContext> dbFactory;

        public AppFormatSettingsService(IDbContextFactory<CoreDbContext> dbFactory)
        {
            this.dbFactory = dbFactory;
        }

        // Per-tenant culture and date mask, keyed by tenant code.
        private static readonly ConcurrentDictionary<string, (CultureInfo Culture, char MaskChar)> perTenant =
            new(StringComparer.Ordinal);

        // The values used when there is no current tenant.
        private static char processMask = '_';

        // The culture every configuration is built on before its date separator, date pattern and
        // currency symbol are applied over it. Declared before `processCulture` on purpose: static field
        // initializers run in source order, and `processCulture`'s initializer reads this value.
        public static string BaseCultureName { get; set; } = "en-IN";

        /// <summary>
        /// Built once at type initialization from a default AppFormatSettings, so Culture has a
        /// value before LoadAndApplyAsync or SaveAsync runs; changing BaseCultureName later does
        /// not rebuild it.
        /// </summary>
        private static CultureInfo processCulture = BuildCulture(new AppFormatSettings());

        // The culture dates are formatted with: the current tenant's, else the process-wide one.
        public static CultureInfo Culture
        {
            get => TenantContext.Current is { } t && perTenant.TryGetValue(t.Code, out var e) ? e.Culture : processCulture;
            private set => processCulture = value;
        }

        // The date-entry mask placeholder character. Same per-tenant rule as Culture above.
        public static char DateMaskChar
        {
            get => TenantContext.Current is { } t && perTenant.TryGetValue(t.Code, out var e) ? e.MaskChar : processMask;
            private set => processMask = value;
        }

        public async Task<AppFormatSettings> GetAsync()
        {
            await using CoreDbContext context = await dbFactory.CreateDbContextAsync();
            // FirstAsync throws when the row with Id 1 is missing; nothing creates it here.
            return await context.AppFormatSettings.AsNoTracking().FirstAsync(s => s.Id == 1);
        }

        public async Task SaveAsync(AppFormatSettings updated)
        {
            await using CoreDbContext context = await dbFactory.CreateDbContextAsync();
            AppFormatSettings existing = await context.AppFormatSettings.FirstAsync(s => s.Id == 1);
            existing.DateFormat = updated.DateFormat;
            existing.DateSeparator = updated.DateSeparator;
            existing.DateMaskChar = updated.DateMaskChar;
            existing.CurrencyCode = updated.CurrencyCode;
            existing.CurrencySymbol = updated.CurrencySymbol;
            await context.SaveChangesAsync();
            // Applied only after the save succeeds, so a failed write leaves the in-memory culture
            // unchanged.
            ApplyToProcess(existing);
        }

        public async Task LoadAndApplyAsync() => ApplyToProcess(await GetAsync());

        private static void ApplyToProcess(AppFormatSettings settings)
        {
            if (TenantContext.Current is { } tenant)
            {
                // Store this tenant's culture and mask character under its code.
                CultureInfo taggedCulture = BuildCulture(settings);
                // An empty or null stored mask falls back to '_'; otherwise only its first
                // character is used.
                char taggedMask = string.IsNullOrEmpty(settings.DateMaskChar) ? '_' : settings.DateMaskChar[0];
                perTenant[tenant.Code] = (taggedCulture, taggedMask);
                // Hooked once: DateEntryFormat asks these sources for the current tenant's values; a null
                // result falls back to its process-wide values.
                DateEntryFormat.CultureSource ??= () => TenantContext.Current is { } t && perTenant.TryGetValue(t.Code, out var e) ? e.Culture : null;
                DateEntryFormat.MaskCharSource ??= () => TenantContext.Current is { } t && perTenant.TryGetValue(t.Code, out var e) ? e.MaskChar : null;
                // The tenant path leaves the thread defaults and DateEntryFormat's process-wide
                // values untouched.
                return;
            }
            CultureInfo culture = BuildCulture(settings);
            Culture = culture;
            // The thread defaults are set here so threads and async flows that never set their own
            // culture format with the stored settings too.
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            DateMaskChar = string.IsNullOrEmpty(settings.DateMaskChar) ? '_' : settings.DateMaskChar[0];
            DateEntryFormat.Culture = culture;
            DateEntryFormat.MaskChar = DateMaskChar;
        }

        private static CultureInfo BuildCulture(AppFormatSettings settings)
        {
            // A clone of the base culture with the stored date separator, date pattern and currency
            // symbol applied over it.
            CultureInfo culture = (CultureInfo)CultureInfo.GetCultureInfo(BaseCultureName).Clone();
            culture.DateTimeFormat.DateSeparator = settings.DateSeparator;
            culture.DateTimeFormat.ShortDatePattern = BuildDatePattern(settings.DateFormat);
            // The time pattern is always fixed to 24-hour, whatever the stored settings.
            culture.DateTimeFormat.ShortTimePattern = "HH:mm";
            culture.NumberFormat.CurrencySymbol = settings.CurrencySymbol;
            // Made read-only because the same instance is shared across threads and tenants.
            return CultureInfo.ReadOnly(culture);
        }

        // Groups runs of the same letter into tokens (e.g. "ddMMyyyy" -> "dd", "MM", "yyyy") and joins
        // them with '/'.
        internal static string BuildDatePattern(string rawFormat)
        {
            List<string> tokens = [];
            foreach (char c in rawFormat)
                if (tokens is [.., var last] && last[0] == c)
                    tokens[^1] += c;
                else
                    tokens.Add(c.ToString());
            // Every token boundary gets a separator, so "ddMMyyyy" becomes "dd/MM/yyyy", and an
            // empty format yields an empty pattern.
            return string.Join('/', tokens);   // '/' stands for the culture's date separator
        }
    }
}
