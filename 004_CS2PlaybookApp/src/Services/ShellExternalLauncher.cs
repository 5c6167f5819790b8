namespace CS2Playbook.App.Services;

using System.Diagnostics;

using CS2Playbook.Core.Abstractions;

/// <summary>
/// The WPF shell's <see cref="IExternalLauncher"/>. Owns the <c>Process.Start({UseShellExecute=
/// true})</c> call so the UI-free launchers in <c>CS2Playbook.Infrastructure.Launching</c> never start
/// a <see cref="Process"/> themselves.
/// </summary>
public sealed class ShellExternalLauncher : IExternalLauncher
{
    /// <inheritdoc />
    public bool Open(string target)
    {
        // A null, empty or whitespace target returns false without starting a process.
        if (string.IsNullOrWhiteSpace(target))
        {
            return false;
        }

        try
        {
            using var process = Process.Start(new ProcessStartInfo(target) { UseShellExecute = true });
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
