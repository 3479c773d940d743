/*
 * DoFilesAsync takes a snapshot of the items and hands DoAllAsync to the background runner,
 * together with the callback that receives the final result. DoAllAsync starts one task per item,
 * and a semaphore lets only the configured number do work at once. Only the first failure is
 * recorded, in a shared variable that every task reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Core.IO;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// Runs one operation over many files as a single piece of background work, several files at
    /// a time. The first file that fails stops the files not yet started, and its outcome is the
    /// outcome of the whole.
    /// </summary>
    public class ParallelFileOperation
    {
        private readonly int _concurrency;

        /// <summary>
        /// One at a time per processor, never below one.
        /// </summary>
        public ParallelFileOperation()
            : this(Math.Max(1, Environment.ProcessorCount))
        {
        }

        public ParallelFileOperation(int concurrency)
        {
            // Must be at least 1; with 0 no slot ever opens and no item starts.
            _concurrency = concurrency;
        }

        public Task DoFilesAsync<TDataItem>(IEnumerable<TDataItem> files, Func<TDataItem, IProgressContext, Task<FileOperationContext>> work, Func<FileOperationContext, Task> allComplete) where TDataItem : IDataItem
        {
            List<TDataItem> items = files.ToList();
            return TypeResolve.New<IProgressBackground>().WorkAsync(nameof(DoFilesAsync), (IProgressContext progress) => DoAllAsync(items, work, progress), allComplete, new ProgressContext());
        }

        private async Task<FileOperationContext> DoAllAsync<TDataItem>(List<TDataItem> items, Func<TDataItem, IProgressContext, Task<FileOperationContext>> work, IProgressContext progress) where TDataItem : IDataItem
        {
            progress.AddTotal(items.Count);
            FileOperationContext? failure = null;
            using (SemaphoreSlim slots = new SemaphoreSlim(_concurrency))
            {
                // WhenAll enumerates this lazy query and so starts every task; with 10 items and 4
                // slots, items 5 to 10 wait until a running item releases its slot.
                IEnumerable<Task> tasks = items.Select(async item =>
                {
                    await slots.WaitAsync();
                    try
                    {
                        // Items that get a slot after a failure or cancellation return at once,
                        // but the finally still counts them so progress reaches its total.
                        if (failure != null || progress.Cancel)
                        {
                            return;
                        }
                        progress.Display = item.Name;
                        FileOperationContext result = await work(item, progress);
                        if (result.ErrorStatus != ErrorStatus.Success)
                        {
                            // CompareExchange keeps the first failure; later ones are dropped.
                            Interlocked.CompareExchange(ref failure, result, null);
                        }
                    }
                    catch (FileOperationException ex)
                    {
                        // Only FileOperationException becomes a result; any other exception ends
                        // the whole job through WhenAll.
                        Interlocked.CompareExchange(ref failure, new FileOperationContext(item.FullName, ex.Message, ex.ErrorStatus), null);
                    }
                    finally
                    {
                        progress.AddCount(1);
                        slots.Release();
                    }
                });
                await Task.WhenAll(tasks);
            }
            if (failure != null)
            {
                return failure;
            }
            // With no failure the result has empty names: Canceled if progress was canceled, else
            // Success.
            return progress.Cancel ? new FileOperationContext(string.Empty, string.Empty, ErrorStatus.Canceled) : new FileOperationContext(string.Empty, string.Empty, ErrorStatus.Success);
        }
    }
}
