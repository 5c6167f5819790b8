namespace CS2Playbook.App.Controls;

/// <summary>
/// La marque de l'application.
/// </summary>
public partial class BrandMarkControl
{
    /// <summary>
    /// Only loads the markup; the control has no behaviour of its own.
    /// </summary>
    public BrandMarkControl()
    {
        InitializeComponent();
    }
}
