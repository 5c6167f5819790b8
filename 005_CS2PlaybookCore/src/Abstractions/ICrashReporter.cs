/*
 * Declares building a crash report from an exception, scrubbing raw text, and saving reports.
 */
using CS2Playbook.Core.Crash;

namespace CS2Playbook.Core.Abstractions;

public interface ICrashReporter
{
    CrashReport CreateReport(Exception exception, string activeModule = "App");
    string Sanitize(string rawText);
    Task<string> SaveReportAsync(CrashReport report);
}
