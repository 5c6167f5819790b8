/*
 * Holds the app's persistent settings in config.json under the roaming application data folder.
 * Load deserializes the file, resets or clamps out-of-range values and applies versioned
 * migrations before returning. Save writes through a temp file that then replaces the original.
 * Two secrets are stored only as DPAPI-protected Base64; JsonIgnore'd wrapper properties encrypt
 * on set and decrypt on get for the current Windows user. EffectiveBrowserArguments derives one
 * WebView2 command line from fixed flags, the user's extra flags and a local-network exception
 * based on SocialServer.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace FaceitHub;

/// <summary>config.json — uygulamanın kalıcı ayarları.</summary>
public sealed class AppConfig
{
    public string StartUrl { get; set; } = "https://www.faceit.com/";
    public bool AutoStartTs3 { get; set; } = true;
    public bool CloseTs3OnExit { get; set; } = true;
    public bool LowMemoryWhenMinimized { get; set; } = true;
    public bool Ts3PanelVisible { get; set; } = true;
    public int Ts3PanelWidth { get; set; } = 400;
    public string? Ts3Path { get; set; }

    /// <summary>Kullanıcının ek WebView2 başlangıç bayrakları.</summary>
    public string BrowserArguments { get; set; } = "";

    // WebView2 başlangıç bayrakları. EffectiveBrowserArguments: taban bayraklara
    // kullanıcının eklentileri ve (sosyal sunucu yerel ağdaysa) LNA denetiminin kapatılması eklenir.
    private static readonly string[] DisabledFeatures =
    [
        // SmartScreen
        "msSmartScreenProtection",
        // Edge'e özgü alışveriş asistanı ve çevrimiçi arayüz parçaları
        "msEdgeShoppingAssistant", "msWebOOUI", "msPdfOOUI",
        // Arka plan işlem ve veri trafiği:
        "SpareRendererForSitePerProcess",
        "BackForwardCache",
        "MediaRouter", "OptimizationHints", "Translate",
        "AutofillServerCommunication", "Prefetch", "PreconnectToSearch"
    ];
    private static readonly JsonSerializerOptions Json = new() { WriteIndented = true };

    /// <summary>Eski varsayılan BrowserArguments değeri; yüklenirken boşaltılır.</summary>
    private const string OldDefaultArgs = "--disable-features=msSmartScreenProtection,msEdgeShoppingAssistant,msWebOOUI,msPdfOOUI --disable-background-networking --disable-component-update --disable-sync";
    /// <summary>Taban bayraklar: arka plan ağı kapalı, süreç sayısı sınırlı, disk önbelleği 64 MB.</summary>
    private const string BaseArgs = "--disable-background-networking --disable-component-update --disable-sync --disable-domain-reliability --no-pings --disable-breakpad --no-first-run --renderer-process-limit=4 --disk-cache-size=67108864 --media-cache-size=33554432";

    /// <summary>Adres geri döngü, .local ya da özel ağ (10/8, 172.16/12, 192.168/16) üzerindeyse true;
    /// bu durumda LocalNetworkAccessChecks kapatılır.</summary>
    private static bool IsLocalServer(string url)
    {
        // A relative or malformed address counts as not local, so LocalNetworkAccessChecks stays
        // enabled.
        if (!Uri.TryCreate(url, UriKind.Absolute, out var u)) return false;
        if (u.IsLoopback || u.Host.EndsWith(".local", StringComparison.OrdinalIgnoreCase)) return true;
        return System.Net.IPAddress.TryParse(u.Host, out var ip) && ip.GetAddressBytes() is [var a, var b, ..]
            && (a == 10 || (a == 172 && b is >= 16 and <= 31) || (a == 192 && b == 168));
    }

    [JsonIgnore]
    public string EffectiveBrowserArguments
    {
        get
        {
            // A new list on every call, so the static array is never modified.
            var features = new List<string>(DisabledFeatures);
            if (IsLocalServer(SocialServer)) features.Add("LocalNetworkAccessChecks");

            // BrowserArguments içindeki --disable-features değerleri tek bir bayrakta birleştirilir.
            var extra = new List<string>();
            // A null BrowserArguments is treated as empty and yields no extra flags.
            foreach (var arg in (BrowserArguments ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                if (arg.StartsWith("--disable-features=", StringComparison.OrdinalIgnoreCase))
                    features.AddRange(arg["--disable-features=".Length..].Split(',', StringSplitOptions.RemoveEmptyEntries));
                else extra.Add(arg);
            }
            // Distinct drops repeats, so a user flag --disable-features=Translate,Foo adds only
            // Foo. Trim removes the trailing space left when there are no extra arguments.
            return $"--disable-features={string.Join(',', features.Distinct())} {BaseArgs} {string.Join(' ', extra)}".Trim();
        }
    }
    /// <summary>Koyu tema mı (varsayılan koyu; config'de "light" ise aydınlık).</summary>
    [JsonIgnore] public bool IsDark => Theme != "light";
    public bool AlertOnMatchFound { get; set; } = true;
    public bool BringToFrontOnMatch { get; set; } = true;
    /// <summary>Auto-accept: bulunan maçı otomatik onayla.</summary>
    public bool AutoAccept { get; set; }
    public bool AutoAcceptWarned { get; set; }

    public int ConfigVersion { get; set; }  // ayar geçişleri için sürüm

    /// <summary>Sosyal sunucu adresi.</summary>
    public string SocialServer { get; set; } = "https://galvolio.example";

    public string? SocialNick { get; set; }
    /// <summary>
    /// Only this Base64 ciphertext is serialized; the plain-text SocialToken below is JsonIgnore'd
    /// and never reaches the file.
    /// </summary>
    public string? SocialTokenProtected { get; set; }  // DPAPI
    [JsonIgnore]
    public string? SocialToken
    {
        get => Unprotect(SocialTokenProtected);
        set => SocialTokenProtected = Protect(value);
    }
    /// <summary>
    /// Any Base64 or decryption failure returns null instead of throwing, for example when the file
    /// was produced under another Windows user.
    /// </summary>
    private static string? Unprotect(string? s)
    {
        if (string.IsNullOrEmpty(s)) return null;
        try { return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(s), null, DataProtectionScope.CurrentUser)); }
        catch { return null; }
    }
    /// <summary>
    /// A null or whitespace value clears the stored secret; otherwise the trimmed text is
    /// encrypted, so a value read back never has surrounding spaces.
    /// </summary>
    private static string? Protect(string? v) => string.IsNullOrWhiteSpace(v) ? null
        : Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(v.Trim()), null, DataProtectionScope.CurrentUser));

    /// <summary>Açılışta gösterilecek sekme: faceit / home / analysis / optimize.</summary>
    public string StartTab { get; set; } = "faceit";

    public string Theme { get; set; } = "dark";

    /// <summary>FACEIT API: nick ve DPAPI ile saklanan API anahtarı.</summary>
    public string? FaceitNickname { get; set; }
    public string? FaceitApiKeyProtected { get; set; }  // DPAPI
    [JsonIgnore]
    public string? FaceitApiKey
    {
        // Same rules as SocialToken: null when empty or unreadable, cleared on whitespace, trimmed
        // before encryption.
        get
        {
            if (string.IsNullOrEmpty(FaceitApiKeyProtected)) return null;
            try
            {
                var bytes = ProtectedData.Unprotect(Convert.FromBase64String(FaceitApiKeyProtected), null, DataProtectionScope.CurrentUser);
                return System.Text.Encoding.UTF8.GetString(bytes);
            }
            catch { return null; }
        }
        set => FaceitApiKeyProtected = string.IsNullOrWhiteSpace(value) ? null
            : Convert.ToBase64String(ProtectedData.Protect(System.Text.Encoding.UTF8.GetBytes(value.Trim()), null, DataProtectionScope.CurrentUser));
    }

    /// <summary>Faceit sitesine uygulama içinden giriş tamamlandı mı.</summary>
    public bool FaceitSiteLoginDone { get; set; }

    /// <summary>Rapor edilen son maç (çift rapor önle).</summary>
    public string? LastReportedMatch { get; set; }

    public bool AutoReport { get; set; } = true;

    /// <summary>Kaydedilmiş pencere boyutu/konumu.</summary>
    public int WindowX { get; set; } = -1;
    public int WindowY { get; set; } = -1;
    public int WindowWidth { get; set; } = 1500;
    public int WindowHeight { get; set; } = 900;
    public bool WindowMaximized { get; set; } = true;

    // ── Yol ──

    public static string ReportsDir => Path.Combine(DataDir, "Reports");

    public static string DataDir => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GalvoLio");

    /// <summary>Eski veri dizininden (FaceitHub) yeni yere taşıma; bir kez yapılır.</summary>
    public static void MigrateOldDataDir()
    {
        try
        {
            var oldDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FaceitHub");
            // The move happens only while the new folder is still absent, so this must run before
            // the first Save, which creates DataDir. Failures such as a locked folder are silently
            // ignored.
            if (Directory.Exists(oldDir) && !Directory.Exists(DataDir))
                Directory.Move(oldDir, DataDir);
        }
        catch { }
    }

    private static string FilePath => Path.Combine(DataDir, "config.json");

    /// <summary>Windows ile başlat (HKCU Run kaydı; yönetici izni gerektirmez).</summary>
    public bool LaunchAtStartup { get; set; } = true;

    // ── Yükleme / kaydetme ──

    public static AppConfig Load()
    {
        try
        {
            // A missing file falls through to fresh defaults without writing a log entry.
            if (File.Exists(FilePath))
            {
                // A file whose JSON is the literal null also yields defaults.
                var loaded = JsonSerializer.Deserialize<AppConfig>(File.ReadAllText(FilePath)) ?? new AppConfig();
                if (loaded.Theme is not ("dark" or "light")) loaded.Theme = "dark";
                if (loaded.BrowserArguments == OldDefaultArgs) loaded.BrowserArguments = "";   // eski varsayılan → yeni taban bayraklarla
                if (string.IsNullOrWhiteSpace(loaded.StartUrl) || !loaded.StartUrl.StartsWith("https://")) loaded.StartUrl = "https://www.faceit.com/";
                // Example: a stored width of 100 becomes 250, and 5000 becomes 1200.
                loaded.Ts3PanelWidth = Math.Clamp(loaded.Ts3PanelWidth, 250, 1200);
                // ConfigVersion < 2: "home" başlangıç sekmesi "faceit"e çekilir.
                if (loaded.ConfigVersion < 2)
                {
                    if (loaded.StartTab == "home") loaded.StartTab = "faceit";
                    // Each migration bumps ConfigVersion, so a version-1 file passes through both
                    // blocks in a single load. The new version reaches disk only when Save is
                    // called later.
                    loaded.ConfigVersion = 2;
                }
                // ConfigVersion < 3: eski sunucu adresi varsayılana çekilir.
                if (loaded.ConfigVersion < 3)
                {
                    if (loaded.SocialServer != null && loaded.SocialServer.Contains("old-tailnet.example", StringComparison.OrdinalIgnoreCase))
                        loaded.SocialServer = "https://galvolio.example";
                    loaded.ConfigVersion = 3;
                }
                // This check runs after the migrations, so an unknown tab value from any version
                // falls back to the default tab.
                if (loaded.StartTab is not ("faceit" or "home" or "team" or "chat" or "analysis" or "optimize")) loaded.StartTab = "faceit"; return loaded;
            }
        }
        catch (Exception ex)
        {
            Log.Write("config.json okunamadı: " + ex.Message);
            // The unreadable file is copied aside with a .bozuk suffix, overwriting any earlier
            // copy, and the app continues on defaults. The original stays in place until the next
            // Save replaces it.
            try { File.Copy(FilePath, FilePath + ".bozuk", true); } catch { }
        }
        return new AppConfig();
    }
    public void Save()
    {
        try
        {
            Directory.CreateDirectory(DataDir);
            var path = FilePath;
            var temp = path + ".tmp";
            // JsonIgnore'd members are not written: the plain secrets, IsDark and
            // EffectiveBrowserArguments.
            File.WriteAllText(temp, JsonSerializer.Serialize(this, Json));
            File.Move(temp, path, true);  // atomik: kesilen yazma eski dosyayı bozmaz
        }
        catch (Exception ex) { Log.Write("config.json yazılamadı: " + ex.Message); }
    }
}
