/*
 * Wraps either a synchronous or an asynchronous delegate as an ICommand, with an optional
 * predicate for CanExecute. Execute runs the synchronous delegate directly, or starts the
 * asynchronous one without awaiting it and catches its failure. The owner must call
 * RaiseCanExecuteChanged whenever the predicate's result may change.
 */
using System.Windows;
using System.Windows.Input;

namespace CS2Playbook.App.Mvvm;

public class SimpleCommand : ICommand
{
    private readonly Func<object?, bool>? _canExecute;
    private readonly Action<object?>? _execute;
    private readonly Func<object?, Task>? _executeAsync;

    public event EventHandler? CanExecuteChanged;

    public SimpleCommand(Action<object?> execute, Func<object?, bool>? canExecute = null)
    {
        _execute = execute ?? throw new ArgumentNullException(nameof(execute));
        _canExecute = canExecute;
    }

    public SimpleCommand(Func<object?, Task> executeAsync, Func<object?, bool>? canExecute = null)
    {
        _executeAsync = executeAsync ?? throw new ArgumentNullException(nameof(executeAsync));
        _canExecute = canExecute;
    }

    /// <summary>
    /// With no predicate, the command is always enabled.
    /// </summary>
    public bool CanExecute(object? parameter) => _canExecute?.Invoke(parameter) ?? true;

    public void Execute(object? parameter)
    {
        if (_execute is not null)
        {
            _execute(parameter);
            return;
        }

        if (_executeAsync is not null)
        {
            // The task is discarded here, so ExecuteAndObserveAsync must catch its exceptions
            // itself.
            _ = ExecuteAndObserveAsync(parameter);
        }
    }

    public Task ExecuteAsync(object? parameter)
    {
        // Lets callers await the asynchronous delegate; for a synchronous command this returns a
        // completed task and runs nothing.
        return _executeAsync?.Invoke(parameter) ?? Task.CompletedTask;
    }

    public void RaiseCanExecuteChanged()
    {
        CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    private async Task ExecuteAndObserveAsync(object? parameter)
    {
        try
        {
            await _executeAsync!(parameter).ConfigureAwait(true);
        }
        catch (Exception exception)
        {
            var dispatcher = Application.Current?.Dispatcher;
            // With no Application dispatcher, the exception is rethrown into the task that Execute
            // discarded.
            if (dispatcher is null)
            {
                throw;
            }

            // Rethrow on the dispatcher so the app-level unhandled-exception handler reports it.
            dispatcher.BeginInvoke(new Action(() =>
            {
                // Capture keeps the original stack trace when the exception is rethrown on the
                // dispatcher.
                var info = System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(exception);
                info.Throw();
            }));
        }
    }
}
