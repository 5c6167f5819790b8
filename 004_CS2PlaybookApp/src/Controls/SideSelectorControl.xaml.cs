using System.Windows;

namespace CS2Playbook.App.Controls;

using System.Windows.Input;
using CS2Playbook.Core.Maps;

/// <summary>
/// The Terrorist or Counter-Terrorist choice as a two-segment toggle: picking one segment unpicks the other.
/// </summary>
public partial class SideSelectorControl
{
    /// <summary>
    /// Defaults to T and binds two-way by default, so a plain binding on Side receives the user's
    /// pick.
    /// </summary>
    public static readonly DependencyProperty SideProperty =
        DependencyProperty.Register(nameof(Side), typeof(Side), typeof(SideSelectorControl),
            new FrameworkPropertyMetadata(Side.Terrorist, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSideChanged));

    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(SideSelectorControl));

    // Set while the segments are being reflected from Side, so reflecting it back through Checked cannot
    // loop into a second Side assignment and Command execution.
    private bool _isSynchronising;

    public SideSelectorControl()
    {
        InitializeComponent();

        // The two segments are one mutually exclusive pair; a group name unique to this instance keeps
        // several selectors from sharing one group.
        string group = $"SideSelector_{Guid.NewGuid():N}";
        TerroristSegment.GroupName = group;
        CounterTerroristSegment.GroupName = group;

        // The default Side raises no change callback, so the segments are reflected once here to
        // match it.
        Reflect(Side);
    }

    /// <summary>Which side is chosen; binds two-way by default.</summary>
    public Side Side
    {
        get => (Side)GetValue(SideProperty);
        set => SetValue(SideProperty, value);
    }

    /// <summary>Executed with the chosen side when the user picks one, if it can execute.</summary>
    public ICommand? Command
    {
        get => (ICommand?)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    /// <summary>
    /// Runs on every Side change, including changes made from Choose, which is why Reflect guards
    /// against re-entry.
    /// </summary>
    private static void OnSideChanged(DependencyObject source, DependencyPropertyChangedEventArgs args) =>
        ((SideSelectorControl)source).Reflect((Side)args.NewValue);

    private void OnTerroristChecked(object sender, RoutedEventArgs e) => Choose(Side.Terrorist);

    private void OnCounterTerroristChecked(object sender, RoutedEventArgs e) => Choose(Side.CounterTerrorist);

    /// <summary>
    /// Side is assigned before Command runs, so a bound source is already updated when the command
    /// sees the choice.
    /// </summary>
    private void Choose(Side side)
    {
        if (_isSynchronising) return;
        Side = side;
        // The command gets the chosen side as its parameter, and is skipped when null or when
        // CanExecute returns false.
        if (Command?.CanExecute(side) == true) Command.Execute(side);
    }

    private void Reflect(Side side)
    {
        // Checking one segment raises its Checked event synchronously; the flag makes Choose
        // ignore those echoes.
        _isSynchronising = true;
        TerroristSegment.IsChecked = side is Side.Terrorist;
        CounterTerroristSegment.IsChecked = side is Side.CounterTerrorist;
        _isSynchronising = false;
    }
}
