/*
 * Exercises the file-backed stores under PlaybookPaths: settings, strats with export and import,
 * compressed matches, images, versioned documents, crash reports, and the shipped map and radar
 * catalogs. Most checks write through one store and read back through a new instance, so they test
 * what reached disk rather than in-memory state. Objects are compared by their serialized JSON
 * with the shared options.
 */
using System.Text.Json;
using CS2Playbook.Core.Documents;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Settings;
using CS2Playbook.Core.Strats;
using CS2Playbook.Infrastructure;
using CS2Playbook.Infrastructure.Server;
using Xunit;

namespace CS2Playbook.Core.Tests;

/// <summary>
/// The local stores under <see cref="PlaybookPaths"/>, each in its own temporary folder. Run apart from the
/// other tests: the crash report points the process-wide <see cref="ClientTrace"/> into its folder.
/// </summary>
[CollectionDefinition(nameof(StorageTests), DisableParallelization = true)]
[Collection(nameof(StorageTests))]
public sealed class StorageTests : IDisposable
{
    /// <summary>
    /// Each test instance gets its own temp root, which Dispose removes.
    /// </summary>
    private readonly PlaybookPaths _paths = new(Path.Combine(Path.GetTempPath(), "playbook-tests-" + Guid.NewGuid().ToString("N")));

    public void Dispose()
    {
        if (Directory.Exists(_paths.Root))
            Directory.Delete(_paths.Root, recursive: true);
    }

    [Fact]
    public async Task SettingsAreDefaultsWithoutAFileAndComeBackAsSaved()
    {
        var store = new JsonSettingsStore(_paths);
        // Comparing serialized forms checks every property without relying on equality of the
        // objects themselves.
        Assert.Equal(Json(new PlaybookSettings()), Json(await store.LoadAsync()));

        var settings = new PlaybookSettings { Language = "en", ServerUrl = "http://localhost:5000", TeamId = "t1", CrashReportingMode = CrashReportingMode.Silent };
        await store.SaveAsync(settings);
        Assert.Equal(Json(settings), Json(await new JsonSettingsStore(_paths).LoadAsync()));
    }

    [Fact]
    public async Task AStratIsSavedListedUpgradedOnReadAndDeleted()
    {
        var repository = new JsonStratRepository(_paths);
        var strat = new Strat { Name = "B rush", MapId = "de_inferno", SchemaVersion = 1 };
        // The strat is stored with SchemaVersion 1, and GetByIdAsync hands it back at the current
        // version.
        await repository.SaveAsync(strat);

        Assert.Equal(strat.Id, Assert.Single(await repository.GetAllAsync()).Id);
        var loaded = await repository.GetByIdAsync(strat.Id);
        Assert.Equal("B rush", loaded!.Name);
        Assert.Equal(Strat.CurrentSchemaVersion, loaded.SchemaVersion);

        var exported = Path.Combine(_paths.Root, "export.json");
        // The export is written before the delete, so the import can restore the strat with the
        // same Id.
        await repository.ExportAsync(loaded, exported);
        await repository.DeleteAsync(strat.Id);
        Assert.Empty(await repository.GetAllAsync());
        Assert.Null(await repository.GetByIdAsync(strat.Id));

        Assert.Equal(strat.Id, (await repository.ImportAsync(exported)).Id);
        Assert.Single(await repository.GetAllAsync());
    }

    [Fact]
    public async Task AMatchIsReadBackThroughItsGZipFile()
    {
        var repository = new JsonMatchRepository(_paths);
        var match = new Match { MapId = "de_nuke", ScoreTeam = 13, ScoreOpponent = 7, Rounds = [new Round { Number = 1, EndReason = RoundEndReason.BombDefused }] };
        await repository.SaveAsync(match);

        var file = Assert.Single(Directory.GetFiles(_paths.MatchesFolder));
        // The file's first two bytes must match a fixed pair, so it is not stored as plain text.
        Assert.Equal(new byte[] { 0x1f, 0x8b }, File.ReadAllBytes(file)[..2]);
        var loaded = await new JsonMatchRepository(_paths).GetByIdAsync(match.Id);
        Assert.Equal(Json(match), Json(loaded));
    }

    [Fact]
    public async Task AnImportedImageIsListedWithItsTitleAndOpens()
    {
        var repository = new JsonImageRepository(_paths);
        var image = new PlaybookImage { Title = "Mid smoke", Extension = ".png" };
        await repository.SaveAsync(image, [1, 2, 3]);
        await repository.RenameAsync(image.Id, "Window smoke");

        // A fresh repository still sees the renamed title, so the rename reached disk.
        var listed = Assert.Single(await new JsonImageRepository(_paths).GetAllAsync());
        Assert.Equal("Window smoke", listed.Title);
        Assert.Equal(new byte[] { 1, 2, 3 }, await repository.OpenAsync(image.Id));
        // The image file is named after its Id in "N" format plus the stored extension.
        Assert.True(File.Exists(Path.Combine(_paths.ImagesFolder, $"{image.Id:N}.png")));
    }

    [Fact]
    public async Task ADocumentSavedWithAStaleVersionIsRefusedAndMissingImagesAreReported()
    {
        var repository = new JsonDocumentRepository(_paths);
        var missing = new PlaybookImage();
        // The markdown refers to an image that was never saved.
        var document = new PlaybookDocument { Title = "Anti-eco", Markdown = $"![smoke]({missing.Reference})" };

        var outcome = await repository.SaveAsync(document);
        Assert.Equal(missing.Id, Assert.Single(outcome.MissingImages));
        // The first save sets the version to 1 and reports the unsaved image.
        Assert.Equal(1, document.Version);

        var stale = new PlaybookDocument { Id = document.Id, Title = "Other device", Version = 0 };
        // A save that carries version 0 against the stored 1 is refused, and the stored document
        // keeps its title.
        await Assert.ThrowsAsync<DocumentVersionConflictException>(() => repository.SaveAsync(stale));
        Assert.Equal("Anti-eco", (await repository.GetByIdAsync(document.Id))!.Title);

        // Saving again with the current version 1 succeeds and moves the version to 2.
        await repository.SaveAsync(document);
        Assert.Equal(2, (await repository.GetByIdAsync(document.Id))!.Version);
    }

    [Fact]
    public async Task ACrashReportIsSavedWithTheLogTailAndNoToken()
    {
        var settings = new JsonSettingsStore(_paths);
        await settings.SaveAsync(new PlaybookSettings { AccessToken = "secret-token", TeamId = "t1" });
        ClientTrace.Configure(_paths.ClientLogFile);
        ClientTrace.Log("opened strat with secret-token");

        var reporter = new CrashReporter(_paths, settings);
        var report = reporter.CreateReport(new InvalidOperationException("outer", new TimeoutException("inner")), "Viewer");
        var path = await reporter.SaveReportAsync(report);

        var text = File.ReadAllText(path);
        Assert.StartsWith(_paths.CrashReportsFolder, path);
        // The token from the saved settings is replaced by a marker in the log tail and appears
        // nowhere in the report.
        Assert.Contains("opened strat with <token>", text);
        Assert.DoesNotContain("secret-token", text);
        // The inner exception's type and message are written too.
        Assert.Contains("TimeoutException: inner", text);
        // The saved settings name a team, which the report reflects.
        Assert.True(report.HasActiveTeam);
    }

    [Fact]
    public async Task ShippedMapsResolveMissingRadarArtToThePlaceholder()
    {
        // JsonMapCatalog reads shipped data, not the test's temp folder.
        var maps = await new JsonMapCatalog().GetMapsAsync();
        var dust2 = Assert.Single(maps, map => map.Id == "de_dust2");
        Assert.True(File.Exists(new JsonMapCatalog().ResolveRadarPath(dust2)));

        var radars = new JsonMapRadarCatalog();
        var radar = await radars.GetRadarAsync("de_dust2");
        Assert.True(File.Exists(Path.Combine(radars.LayersFolder!, radar!.BaseImage)));
        // An unknown map id gives null rather than an exception.
        Assert.Null(await radars.GetRadarAsync("de_unknown"));
    }

    /// <summary>
    /// Uses the application's shared JSON options, so the comparison matches the form the stores
    /// write.
    /// </summary>
    private static string Json<T>(T value) => JsonSerializer.Serialize(value, PlaybookJson.Options);
}
