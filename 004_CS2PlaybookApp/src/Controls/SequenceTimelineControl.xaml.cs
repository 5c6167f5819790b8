using System.Collections;
using System.Windows;
using System.Windows.Input;

namespace CS2Playbook.App.Controls;

public partial class SequenceTimelineControl
{
    public static readonly DependencyProperty SegmentsProperty =
        DependencyProperty.Register(nameof(Segments), typeof(IEnumerable), typeof(SequenceTimelineControl));

    public static readonly DependencyProperty SeekCommandProperty =
        DependencyProperty.Register(nameof(SeekCommand), typeof(ICommand), typeof(SequenceTimelineControl));

    public static readonly DependencyProperty PositionTextProperty =
        DependencyProperty.Register(nameof(PositionText), typeof(string), typeof(SequenceTimelineControl),
            new PropertyMetadata(string.Empty));

    /// <summary>
    /// Both panels start in the XAML state of skeleton collapsed and body visible, which matches
    /// the false default; the callback runs only on a change.
    /// </summary>
    public static readonly DependencyProperty IsLoadingProperty =
        DependencyProperty.Register(nameof(IsLoading), typeof(bool), typeof(SequenceTimelineControl),
            new PropertyMetadata(false, OnIsLoadingChanged));

    public SequenceTimelineControl()
    {
        InitializeComponent();
    }

    public IEnumerable? Segments
    {
        get => (IEnumerable?)GetValue(SegmentsProperty);
        set => SetValue(SegmentsProperty, value);
    }

    public ICommand? SeekCommand
    {
        get => (ICommand?)GetValue(SeekCommandProperty);
        set => SetValue(SeekCommandProperty, value);
    }

    public string PositionText
    {
        get => (string)GetValue(PositionTextProperty);
        set => SetValue(PositionTextProperty, value);
    }

    /// <summary>
    /// True while the segments are being rebuilt. The skeleton placeholder is shown in place of the
    /// timeline body until it turns false again.
    /// </summary>
    public bool IsLoading
    {
        get => (bool)GetValue(IsLoadingProperty);
        set => SetValue(IsLoadingProperty, value);
    }

    /// <summary>
    /// Flips the two panels together so exactly one of skeleton and body is visible at any time.
    /// </summary>
    private static void OnIsLoadingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // A sender that is not this control or a value that is not a bool is ignored rather than cast.
        if (d is not SequenceTimelineControl control) return;
        if (e.NewValue is not bool isLoading) return;
        // Collapsed rather than Hidden, so the hidden panel takes no layout space in the shared
        // grid cell.
        control.LoadingSkeleton.Visibility = isLoading ? Visibility.Visible : Visibility.Collapsed;
        control.TimelineBody.Visibility = isLoading ? Visibility.Collapsed : Visibility.Visible;
    }
}
