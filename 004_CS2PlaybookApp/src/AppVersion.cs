/*
 * Reads the version from an assembly's informational version attribute, returning 0.0.0 when the
 * attribute is absent or blank.
 */
using System.Reflection;

namespace CS2Playbook.App;

public static class AppVersion
{
    public static string Current => Read(typeof(AppVersion).Assembly);

    public static string Read(Assembly assembly)
    {
        ArgumentNullException.ThrowIfNull(assembly);

        var attributes = assembly.GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), inherit: false);
        if (attributes.Length == 0)
        {
            return "0.0.0";
        }

        var informationalVersion = (attributes[0] as AssemblyInformationalVersionAttribute)?.InformationalVersion;
        if (string.IsNullOrWhiteSpace(informationalVersion))
        {
            return "0.0.0";
        }

        // Everything from the first '+' on is dropped, so 1.2.3+abc yields 1.2.3; with no '+', the
        // whole string is returned.
        var metadataStart = informationalVersion.IndexOf('+');
        return metadataStart < 0 ? informationalVersion : informationalVersion[..metadataStart];
    }
}
