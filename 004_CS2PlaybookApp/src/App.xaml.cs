/*
 * Boots the WPF application and holds its crash handling. On startup it builds a singleton
 * dependency container and loads saved settings to apply language, theme and role names. It then
 * installs the workspace module view templates and shows a splash window while the startup
 * orchestrator runs its update and warm-up work. After that it shows the shell, initializes it and
 * starts the replay backfill. Startup failures and unhandled dispatcher exceptions both go to one
 * handler. The saved crash-reporting mode decides whether that handler shows a plain message box,
 * saves a report and shows a dialog, or opens the report's issue URL in the browser.
 */
using System.Net.Http;
using System.Windows;
using System.Windows.Threading;
using CS2Playbook.App.Dialogs;
using CS2Playbook.App.Features.About;
using CS2Playbook.App.Features.Builder;
using CS2Playbook.App.Features.Browser;
using CS2Playbook.App.Features.Home;
using CS2Playbook.App.Features.Lineups;
using CS2Playbook.App.Features.Profile;
using CS2Playbook.App.Features.Settings;
using CS2Playbook.App.Features.Stats;
using CS2Playbook.App.Features.Study;
using CS2Playbook.App.Features.Team;
using CS2Playbook.App.Features.Viewer;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Maps;
using CS2Playbook.App.Modules;
using CS2Playbook.App.Navigation;
using CS2Playbook.App.Services;
using CS2Playbook.App.Shell;
using CS2Playbook.App.Shell.Context;
using CS2Playbook.App.Startup;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Crash;
using CS2Playbook.Core.Navigation;
using CS2Playbook.Core.Settings;
using CS2Playbook.Core.Teams;
using CS2Playbook.Core.Themes;
using CS2Playbook.Infrastructure;
using CS2Playbook.Infrastructure.Import.Demo;
using CS2Playbook.Infrastructure.Import.Gcpd;
using CS2Playbook.Infrastructure.Navigation;
using CS2Playbook.Infrastructure.Server;
using CS2Playbook.Infrastructure.Services;
using CS2Playbook.Infrastructure.Steam;
using CS2Playbook.Infrastructure.Visibility;
using Microsoft.Extensions.DependencyInjection;

namespace CS2Playbook.App;

public partial class App : Application
{
    /// <summary>
    /// Null until OnStartup stores the built container; HandleException reads it with
    /// null-conditional access, so a crash before that point still gets a reporter built from fresh
    /// paths and default settings.
    /// </summary>
    private static IServiceProvider? _services;

    /// <summary>
    /// Set through an object initializer; because OnStartup returns before base.OnStartup, no
    /// exception hook, container, settings or windows are created in that mode.
    /// </summary>
    internal bool SkipsStartup { get; init; } // Automation builds the shell and stops before networking.

    /// <summary>
    /// Being async void, any exception thrown outside the try below is rethrown on the dispatcher
    /// and lands in OnUnhandledException, which is why the hook is attached before the first await.
    /// </summary>
    protected override async void OnStartup(StartupEventArgs e)
    {
        if (SkipsStartup)
        {
            return;
        }

        base.OnStartup(e);
        // Attached before the container and settings load so failures in those steps reach
        // HandleException rather than ending the process.
        DispatcherUnhandledException += OnUnhandledException;

        var paths = new PlaybookPaths();
        // Registrations are factories, so building the container constructs nothing; services come
        // into being as they are first resolved below.
        var services = BuildServices(paths);
        // Stored before the settings load so the crash handler can already resolve the reporter
        // and the settings store.
        _services = services;
        ClientTrace.Configure(paths.ClientLogFile);

        // Settings are read before any window is resolved, so the splash already shows the saved
        // language, theme and role names.
        var settings = await services.GetRequiredService<ISettingsStore>().LoadAsync();
        LocalizationManager.Instance.ApplyLanguageCode(settings.Language);
        ThemeManager.Instance.ApplyThemeCode(settings.Theme);
        RoleNameManager.Instance.Apply(TeamRoleNames.FromWire(settings.TeamRoleNames));

        // Module view templates go into the application resources before the shell exists, so
        // module views can be found when the shell first displays one.
        Resources.InstallViewTemplates(services.GetServices<WorkspaceModule>());

        var splashVm = services.GetRequiredService<SplashViewModel>();
        var splash = services.GetRequiredService<SplashWindow>();
        splash.Show();
        // Guards the catch filter: once the shell is visible, exceptions are not caught here but
        // leave the method after the splash closes and reach the dispatcher handler hooked above.
        var shellShown = false;

        try
        {
            var orchestrator = services.GetRequiredService<StartupOrchestrator>();
            // The Progress instance is created on the UI thread and captures its context, so
            // splashVm.Report runs on the UI thread even when the orchestrator reports from
            // background work.
            await orchestrator.RunAsync(new Progress<StartupStatus>(splashVm.Report));

            var shell = services.GetRequiredService<ShellWindow>();
            var shellViewModel = services.GetRequiredService<ShellViewModel>();
            shell.Show();
            // Making the shell the main window lets ShowCrashDialog give later crash dialogs the
            // shell as owner.
            MainWindow = shell;
            shellShown = true;
            await shellViewModel.InitializeAsync();
            // The backfill starts only after the shell's initialization has finished awaiting.
            services.GetRequiredService<TeamReplayBackfill>().Start();
        }
        catch (Exception exception) when (!shellShown)
        {
            // Shows the crash UI while the splash is still open; the crash dialog is modal, so the
            // finally block closes the splash only after the user dismisses it.
            ShowStartupFailure(exception);
        }
        finally
        {
            // Runs on success, on caught startup failure and when an exception escapes after the
            // shell is shown, so the splash never outlives OnStartup.
            splash.Close();
        }
    }

    /// <summary>
    /// Marking the exception handled keeps the application running after the crash UI is dismissed.
    /// </summary>
    private static void OnUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
    {
        HandleException(e.Exception);
        e.Handled = true;
    }

    /// <summary>
    /// Every path ends in visible feedback: a message box for Silent mode or for any failure inside
    /// the reporting path, otherwise a saved report plus either the browser or the crash dialog.
    /// </summary>
    private static void HandleException(Exception exception)
    {
        try
        {
            // Falls back to a reporter with fresh paths and no settings store when the container
            // is not built yet or has no reporter registered.
            var reporter = _services?.GetService<ICrashReporter>() ?? new CrashReporter(new PlaybookPaths(), null);
            var settingsStore = _services?.GetService<ISettingsStore>();
            // Blocks synchronously on the settings load; with no store it uses a default
            // PlaybookSettings, whose crash mode then decides the branch.
            var settings = settingsStore?.LoadAsync().GetAwaiter().GetResult() ?? new PlaybookSettings();

            // Silent mode creates and saves no report; the user sees only the message chain and
            // the reassurance text.
            if (settings.CrashReportingMode == CrashReportingMode.Silent)
            {
                MessageBox.Show(
                    Describe(exception) + "\n\n" + LocalizationManager.Instance["Error_Dialog_Reassurance"],
                    LocalizationManager.Instance["Error_Dialog_Title"],
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return;
            }

            var report = reporter.CreateReport(exception, "App");
            // The save is started without awaiting, so the browser or dialog opens while it is
            // still running.
            reporter.SaveReportAsync(report);

            if (settings.CrashReportingMode == CrashReportingMode.AutoOpenGitHub)
            {
                try
                {
                    // Shell execution hands the URL to the default browser; if that launch throws,
                    // the dialog is shown instead so the report is still reachable.
                    var url = report.GetGitHubIssueWebUrl();
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { FileName = url, UseShellExecute = true });
                }
                catch
                {
                    ShowCrashDialog(report);
                }
                return;
            }

            // Reached for any mode other than Silent and automatic browser opening.
            ShowCrashDialog(report);
        }
        catch
        {
            // Fallback when settings loading, report creation, saving start or the dialog itself
            // throws; it shows the same message box as Silent mode.
            MessageBox.Show(
                Describe(exception) + "\n\n" + LocalizationManager.Instance["Error_Dialog_Reassurance"],
                LocalizationManager.Instance["Error_Dialog_Title"],
                MessageBoxButton.OK,
                MessageBoxImage.Warning);
        }
    }

    private static void ShowCrashDialog(CrashReport report)
    {
        var dialog = new CrashReportDialog(report);
        // WPF refuses an owner window that has never been shown, so the owner is set only when a
        // main window exists and is visible; otherwise the dialog opens unowned.
        if (Application.Current?.MainWindow != null && Application.Current.MainWindow.IsVisible)
        {
            dialog.Owner = Application.Current.MainWindow;
        }
        dialog.ShowDialog();
    }

    /// <summary>
    /// Joins the message of the exception and each inner exception, outermost first. For example,
    /// outer "Load failed" with inner "File missing" becomes "Load failed", a newline, then "→ File
    /// missing".
    /// </summary>
    private static string Describe(Exception exception)
    {
        var lines = new List<string>();
        for (var current = exception; current is not null; current = current.InnerException)
        {
            lines.Add(current.Message);
        }

        return string.Join("\n→ ", lines);
    }

    private static void ShowStartupFailure(Exception exception) => HandleException(exception);

    /// <summary>
    /// Internal so automation can build the same container without running startup. Every
    /// registration is a singleton except IPlaybackTimer and LineupEditorViewModel. Because
    /// factories run only on first resolution, registration order does not matter; the settings
    /// store is registered far below the factories that use it.
    /// </summary>
    internal static IServiceProvider BuildServices(PlaybookPaths paths)
    {
        ArgumentNullException.ThrowIfNull(paths);

        var services = new ServiceCollection();
        services.AddSingleton(paths);
        services.AddSingleton<IStudyResourceProvider, JsonStudyResourceProvider>();
        services.AddSingleton<JsonDocumentRepository>();
        services.AddSingleton<RemoteDocumentRepository>();
        // Pattern repeated for images, maps, lineups, strats, tonight strats, matches, tick
        // artifacts, Steam authentication and profiles: the remote and local implementations are
        // each their own singleton, and a routed wrapper built with the settings store sits in
        // front of them.
        services.AddSingleton<IDocumentRepository>(provider => new RoutedDocumentRepository(
            provider.GetRequiredService<RemoteDocumentRepository>(),
            provider.GetRequiredService<JsonDocumentRepository>(),
            provider.GetRequiredService<ISettingsStore>()));
        services.AddSingleton<JsonImageRepository>();
        services.AddSingleton<RemoteImageRepository>();
        services.AddSingleton<IImageRepository>(provider => new RoutedImageRepository(
            provider.GetRequiredService<RemoteImageRepository>(),
            provider.GetRequiredService<JsonImageRepository>(),
            provider.GetRequiredService<ISettingsStore>(),
            provider.GetRequiredService<PlaybookPaths>()));
        services.AddSingleton<IDocumentImageCache, DocumentImageCache>();
        services.AddSingleton<IStratSnapshotRenderer, StratSnapshotRenderer>();
        services.AddSingleton<JsonMapCatalog>();
        services.AddSingleton<RemoteMapCatalog>();
        services.AddSingleton<IMapCatalog>(provider => new RoutedMapCatalog(
            provider.GetRequiredService<RemoteMapCatalog>(),
            provider.GetRequiredService<JsonMapCatalog>(),
            provider.GetRequiredService<ISettingsStore>()));
        services.AddSingleton<CS2Playbook.Core.Abstractions.IMapRadarCatalog, CS2Playbook.Infrastructure.JsonMapRadarCatalog>();
        services.AddSingleton<MapLayerOptions>();
        services.AddSingleton<JsonLineupRepository>();
        services.AddSingleton<RemoteLineupRepository>();
        services.AddSingleton<ILineupRepository>(provider => new RoutedLineupRepository(
            provider.GetRequiredService<RemoteLineupRepository>(),
            provider.GetRequiredService<JsonLineupRepository>(),
            provider.GetRequiredService<ISettingsStore>(),
            provider.GetRequiredService<PlaybookApiClient>()));
        services.AddSingleton<JsonStratRepository>();
        services.AddSingleton<RemoteTeamRosterProvider>();
        // The cached roster provider is registered under its concrete type and the interface
        // forwards to it. The interface, the warm-up list and the team-scoped cache list therefore
        // all share one instance.
        services.AddSingleton(provider =>
            new CachedTeamRosterProvider(provider.GetRequiredService<RemoteTeamRosterProvider>()));
        services.AddSingleton<ITeamRosterProvider>(provider =>
            provider.GetRequiredService<CachedTeamRosterProvider>());
        // Same forwarding pattern: the concrete TeamAccessSource is the instance behind
        // ITeamAccessSource and behind its team-scoped cache registration further down.
        services.AddSingleton<TeamAccessSource>();
        services.AddSingleton<ITeamAccessSource>(provider =>
            provider.GetRequiredService<TeamAccessSource>());
        services.AddSingleton<ITeamRoleSource, ContextTeamRoleSource>();
        services.AddSingleton<RemoteStratRepository>();
        services.AddSingleton<IStratRepository>(provider => new RoutedStratRepository(
            provider.GetRequiredService<RemoteStratRepository>(),
            provider.GetRequiredService<JsonStratRepository>(),
            provider.GetRequiredService<ISettingsStore>()));
        services.AddSingleton<LocalTonightStratStore>();
        services.AddSingleton<RemoteTonightStratStore>();
        services.AddSingleton<ITonightStratStore>(provider => new RoutedTonightStratStore(
            provider.GetRequiredService<RemoteTonightStratStore>(),
            provider.GetRequiredService<LocalTonightStratStore>(),
            provider.GetRequiredService<ISettingsStore>()));
        services.AddSingleton<JsonMatchRepository>();
        services.AddSingleton<RemoteMatchRepository>();
        // Only the match router also receives the server session, passed by name.
        services.AddSingleton<IMatchRepository>(provider => new RoutedMatchRepository(
            provider.GetRequiredService<RemoteMatchRepository>(),
            provider.GetRequiredService<JsonMatchRepository>(),
            provider.GetRequiredService<ISettingsStore>(),
            session: provider.GetRequiredService<ServerSession>()));
        // The replay source and the backfill get the same replay cache folder; the backfill takes
        // the concrete cached source, which is the same instance served as IMatchReplaySource.
        services.AddSingleton(provider => new CachedTeamReplaySource(
            provider.GetRequiredService<PlaybookApiClient>(),
            provider.GetRequiredService<ISettingsStore>(),
            provider.GetRequiredService<PlaybookPaths>().ReplayCacheFolder));
        services.AddSingleton<IMatchReplaySource>(provider =>
            provider.GetRequiredService<CachedTeamReplaySource>());
        services.AddSingleton(provider => new TeamReplayBackfill(
            provider.GetRequiredService<PlaybookApiClient>(),
            provider.GetRequiredService<ISettingsStore>(),
            provider.GetRequiredService<JsonMatchRepository>(),
            provider.GetRequiredService<CachedTeamReplaySource>(),
            provider.GetRequiredService<PlaybookPaths>().ReplayCacheFolder,
            session: provider.GetRequiredService<ServerSession>()));
        services.AddSingleton<LocalTickArtifactRepository>();
        services.AddSingleton<RemoteTickArtifactRepository>();
        services.AddSingleton<ITickArtifactRepository>(provider => new RoutedTickArtifactRepository(
            provider.GetRequiredService<RemoteTickArtifactRepository>(),
            provider.GetRequiredService<LocalTickArtifactRepository>(),
            provider.GetRequiredService<ISettingsStore>()));
        services.AddSingleton<IPersonalSyncMemo, JsonPersonalSyncMemo>();
        // The sync writes through the local JSON match repository singleton, the same instance the
        // keyed "personal" registration below returns.
        services.AddSingleton(provider => new PersonalMatchSync(
            provider.GetRequiredService<PlaybookApiClient>(),
            provider.GetRequiredService<ISettingsStore>(),
            provider.GetRequiredService<JsonMatchRepository>(),
            provider.GetRequiredService<IPersonalSyncMemo>(),
            provider.GetRequiredService<ITeamRosterProvider>()));
        // The personal pile is a deliberately separate instance: the local laptop record
        // the own-game sync maintains, which stays readable in Personal mode and feeds the
        // Browser's "Import from laptop" recovery.
        services.AddKeyedSingleton<IMatchRepository>("personal", (provider, _) =>
            provider.GetRequiredService<JsonMatchRepository>());
        // The cast holds only while the IMatchRepository registration above builds a
        // RoutedMatchRepository; changing that factory to another type makes this and the later
        // casts throw InvalidCastException on resolution.
        services.AddSingleton<IMatchLibrary>(provider => new MatchLibraryProvider(
            (RoutedMatchRepository)provider.GetRequiredService<IMatchRepository>(),
            provider.GetRequiredService<JsonMatchRepository>()));
        // The map list is passed as a delegate, so the map catalog is resolved only when the mesh
        // source asks for maps, not when the source is built.
        services.AddSingleton<IMapCollisionMeshSource>(provider => new DownloadedMapCollisionMeshSource(
            provider.GetRequiredService<HttpClient>(),
            () => provider.GetRequiredService<IMapCatalog>().GetMapsAsync(),
            provider.GetRequiredService<PlaybookPaths>().CollisionMeshesFolder));
        services.AddSingleton(provider =>
            new MapCollisionMeshProvider(provider.GetRequiredService<IMapCollisionMeshSource>()));
        // The demo parser shares the mesh provider, which in turn reads from the single downloaded
        // mesh source.
        services.AddSingleton<IDemoParser>(provider =>
            new DemoParser(provider.GetRequiredService<MapCollisionMeshProvider>()));
        services.AddSingleton<ISteamSessionProvider, SteamSessionProvider>();
        services.AddSingleton(provider => new GcpdSyncService(
            provider.GetRequiredService<ISteamSessionProvider>(),
            provider.GetRequiredService<PlaybookApiClient>(),
            provider.GetRequiredService<ISettingsStore>(),
            samplesFolder: provider.GetRequiredService<PlaybookPaths>().GcpdSamplesFolder));
        services.AddSingleton<ICS2LocatorService, CS2LocatorService>();

        // Route computation: the radar graph stays the fast tier; the geometric pathfinder
        // (ADR-0057) is the second tier behind it — it loads the owned collision mesh off
        // the UI thread and publishes through the router once ready.
        services.AddSingleton<RadarPathfindingService>();
        // The geometric pathfinder and the vision cone service below read the same mesh source
        // singleton.
        services.AddSingleton(provider => new GeometricPathfindingService(
            provider.GetRequiredService<IMapCollisionMeshSource>(),
            radarCatalog: provider.GetRequiredService<CS2Playbook.Core.Abstractions.IMapRadarCatalog>()));
        // The router receives both pathfinders; which one answers a given request is decided
        // inside it.
        services.AddSingleton<IRadarPathfindingService>(provider => new RoutedRadarPathfindingService(
            provider.GetRequiredService<RadarPathfindingService>(),
            provider.GetRequiredService<GeometricPathfindingService>()));

        services.AddSingleton(provider => new VisionConeService(
            provider.GetRequiredService<IMapCollisionMeshSource>(),
            provider.GetRequiredService<GeometricPathfindingService>()));
        // Registered under its concrete type so IVisionConeWarmup and the IStartupWarmable entry
        // below both forward to this one instance.
        services.AddSingleton(provider => new VisionConeWarmupService(
            provider.GetRequiredService<VisionConeService>(),
            provider.GetRequiredService<IMapCollisionMeshSource>(),
            provider.GetRequiredService<ISettingsStore>()));
        services.AddSingleton<IVisionConeWarmup>(provider =>
            provider.GetRequiredService<VisionConeWarmupService>());
        services.AddSingleton<ICS2LauncherService, CS2LauncherService>();
        services.AddSingleton<CS2Playbook.Core.Abstractions.IDemoAutoSyncService, DemoWatcherService>();
        services.AddSingleton<IDialogService, DialogService>();
        services.AddSingleton<IExternalLauncher, ShellExternalLauncher>();
        services.AddSingleton<ISettingsStore, JsonSettingsStore>();
        services.AddSingleton<ICrashReporter>(provider => new CrashReporter(
            provider.GetRequiredService<PlaybookPaths>(),
            provider.GetRequiredService<ISettingsStore>()));
        services.AddSingleton<IStratBookmarks, StratBookmarks>();
        services.AddSingleton<ServerSession>();
        // Both pooled clients sit behind an ExpiredSessionHandler that holds the server session
        // and wraps a new HttpClientHandler.
        services.AddSingleton(provider => new PlaybookHttpClients(
            new ExpiredSessionHandler(provider.GetRequiredService<ServerSession>(), new HttpClientHandler())));
        // Resolved lazily, like every other server-bound collaborator: the pooled clients
        // must never construct the session stack or read settings at container build time.
        services.AddSingleton<HttpClient>(provider => provider.GetRequiredService<PlaybookHttpClients>().Ordinary);
        // The API client takes both clients from the same PlaybookHttpClients singleton, so it
        // shares its handler chain with the plain HttpClient registration above.
        services.AddSingleton(provider =>
        {
            var clients = provider.GetRequiredService<PlaybookHttpClients>();
            return new PlaybookApiClient(clients.Ordinary, clients.Extended);
        });
        services.AddSingleton<SteamOpenIdAuthenticator>();
        services.AddSingleton<RemoteSteamAuthenticator>();
        services.AddSingleton<ISteamAuthenticator>(provider => new RoutedSteamAuthenticator(
            provider.GetRequiredService<RemoteSteamAuthenticator>(),
            provider.GetRequiredService<SteamOpenIdAuthenticator>(),
            provider.GetRequiredService<ISettingsStore>()));
        services.AddSingleton<SteamWebApiProfileService>();
        services.AddSingleton<RemoteSteamProfileService>();
        services.AddSingleton<ISteamProfileService>(provider => new RoutedSteamProfileService(
            provider.GetRequiredService<RemoteSteamProfileService>(),
            provider.GetRequiredService<SteamWebApiProfileService>(),
            provider.GetRequiredService<ISettingsStore>()));
        // Transient, so each consumer that resolves a timer gets its own instance instead of
        // sharing playback state.
        services.AddTransient<IPlaybackTimer, DispatcherPlaybackTimer>();
        services.AddSingleton<NavigationService>();
        // Forwards to the concrete singleton, so the interface and the concrete type resolve to
        // one navigation service.
        services.AddSingleton<INavigationService>(provider => provider.GetRequiredService<NavigationService>());
        services.AddSingleton<Shell.Context.ContextStripViewModel>();
        // Warm-up registration so the identity chip resolves even if no screen reads it first.
        services.AddSingleton<IStartupWarmable>(provider => provider.GetRequiredService<Shell.Context.ContextStripViewModel>());
        services.AddSingleton<CS2Playbook.App.Features.Team.ITeamService, CS2Playbook.App.Features.Team.ServerTeamService>();
        services.AddSingleton<ShellViewModel>();
        services.AddSingleton(provider =>
        {
            // The video preview profile folder is attached to the shell window itself before the
            // window is returned.
            var window = new ShellWindow(provider.GetRequiredService<ShellViewModel>());
            CS2Playbook.App.Controls.VideoPreviewControl.SetProfileFolder(
                window, provider.GetRequiredService<PlaybookPaths>().VideoPreviewProfileFolder);
            return window;
        });
        // Order values run from 0 to 60 in steps of 5, and each module other than home names a
        // navigation group. Stats is the only module marked advanced, and profile, settings and
        // about share the Chrome group.
        services.AddWorkspaceModule<HomeViewModel, HomeView>(
            key: "home", titleKey: "Module_Home_Title", icon: AppIcon.Home, order: 0);
        services.AddWorkspaceModule<TeamViewModel, TeamView>(
            key: "team", titleKey: "Module_Team_Title", icon: AppIcon.Team, order: 5, group: NavGroup.Team);
        services.AddWorkspaceModule<BuilderViewModel, BuilderView>(
            key: "builder", titleKey: "Module_Builder_Title", icon: AppIcon.Edit, order: 10, group: NavGroup.Prepare);
        services.AddWorkspaceModule<ViewerViewModel, ViewerView>(
            key: "viewer", titleKey: "Module_Viewer_Title", icon: AppIcon.Eye, order: 15, group: NavGroup.Rehearse);
        services.AddWorkspaceModule<BrowserViewModel, BrowserView>(
            key: "browser", titleKey: "Module_Browser_Title", icon: AppIcon.Library, order: 20, group: NavGroup.Prepare);
        // Transient, so every resolution gets a fresh editor view model with no state carried over
        // from the last edit.
        services.AddTransient<LineupEditorViewModel>();
        services.AddWorkspaceModule<LineupsViewModel, LineupsView>(
            key: "lineups", titleKey: "Module_Lineups_Title", icon: AppIcon.Practice, order: 25, group: NavGroup.Prepare);
        services.AddWorkspaceModule<StudyViewModel, StudyView>(
            key: "study", titleKey: "Module_Study_Title", icon: AppIcon.Book, order: 30, group: NavGroup.Prepare);
        services.AddWorkspaceModule<StatsViewModel, StatsView>(
            key: "stats", titleKey: "Module_Stats_Title", icon: AppIcon.Chart, order: 35, advanced: true, group: NavGroup.Analyze);
        services.AddWorkspaceModule<ProfileViewModel, ProfileView>(
            key: "profile", titleKey: "Module_Profile_Title", icon: AppIcon.Person, order: 50, group: NavGroup.Chrome);
        services.AddWorkspaceModule<SettingsViewModel, SettingsView>(
            key: "settings", titleKey: "Settings_Title", icon: AppIcon.Gear, order: 55, group: NavGroup.Chrome);
        services.AddWorkspaceModule<AboutViewModel, AboutView>(
            key: "about", titleKey: "Module_About_Title", icon: AppIcon.Info, order: 60, group: NavGroup.Chrome);
        services.AddSingleton<CS2Playbook.App.Startup.IAppUpdater, CS2Playbook.App.Startup.VelopackAppUpdater>();
        // Startup tasks register behind cheap manifest reads; the ordering is their declared
        // dependencies, so registration order here is immaterial (ADR-0060).
        services.AddSingleton<IStartupWarmable>(provider => (RoutedMapCatalog)provider.GetRequiredService<IMapCatalog>());
        // Forwarding registrations: each warm-up entry resolves to the same singleton its
        // interface or concrete type serves, so warming it up fills the instance the rest of the
        // app uses.
        services.AddSingleton<IStartupWarmable>(provider => provider.GetRequiredService<MapLayerOptions>());
        services.AddSingleton<IStartupWarmable>(provider => provider.GetRequiredService<VisionConeWarmupService>());
        services.AddSingleton<IStartupWarmable>(provider => (RoutedLineupRepository)provider.GetRequiredService<ILineupRepository>());
        services.AddSingleton<IStartupWarmable>(provider => (RoutedStratRepository)provider.GetRequiredService<IStratRepository>());
        // Validate the saved session against every server-backed repository.
        services.AddSingleton<IStartupWarmable>(provider => (RoutedMatchRepository)provider.GetRequiredService<IMatchRepository>());
        services.AddSingleton<IStartupWarmable>(provider => (RoutedDocumentRepository)provider.GetRequiredService<IDocumentRepository>());
        services.AddSingleton<IStartupWarmable>(provider => (RoutedImageRepository)provider.GetRequiredService<IImageRepository>());
        services.AddSingleton<IStartupWarmable>(provider => provider.GetRequiredService<CachedTeamRosterProvider>());
        // Workspace cache lifetime, keyed by team (ADR-0042).
        services.AddSingleton<ITeamScopedCache>(provider => (RoutedLineupRepository)provider.GetRequiredService<ILineupRepository>());
        // Like the warm-up entries, each cache entry is cast or forwarded to the existing
        // singleton, so all of them stay single instances.
        services.AddSingleton<ITeamScopedCache>(provider => (RoutedStratRepository)provider.GetRequiredService<IStratRepository>());
        services.AddSingleton<ITeamScopedCache>(provider => (RoutedMatchRepository)provider.GetRequiredService<IMatchRepository>());
        services.AddSingleton<ITeamScopedCache>(provider => (RoutedDocumentRepository)provider.GetRequiredService<IDocumentRepository>());
        services.AddSingleton<ITeamScopedCache>(provider => (RoutedImageRepository)provider.GetRequiredService<IImageRepository>());
        services.AddSingleton<ITeamScopedCache>(provider => provider.GetRequiredService<CachedTeamRosterProvider>());
        services.AddSingleton<ITeamScopedCache>(provider => provider.GetRequiredService<TeamAccessSource>());
        // The personal match sync is registered only as a warm-up task here, so its singleton is
        // created when the orchestrator's warm-up list is resolved.
        services.AddSingleton<IStartupWarmable>(provider => provider.GetRequiredService<PersonalMatchSync>());
        // The orchestrator receives every IStartupWarmable registered above as one enumerable,
        // along with the updater, settings store, a 30-second span and the server session.
        services.AddSingleton(provider => new StartupOrchestrator(
            provider.GetRequiredService<CS2Playbook.App.Startup.IAppUpdater>(),
            provider.GetServices<IStartupWarmable>(),
            provider.GetRequiredService<ISettingsStore>(),
            TimeSpan.FromSeconds(30),
            provider.GetRequiredService<ServerSession>()));
        // A singleton, so the view model OnStartup resolves and reports progress to is the same
        // instance any other resolver receives.
        services.AddSingleton<SplashViewModel>();
        services.AddSingleton<SplashWindow>();

        // No validation options are passed, so a missing dependency surfaces only when the service
        // that needs it is first resolved.
        return services.BuildServiceProvider();
    }
}
