/*
 * Ranks analysis warnings on four levels, Bilgi (information) the lowest; higher values are more severe.
 */
namespace FaceitHub.Analysis;

public enum Severity
{
    Kritik = 3,
    Önemli = 2,
    Küçük = 1,
    Bilgi = 0,
}
