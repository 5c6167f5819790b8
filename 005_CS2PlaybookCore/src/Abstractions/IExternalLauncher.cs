namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Opens an external target (a Steam URL, an http(s) URL, or a local file/folder path) via the
/// OS shell. The target must be on a trusted scheme — implementations reject anything else.
/// </summary>
public interface IExternalLauncher
{
    /// <summary>
    /// The return value tells whether the target was opened, so check it before telling the user
    /// anything opened.
    /// </summary>
    bool Open(string target);
}
