using System;
using System.Collections.Generic;
using System.Linq;
using CyveZo.Abstractions;

namespace CyveZo.App.Shared.Desktop.Services;

/// <summary>
/// A file a batch operation could not handle, and why.
/// </summary>
public record BatchFileError(string FileName, string Reason, string? FilePath);

/// <summary>
/// The outcome of a batch operation over several files.
/// </summary>
public class BatchOperationResult
{
    public BatchOperationResult(string operationName, IReadOnlyList<string> succeeded, IReadOnlyList<BatchFileError> failed, string? destinationPath)
    {
        OperationName = operationName;
        Succeeded = succeeded;
        Failed = failed;
        DestinationPath = destinationPath;
    }

    public string OperationName { get; }

    public IReadOnlyList<string> Succeeded { get; }

    public IReadOnlyList<BatchFileError> Failed { get; }

    /// <summary>
    /// The folder the files went to, when they went to one.
    /// </summary>
    public string? DestinationPath { get; }

    public int Total => Succeeded.Count + Failed.Count;

    public bool HasFailures => Failed.Count > 0;

    public bool HasSucceeded => Succeeded.Count > 0;
}

/// <summary>
/// Tells the window of batch operations over files: their progress and their outcome.
/// </summary>
public class BatchFileOperationService
{
    /// <summary>
    /// Raised with the files done so far and the files in all.
    /// </summary>
    public event Action<int, int>? OnProgress;

    public event Action<BatchOperationResult>? OnFinished;

    /// <summary>
    /// An outcome of an operation that ran elsewhere, shown like one of this service's.
    /// </summary>
    public void PublishExternalResult(string operationName, int succeededCount, IEnumerable<BatchFileError>? errors)
    {
        List<BatchFileError> failed = errors?.ToList() ?? new List<BatchFileError>();
        OnProgress?.Invoke(succeededCount + failed.Count, succeededCount + failed.Count);
        OnFinished?.Invoke(new BatchOperationResult(operationName, Enumerable.Repeat(string.Empty, succeededCount).ToList(), failed, null));
    }

    /// <summary>
    /// Shows the folder the files went to.
    /// </summary>
    public void OpenDestination(string path)
    {
        TypeResolve.New<IBrowser>().OpenUri(new Uri(path));
    }
}
