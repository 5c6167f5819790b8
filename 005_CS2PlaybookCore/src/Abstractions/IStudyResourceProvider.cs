/*
 * Declares asynchronous reads of two read-only lists: study resources and study sheets.
 */
using CS2Playbook.Core.Study;

namespace CS2Playbook.Core.Abstractions;

public interface IStudyResourceProvider
{
    Task<IReadOnlyList<StudyResource>> GetResourcesAsync(CancellationToken cancellationToken = default);
    Task<IReadOnlyList<StudySheet>> GetSheetsAsync(CancellationToken cancellationToken = default);
}
