using System.Windows.Controls;

namespace CS2Playbook.App.Features.Study;

/// <summary>
/// The Study view: the sheets, documents and study material on the left, the document read or
/// written in the middle, and the image gallery beside it while writing.
/// </summary>
public partial class StudyView : UserControl
{
    public StudyView() => InitializeComponent();
}
