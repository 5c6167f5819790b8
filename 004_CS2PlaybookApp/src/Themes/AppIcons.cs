/*
 * Each pictogram is parsed once from path markup, when the class is first used, and is then
 * frozen, so every view shares the same geometry object. For maps the module icons of AppIcon to
 * their fields and falls back to Info. The tool and playback pictograms below it have no AppIcon
 * member and can only be reached by field name.
 */
using System.Windows.Media;

namespace CS2Playbook.App.Themes;

/// <summary>
/// The app's pictograms as frozen geometries on a 24×24 grid, drawn filled (even-odd), so any
/// <c>Path</c> can show them with its <c>Fill</c> and <c>Stretch</c>.
/// </summary>
public static class AppIcons
{
    public static readonly Geometry Home = Icon("M3,11 L12,3 L21,11 V21 H14 V15 H10 V21 H3 Z");
    /// <summary>
    /// A full circle is written as two half-circle arcs, because a single arc that ends where it
    /// starts draws nothing.
    /// </summary>
    public static readonly Geometry Team = Icon("M5,8 A3,3 0 1,0 11,8 A3,3 0 1,0 5,8 Z M13,8 A3,3 0 1,0 19,8 A3,3 0 1,0 13,8 Z M2,20 C2,14 14,14 14,20 Z M12,15 C14,13 22,14 22,20 H15 C15,18 14,16 12,15 Z");
    public static readonly Geometry Edit = Icon("M3,21 V17 L15,5 L19,9 L7,21 Z M16,4 L18,2 L22,6 L20,8 Z");
    /// <summary>
    /// Under the even-odd rule the iris circle, lying inside the outline, is cut out as a hole, and
    /// the pupil, lying inside both, is filled again.
    /// </summary>
    public static readonly Geometry Eye = Icon("M1,12 C5,5 19,5 23,12 C19,19 5,19 1,12 Z M8,12 A4,4 0 1,0 16,12 A4,4 0 1,0 8,12 Z M10,12 A2,2 0 1,0 14,12 A2,2 0 1,0 10,12 Z");
    public static readonly Geometry Library = Icon("M3,3 H7 V21 H3 Z M9,3 H13 V21 H9 Z M15,4 L19,3 L22,20 L18,21 Z");
    /// <summary>
    /// Counting the nested circles from the outside, odd depths are filled and even ones stay
    /// empty: an outer ring, a gap, a thick ring, then an empty centre.
    /// </summary>
    public static readonly Geometry Practice = Icon("M2,12 A10,10 0 1,0 22,12 A10,10 0 1,0 2,12 Z M5,12 A7,7 0 1,0 19,12 A7,7 0 1,0 5,12 Z M8,12 A4,4 0 1,0 16,12 A4,4 0 1,0 8,12 Z M10.5,12 A1.5,1.5 0 1,0 13.5,12 A1.5,1.5 0 1,0 10.5,12 Z");
    public static readonly Geometry Book = Icon("M4,3 H18 A2,2 0 0,1 20,5 V21 H6 A2,2 0 0,1 4,19 Z M7,6 V8 H17 V6 Z");
    public static readonly Geometry Chart = Icon("M3,19 H21 V21 H3 Z M5,17 V10 H8 V17 Z M10,17 V5 H13 V17 Z M15,17 V13 H18 V17 Z");
    public static readonly Geometry Person = Icon("M7,7 A5,5 0 1,0 17,7 A5,5 0 1,0 7,7 Z M3,22 C3,14 21,14 21,22 Z");
    public static readonly Geometry Gear = Icon("M10,2 H14 L15,5 L18,4 L20,6 L19,9 L22,10 V14 L19,15 L20,18 L18,20 L15,19 L14,22 H10 L9,19 L6,20 L4,18 L5,15 L2,14 V10 L5,9 L4,6 L6,4 L9,5 Z M9,12 A3,3 0 1,0 15,12 A3,3 0 1,0 9,12 Z");
    /// <summary>
    /// The two bars lie inside the circle, so they are cut out of the disc rather than drawn on top
    /// of it.
    /// </summary>
    public static readonly Geometry Info = Icon("M2,12 A10,10 0 1,0 22,12 A10,10 0 1,0 2,12 Z M11,10 V18 H13 V10 Z M11,6 V8 H13 V6 Z");

    public static readonly Geometry Arrow = Icon("M3,19 L14,8 L11,5 L20,4 L19,13 L16,10 L5,21 Z");
    public static readonly Geometry Check = Icon("M2,12 L5,9 L10,14 L19,5 L22,8 L10,20 Z");
    public static readonly Geometry Ellipse = Icon("M2,12 A10,7 0 1,0 22,12 A10,7 0 1,0 2,12 Z M4,12 A8,5 0 1,0 20,12 A8,5 0 1,0 4,12 Z");
    public static readonly Geometry Eraser = Icon("M3,16 L13,6 L21,14 L14,21 H8 Z");
    public static readonly Geometry Explosion = Icon("M12,2 L14,8 L20,5 L16,11 L22,13 L16,15 L19,21 L13,17 L11,22 L9,16 L3,19 L7,13 L2,10 L8,9 L6,3 Z");
    public static readonly Geometry Freehand = Icon("M2,16 C6,6 10,6 12,12 C14,18 18,18 22,8 V12 C18,22 13,21 10,14 C8,9 6,10 4,18 Z");
    public static readonly Geometry HoldWedge = Icon("M3,12 L21,4 A9,9 0 0,1 21,20 Z");
    public static readonly Geometry Line = Icon("M3,19 L19,3 L21,5 L5,21 Z");
    /// <summary>
    /// The mouse parts are const, so their values are fixed at compile time and can be used here
    /// even though they are declared further down; static readonly strings in their place would
    /// still be null at this point.
    /// </summary>
    public static readonly Geometry MouseLeftClick = Icon(MouseBody + MouseLeftButton);
    public static readonly Geometry MouseRightClick = Icon(MouseBody + MouseRightButton);
    public static readonly Geometry MouseBothClick = Icon(MouseBody + MouseLeftButton + MouseRightButton);
    public static readonly Geometry Pause = Icon("M6,4 H10 V20 H6 Z M14,4 H18 V20 H14 Z");
    public static readonly Geometry Play = Icon("M7,4 L20,12 L7,20 Z");
    /// <summary>
    /// The inner rectangle is a second contour inside the first, so the even-odd rule leaves only a
    /// frame.
    /// </summary>
    public static readonly Geometry Rectangle = Icon("M3,5 H21 V19 H3 Z M5,7 V17 H19 V7 Z");
    public static readonly Geometry Select = Icon("M5,3 L19,13 L13,14 L16,20 L13,21 L10,15 L5,19 Z");
    public static readonly Geometry TextTool = Icon("M4,4 H20 V8 H18 V6 H13 V19 H15 V21 H9 V19 H11 V6 H6 V8 H4 Z");
    public static readonly Geometry Timer = Icon("M2,13 A10,10 0 1,0 22,13 A10,10 0 1,0 2,13 Z M4,13 A8,8 0 1,0 20,13 A8,8 0 1,0 4,13 Z M11,7 H13 V13 H17 V15 H11 Z M10,0 H14 V2 H10 Z");

    // The lower body of a mouse and its two buttons: a pressed button is drawn, an idle one is left out.
    private const string MouseBody = "M5,12 H19 V15 A7,7 0 0,1 5,15 Z ";
    private const string MouseLeftButton = "M5,10 A7,7 0 0,1 11,3 V10 Z ";
    private const string MouseRightButton = "M13,3 A7,7 0 0,1 19,10 H13 Z ";

    /// <summary>The pictogram of a module.</summary>
    public static Geometry For(AppIcon icon) =>
        icon switch
        {
            AppIcon.Home => Home,
            AppIcon.Team => Team,
            AppIcon.Edit => Edit,
            AppIcon.Eye => Eye,
            AppIcon.Library => Library,
            AppIcon.Practice => Practice,
            AppIcon.Book => Book,
            AppIcon.Chart => Chart,
            AppIcon.Person => Person,
            AppIcon.Gear => Gear,
            _ => Info
        };

    /// <summary>Frozen, so the same geometry can be shared by every view and thread.</summary>
    private static Geometry Icon(string data)
    {
        // A malformed path string throws here during static initialisation, which then surfaces as
        // a TypeInitializationException on the first use of any AppIcons member.
        var geometry = Geometry.Parse(data);
        geometry.Freeze();
        return geometry;
    }
}
