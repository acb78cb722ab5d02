/*
 * Declares command kinds and a dispatch contract taking two untyped arguments.
 */
using UnityEngine;

public enum CommandKind
{
    None, Start, Stop, Pause, Resume, Reset
}

public interface ICommandHandler
{
    void Dispatch(CommandKind kind, object arg, object extra = null);
}
