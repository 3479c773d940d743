// Stands in for Apple's UIKit: the application, its delegate, view controllers, document pickers, drag and drop and
// menus. Nothing is shown: a presented view controller is dismissed at once, as if the user closed it.
// - A document picker answers with the paths in the variable UIDOCUMENTPICKER_PATHS (separated by the system's path
//   separator, ':' here), read each time a picker is presented: a folder picker takes the folders among them, a file
//   picker the files (only the first unless it allows many). Nothing fitting, or the variable unset: cancelled.
// - A drop is delivered to the view that last took a drop interaction (the window's) by UIDropInteraction.DropFiles,
//   or by a person: each line typed on the app's standard input that names existing files or folders (separated as
//   above) is dropped, as if dragged onto the window from Finder.
using System.Reflection;
using System.Runtime.InteropServices;
using CoreGraphics;
using Foundation;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.StandIns;

namespace UIKit
{
    public class UIResponder : NSObject
    {
        public virtual void BuildMenu(IUIMenuBuilder builder)
        {
        }
    }

    public delegate void UIOperationHandler(bool success);

    public class UIApplication : UIResponder
    {
        public static readonly NSString LaunchOptionsUrlKey = new("UIApplicationLaunchOptionsURLKey");

        private UIApplication()
        {
        }

        public static UIApplication SharedApplication { get; } = new();

        public UIApplicationShortcutItem[] ShortcutItems { get; set; } = [];

        /// <summary>
        /// Starts the app as the device would: creates the delegate, sends it
        /// application:didFinishLaunchingWithOptions: on the stand-in UI thread (to the method exported
        /// for that selector, if the delegate has one), then runs until the process ends. A file named
        /// first on the command line is handed over as the launch URL, as Finder hands over the file
        /// the app is opened with. A line typed on the console is a path to drop on the window,
        /// "open" and a file opened with the running app, or a dock shortcut's title. The Apple system libraries the app's assembly imports by path are
        /// loaded as this system's (libdl), so what they lack fails where it is called.
        /// </summary>
        public static void Main(string[]? args, Type? principalClass, Type delegateClass)
        {
            StandInDispatcherProvider.Install();
            NativeLibrary.SetDllImportResolver(delegateClass.Assembly, (name, assembly, searchPath) =>
                name == "/usr/lib/libdl.dylib" && NativeLibrary.TryLoad("libdl.so.2", out nint handle) ? handle : IntPtr.Zero);
            NSDictionary? launchOptions = args?.FirstOrDefault(File.Exists) is string file
                ? new NSDictionary(LaunchOptionsUrlKey, NSUrl.FromFilename(file))
                : null;
            var appDelegate = (UIApplicationDelegate)Activator.CreateInstance(delegateClass)!;
            MethodInfo? exported = delegateClass.GetMethods().FirstOrDefault(m =>
                m.GetCustomAttribute<ExportAttribute>()?.Selector == "application:didFinishLaunchingWithOptions:");
            StandInDispatcherProvider.Dispatcher.DispatchAsync(() =>
            {
                if (exported != null)
                {
                    exported.Invoke(appDelegate, [SharedApplication, launchOptions]);
                }
                else
                {
                    appDelegate.FinishedLaunching(SharedApplication, launchOptions);
                }
            }).GetAwaiter().GetResult();
            while (Console.ReadLine() is string line)
            {
                // The dock: a shortcut's title performs it; Finder: "open <file>" opens the file with the running app.
                if (SharedApplication.ShortcutItems.FirstOrDefault(s => s.LocalizedTitle == line.Trim()) is UIApplicationShortcutItem shortcut)
                {
                    StandInDispatcherProvider.Dispatcher.DispatchAsync(() => appDelegate.PerformActionForShortcutItem(SharedApplication, shortcut, _ => { }));
                    continue;
                }
                if (line.StartsWith("open ") && File.Exists(line[5..].Trim()))
                {
                    StandInDispatcherProvider.Dispatcher.DispatchAsync(() => appDelegate.OpenUrl(SharedApplication, NSUrl.FromFilename(line[5..].Trim()), new NSDictionary()));
                    continue;
                }
                string[] paths = line.Split(Path.PathSeparator, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
                if (paths.Length > 0 && paths.All(p => File.Exists(p) || Directory.Exists(p)))
                {
                    UIDropInteraction.DropFiles(paths);
                }
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }

    public class UIApplicationDelegate : UIResponder
    {
        public virtual bool FinishedLaunching(UIApplication application, NSDictionary? launchOptions) => true;

        public virtual bool OpenUrl(UIApplication app, NSUrl url, NSDictionary options) => false;

        public virtual void PerformActionForShortcutItem(UIApplication application, UIApplicationShortcutItem shortcutItem, UIOperationHandler completionHandler)
        {
        }
    }

    public class UIApplicationShortcutIcon : NSObject
    {
        public static UIApplicationShortcutIcon FromSystemImageName(string systemImageName) => new();
    }

    public class UIApplicationShortcutItem(string type, string localizedTitle, string? localizedSubtitle, UIApplicationShortcutIcon? icon, NSDictionary? userInfo) : NSObject
    {
        public string Type { get; } = type;

        public string LocalizedTitle { get; } = localizedTitle;
    }

    public enum UIMenuIdentifier
    {
        File,
        Format,
    }

    public static class UIMenuIdentifierExtensions
    {
        public static NSString GetConstant(this UIMenuIdentifier self) => new("com.apple.menu." + self.ToString().ToLowerInvariant());
    }

    public interface IUIMenuBuilder
    {
        void RemoveMenu(NSString removedIdentifier);
    }

    public enum UIModalPresentationStyle
    {
        FullScreen = 0,
    }

    public class UIPresentationController : NSObject
    {
        public UIAdaptivePresentationControllerDelegate? Delegate { get; set; }
    }

    public class UIAdaptivePresentationControllerDelegate : NSObject
    {
        public virtual void DidDismiss(UIPresentationController presentationController)
        {
        }
    }

    public class UIViewController : UIResponder
    {
        /// <summary>The root view controller of the app's one window, once it is open.</summary>
        internal static UIViewController? Root { get; set; }

        public UIModalPresentationStyle ModalPresentationStyle { get; set; }

        public UIPresentationController? PresentationController { get; } = new();

        /// <summary>No screen: a controller has no view and is never shown as a popover.</summary>
        public UIView? View { get; }

        public UIPopoverPresentationController? PopoverPresentationController { get; }

        /// <summary>No screen: the presented controller answers as it can without one, then is dismissed.</summary>
        public void PresentViewController(UIViewController viewControllerToPresent, bool animated, Action? completionHandler)
        {
            completionHandler?.Invoke();
            viewControllerToPresent.AnswerWithoutScreen();
            UIPresentationController? presentation = viewControllerToPresent.PresentationController;
            presentation?.Delegate?.DidDismiss(presentation);
        }

        internal virtual void AnswerWithoutScreen()
        {
        }
    }

    public enum UIDocumentPickerMode
    {
        Import = 0,
        Open = 1,
    }

    public class UIDocumentPickerViewController(string[] allowedUtis, UIDocumentPickerMode mode) : UIViewController
    {
        public bool AllowsMultipleSelection { get; set; }

        public UIDocumentPickerDelegate? Delegate { get; set; }

        /// <summary>Picks the fitting paths of UIDOCUMENTPICKER_PATHS, or cancels (see the top of this file).</summary>
        internal override void AnswerWithoutScreen()
        {
            bool folders = allowedUtis.Contains("public.folder");
            string[] paths = (Environment.GetEnvironmentVariable("UIDOCUMENTPICKER_PATHS") ?? "")
                .Split(Path.PathSeparator, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                .Where(p => folders ? Directory.Exists(p) : File.Exists(p))
                .Take(AllowsMultipleSelection ? int.MaxValue : 1)
                .ToArray();
            if (paths.Length == 0)
            {
                Delegate?.WasCancelled(this);
                return;
            }
            Delegate?.DidPickDocument(this, paths.Select(NSUrl.FromFilename).ToArray());
        }
    }

    public class UIDocumentPickerDelegate : NSObject
    {
        public virtual void DidPickDocument(UIDocumentPickerViewController controller, NSUrl[] urls)
        {
        }

        public virtual void WasCancelled(UIDocumentPickerViewController controller)
        {
        }
    }

    public class UIActivity : NSObject
    {
    }

    public class UIActivityViewController(NSObject[] activityItems, UIActivity[]? applicationActivities) : UIViewController
    {
    }

    public interface IUIInteraction
    {
    }

    public class UIPopoverPresentationController : NSObject
    {
        public UIView? SourceView { get; set; }

        public CGRect SourceRect { get; set; }
    }

    public class UIView : UIResponder
    {
        public bool UserInteractionEnabled { get; set; }

        public CGRect Bounds { get; }

        /// <summary>A drop interaction added last takes the drops of <see cref="UIDropInteraction.DropFiles"/>.</summary>
        public void AddInteraction(IUIInteraction interaction)
        {
            if (interaction is UIDropInteraction drop)
            {
                UIDropInteraction.Window = drop;
            }
        }
    }

    public class UIDragItem(NSItemProvider itemProvider) : NSObject
    {
        public NSItemProvider ItemProvider { get; } = itemProvider;
    }

    public interface IUIDropSession
    {
        UIDragItem[] Items { get; }
    }

    public enum UIDropOperation
    {
        Cancel = 0,
        Forbidden = 1,
        Copy = 2,
        Move = 3,
    }

    public class UIDropProposal(UIDropOperation operation) : NSObject
    {
    }

    public class UIDropInteractionDelegate : NSObject
    {
        public virtual bool CanHandleSession(UIDropInteraction interaction, IUIDropSession session) => false;

        public virtual void SessionDidEnter(UIDropInteraction interaction, IUIDropSession session)
        {
        }

        public virtual void SessionDidExit(UIDropInteraction interaction, IUIDropSession session)
        {
        }

        public virtual void SessionDidEnd(UIDropInteraction interaction, IUIDropSession session)
        {
        }

        public virtual UIDropProposal SessionDidUpdate(UIDropInteraction interaction, IUIDropSession session) => new(UIDropOperation.Cancel);

        public virtual void PerformDrop(UIDropInteraction interaction, IUIDropSession session)
        {
        }
    }

    public class UIDropInteraction(UIDropInteractionDelegate dropDelegate) : NSObject, IUIInteraction
    {
        internal static UIDropInteraction? Window { get; set; }

        private UIDropInteractionDelegate Target { get; } = dropDelegate;

        /// <summary>
        /// Stand-in only: drags the files or folders onto the window's drop interaction and lets go, on the UI
        /// thread, as the system does: the delegate is asked whether it takes the session; if it does, it is told
        /// the session entered, asked for a proposal, given the drop, and told the session ended. False when no
        /// view takes drops or the delegate refused the session.
        /// </summary>
        public static bool DropFiles(params string[] paths)
        {
            if (Window is not UIDropInteraction interaction)
            {
                return false;
            }
            UIDropInteractionDelegate target = interaction.Target;
            IUIDropSession session = new DropSession(paths.Select(p => new UIDragItem(new NSItemProvider(NSUrl.FromFilename(p)))).ToArray());
            bool taken = false;
            StandInDispatcherProvider.Dispatcher.DispatchAsync(() =>
            {
                taken = target.CanHandleSession(interaction, session);
                if (taken)
                {
                    target.SessionDidEnter(interaction, session);
                    target.SessionDidUpdate(interaction, session);
                    target.PerformDrop(interaction, session);
                    target.SessionDidEnd(interaction, session);
                }
            }).GetAwaiter().GetResult();
            return taken;
        }

        private sealed class DropSession(UIDragItem[] items) : IUIDropSession
        {
            public UIDragItem[] Items { get; } = items;
        }
    }
}

namespace CoreGraphics
{
    /// <summary>A rectangle; with no screen, no view has one to give.</summary>
    public struct CGRect
    {
    }
}
