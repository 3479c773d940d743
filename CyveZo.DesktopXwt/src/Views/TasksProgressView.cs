/*
 * Shows one progress bar per running background operation and also serves as the
 * IProgressBackground through which that work is run. WorkAsync, WaitForIdle and Busy delegate to
 * an internal ProgressBackground. That object's start and completion events add and remove bars in
 * a vertical panel, and _barsCount tracks how many are open. The view starts hidden, appears on
 * the first progress report below 100 percent, and hides again when the last bar is removed.
 */
using CyveZo.DesktopXwt.Controls;
using CyveZo.Core.UI;
using System;
using System.Threading.Tasks;
using Xwt;

namespace CyveZo.DesktopXwt.Views
{
    /// <summary>
    /// A container of progress control and also an implementation of <see cref="IProgressBackground"/> for running activities in.
    /// </summary>
    public class TasksProgressView : ScrollView, IProgressBackground
    {
        /// <summary>
        /// Counts the bars currently in the panel; reaching zero hides the view.
        /// </summary>
        private int _barsCount = 0;

        private readonly ProgressBackground _backgroundWorker = new ProgressBackground();

        /// <summary>
        /// Initializes a new instance of the <see cref="TasksProgressView" /> class.
        /// </summary>
        public TasksProgressView()
        {
           InitializeUI();
        }

        /// <summary>
        /// Create and initialize UI of the control.
        /// </summary>
        private void InitializeUI()
        {
            Visible = false;
            HorizontalScrollPolicy = ScrollPolicy.Never;

            Box barsPanel = new VBox
            {
                VerticalPlacement = WidgetPlacement.Start,
                HorizontalPlacement = WidgetPlacement.Fill,
            };
            Content = barsPanel;

            _backgroundWorker.OperationStarted += (sender, e) =>
                {
                    e.ProgressContext.Progressing += (ss, ee) =>
                    {
                        // Only progress reports below 100 percent make the view visible, so an
                        // operation that reports only 100 does not reveal it.
                        if (ee.Percent != 100)
                        {
                            Visible = true;
                        }
                    };

                    var progressControl = new ProgressControl(e.ProgressContext);
                    // The bar is stored in e.State so the completion handler can find and remove
                    // the same bar.
                    e.State = progressControl;
                    barsPanel.PackStart(progressControl);
                    _barsCount++;
                };

            _backgroundWorker.OperationCompleted += (s, e) =>
                {
                    var progressControl = e.State as ProgressControl;
                    barsPanel.Remove(progressControl);
                    // The count is decremented before the comparison. With two bars open, the
                    // first completion leaves 1 and the second leaves 0, which hides the view.
                    if (--_barsCount == 0)
                    {
                        Visible = false;
                    }
                };
        }

        /// <summary>
        /// Busy test.
        /// </summary>
        /// <value>
        /// The busy indicator.
        /// </value>
        public bool Busy
        {
            get { return _backgroundWorker.Busy; }
        }

        public Task WorkAsync(string name, Func<IProgressContext, Task<FileOperationContext>> workFunctionAsync, Func<FileOperationContext, Task> completeAsync, IProgressContext progress)
        {
            return _backgroundWorker.WorkAsync(name, workFunctionAsync, completeAsync, progress);
        }

        public void WaitForIdle()
        {
            _backgroundWorker.WaitForIdle();
        }
    }
}
