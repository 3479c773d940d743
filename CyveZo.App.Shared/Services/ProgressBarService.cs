using System;
using CyveZo.Abstractions;
using CyveZo.Core.UI;

namespace CyveZo.App.Shared.Services
{
    /// <summary>
    /// The progress bar of the background file operations: shown while one runs, with its percent
    /// and the file it is at.
    /// </summary>
    public class ProgressBarService
    {
        public ProgressBarService()
        {
            if (TypeResolve.New<IProgressBackground>() is ProgressBackground background)
            {
                background.OperationStarted += (sender, e) => Show(e.ProgressContext);
                background.OperationCompleted += (sender, e) => Hide();
            }
        }

        /// <summary>
        /// Raised with true when the bar is to be shown, with false when it is to be hidden.
        /// </summary>
        public event Action<bool>? OnProgressBarVisibilityChanged;

        /// <summary>
        /// The progress of the running operation, null when none runs.
        /// </summary>
        public IProgressContext? ProgressContext { get; private set; }

        public int Percentage { get; private set; }

        public string Filename { get; private set; } = string.Empty;

        public void Hide()
        {
            if (ProgressContext != null)
            {
                ProgressContext.Progressing -= OnProgressing;
                ProgressContext = null;
            }
            Percentage = 0;
            Filename = string.Empty;
            OnProgressBarVisibilityChanged?.Invoke(false);
        }

        private void Show(IProgressContext progressContext)
        {
            ProgressContext = progressContext;
            progressContext.Progressing += OnProgressing;
            Percentage = 0;
            Filename = progressContext.Display;
            OnProgressBarVisibilityChanged?.Invoke(true);
        }

        private void OnProgressing(object? sender, ProgressEventArgs e)
        {
            Percentage = e.Percent;
            Filename = e.Display;
            OnProgressBarVisibilityChanged?.Invoke(true);
        }
    }
}
