/*
 * Keeps undo and redo stacks of paired callbacks, where each callback returns whether it took
 * effect. Recording a new pair empties the redo stack, and Undo or Redo moves a pair to the other
 * stack only when its callback returns true.
 */
namespace CS2Playbook.App.Features.Builder;

public sealed class BuilderHistory
{
    private readonly List<(Func<bool> Undo, Func<bool> Redo)> _undoStack = [];
    private readonly List<(Func<bool> Undo, Func<bool> Redo)> _redoStack = [];

    public bool CanUndo => _undoStack.Count > 0;

    public bool CanRedo => _redoStack.Count > 0;

    public void Record(Func<bool> undo, Func<bool> redo)
    {
        ArgumentNullException.ThrowIfNull(undo);
        ArgumentNullException.ThrowIfNull(redo);

        _undoStack.Add((undo, redo));
        _redoStack.Clear();
    }

    public void Undo()
    {
        // A pair whose Undo returns false is dropped from both stacks and the next older pair is
        // tried, so one call undoes at most one operation.
        while (_undoStack.Count > 0)
        {
            var operation = _undoStack[^1];
            _undoStack.RemoveAt(_undoStack.Count - 1);
            if (operation.Undo())
            {
                _redoStack.Add(operation);
                return;
            }
        }
    }

    public void Redo()
    {
        // Mirrors Undo: pairs whose Redo fails are discarded until one succeeds or the stack is
        // empty.
        while (_redoStack.Count > 0)
        {
            var operation = _redoStack[^1];
            _redoStack.RemoveAt(_redoStack.Count - 1);
            if (operation.Redo())
            {
                _undoStack.Add(operation);
                return;
            }
        }
    }

    public void Clear()
    {
        _undoStack.Clear();
        _redoStack.Clear();
    }
}
