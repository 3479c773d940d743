/*
 * Creates and manages a macOS menu-bar status item with an icon and a two-entry menu (Advanced,
 * Exit) by sending Objective-C messages through typed objc_msgSend imports. Initialize obtains the
 * system status bar and a new status item, then SetTrayIcon and BuildContextMenu attach the image
 * and the menu, and the native objects are kept as NSObject wrappers in fields. Each menu item
 * targets this instance, so clicks arrive at the exported selector methods and are forwarded to
 * ClickHandler as ContextMenuItem values. Remove takes the item off the bar and clears the fields,
 * which makes Created false so Initialize can run again. Hide and EnsureVisible only change
 * visibility while an item exists.
 */
using CyveZo.App.Shared.Desktop.Code;
using CyveZo.App.Shared.Desktop.Services.Interface;
using Foundation;
using ObjCRuntime;
using System.Runtime.InteropServices;

namespace CyveZo.App.MacOS.Platforms.MacCatalyst.Services
{
    /// <summary>
    /// Manages a macOS NSStatusBar (menu bar / tray) item for CyveZo.
    /// Replaces the Windows WinForms NotifyIcon with equivalent native behaviour.
    /// </summary>
    public class TrayService : NSObject, ITrayService
    {
        // Loads AppKit by its absolute path so that the AppKit classes used below
        // (NSStatusBar, NSMenu, NSMenuItem, NSImage) are available in the process.
        private static readonly nint _appKitHandle = dlopen(
            "/System/Library/Frameworks/AppKit.framework/AppKit",
            1 /* RTLD_LAZY */);

        #region Static Objective-C dispatch helpers
        
        // Explicit typed DllImports for different return types and arguments to avoid "marshaller not supported" errors

        [DllImport("/usr/lib/libdl.dylib")]
        private static extern nint dlopen(string path, int mode);

        /// <summary>
        /// Each import binds the same objc_msgSend entry point to one C signature. The prefix names
        /// the return type and the suffix the argument types, so a call must use the variant that
        /// matches the real signature of the selector it sends.
        /// </summary>
        [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
        private static extern nint IntPtr_objc_msgSend_nfloat(nint receiver, nint selector, System.Runtime.InteropServices.NFloat arg1);

        [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
        private static extern nint IntPtr_objc_msgSend_IntPtr(nint receiver, nint selector, nint arg1);

        [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
        private static extern nint IntPtr_objc_msgSend(nint receiver, nint selector);

        [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
        private static extern void void_objc_msgSend_IntPtr(nint receiver, nint selector, nint arg1);

        [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
        private static extern void void_objc_msgSend_bool(nint receiver, nint selector, bool arg1);

        /// <summary>
        /// Used for initWithTitle:action:keyEquivalent:, which takes a title NSString, a selector
        /// and a key-equivalent NSString.
        /// </summary>
        [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
        private static extern nint IntPtr_objc_msgSend_ptr_sel_ptr(nint receiver, nint selector, nint title, nint action, nint keyEquivalent);

        #endregion

        /// <summary>Action handler set by the host; called when a menu item is clicked.</summary>
        public Action<ContextMenuItem>? ClickHandler { get; set; }

        /// <summary>True when the status-bar item has been created and not yet removed.</summary>
        public bool Created => _statusBarItem != null;

        /// <summary>
        /// Handle of the shared system status bar, obtained in Initialize. It is kept so that
        /// Remove sends removeStatusItem: to the same bar. Remove does not clear it.
        /// </summary>
        private nint _systemStatusBar;
        /// <summary>
        /// Created reports whether this is non-null, so every failed path in Initialize leaves or
        /// resets it to null.
        /// </summary>
        private NSObject? _statusBarItem;   // NSStatusItem
        private NSObject? _statusBarButton; // NSStatusBarButton
        /// <summary>
        /// The image, the menu and the menu-item wrappers are held next to the status item, and
        /// Remove clears them all together.
        /// </summary>
        private NSObject? _statusBarImage;  // NSImage
        private NSObject? _menu;            // NSMenu
        private NSObject? _advancedMenuItem;
        private NSObject? _separatorMenuItem;
        private NSObject? _exitMenuItem;

        /// <summary>Creates the NSStatusBar item with an icon and context menu.</summary>
        public void Initialize()
        {
            // A second call while an item exists returns at once, so repeated calls never add a
            // second menu-bar icon.
            if (Created)
                return;

            try
            {
                // NSStatusBar and NSStatusItem are used through the Objective-C runtime
                // C API directly.
                var statusBarClassHandle = (nint)ObjCRuntime.Class.GetHandle("NSStatusBar");
                // GetHandle yields zero when no class of that name is registered with the runtime,
                // for example when AppKit is not loaded.
                if (statusBarClassHandle == IntPtr.Zero)
                {
                    Console.WriteLine("[Tray] NSStatusBar class not found — AppKit not loaded.");
                    return;
                }

                // Sends the class method systemStatusBar to the NSStatusBar class object.
                _systemStatusBar = IntPtr_objc_msgSend(statusBarClassHandle,
                    ObjCRuntime.Selector.GetHandle("systemStatusBar"));

                if (_systemStatusBar == IntPtr.Zero)
                {
                    Console.WriteLine("[Tray] [NSStatusBar systemStatusBar] returned nil.");
                    return;
                }

                // NSVariableStatusItemLength = -1; allocate item on the status bar.
                nint statusItemPtr = IntPtr_objc_msgSend_nfloat(_systemStatusBar,
                    ObjCRuntime.Selector.GetHandle("statusItemWithLength:"), (nfloat)(-1));

                // statusItemWithLength: takes a CGFloat, hence the NFloat-typed import. A nil
                // result leaves _statusBarItem null and Created false.
                if (statusItemPtr == IntPtr.Zero)
                {
                    Console.WriteLine("[Tray] statusItemWithLength: returned nil.");
                    return;
                }

                // Wrapping the pointer makes Created true before the icon and menu are attached.
                // An exception after this point is caught below and resets it.
                _statusBarItem = ObjCRuntime.Runtime.GetNSObject(statusItemPtr);

                // Get the button via [item button]; the icon is set on it.
                nint buttonPtr = IntPtr_objc_msgSend(statusItemPtr, ObjCRuntime.Selector.GetHandle("button"));
                // A missing button is tolerated here. SetTrayIcon then logs that it cannot set the
                // icon.
                if (buttonPtr != IntPtr.Zero)
                {
                    _statusBarButton = ObjCRuntime.Runtime.GetNSObject(buttonPtr);
                }

                // Set icon
                SetTrayIcon(statusItemPtr);

                // Build context menu
                BuildContextMenu(statusItemPtr);

                Console.WriteLine("[Tray] Status-bar item created successfully.");
            }
            catch (Exception ex)
            {
                // Any exception in the sequence, including one from SetTrayIcon or
                // BuildContextMenu, nulls the item so Created reads false and a later Initialize
                // can try again.
                Console.WriteLine($"[Tray] Initialize error: {ex}");
                _statusBarItem = null;
            }
        }

        /// <summary>
        /// Resolves an image in two steps, the bundled PNG first and the application icon as the
        /// fallback. It then marks the image as a template and sets it on the button captured by
        /// Initialize.
        /// </summary>
        private void SetTrayIcon(nint itemPtr)
        {
            // Load TrayIcon16x16.png from Resources/Platforms/MacCatalyst in the
            // NSBundle resource path.
            var iconPath = System.IO.Path.Combine(
                NSBundle.MainBundle.ResourcePath!,
                "Platforms", "MacCatalyst", "TrayIcon16x16.png");

            Console.WriteLine($"[Tray] Icon path: {iconPath}");
            Console.WriteLine($"[Tray] Icon exists: {System.IO.File.Exists(iconPath)}");

            // Zero means no image yet. Each later step checks it to decide whether to fall back or
            // to give up.
            nint imageHandle = IntPtr.Zero;

            if (System.IO.File.Exists(iconPath))
            {
                // The image is created with alloc followed by initWithContentsOfFile:. The init
                // yields nil if the file cannot be decoded, which sends control to the fallback
                // below.
                var imageAlloc = IntPtr_objc_msgSend(
                    (nint)ObjCRuntime.Class.GetHandle("NSImage"),
                    ObjCRuntime.Selector.GetHandle("alloc"));
                // CreateNative returns a raw NSString handle that can be passed through the
                // pointer-typed import.
                var pathNS = NSString.CreateNative(iconPath);
                imageHandle = IntPtr_objc_msgSend_IntPtr(imageAlloc,
                    ObjCRuntime.Selector.GetHandle("initWithContentsOfFile:"), pathNS);
            }

            if (imageHandle == IntPtr.Zero)
            {
                Console.WriteLine("[Tray] PNG not found or failed to load; falling back to NSApplicationIcon.");
                // imageNamed: with NSApplicationIcon asks AppKit for the application's own icon.
                var appNameNS = NSString.CreateNative("NSApplicationIcon");
                imageHandle = IntPtr_objc_msgSend_IntPtr(
                    (nint)ObjCRuntime.Class.GetHandle("NSImage"),
                    ObjCRuntime.Selector.GetHandle("imageNamed:"), appNameNS);
            }

            if (imageHandle == IntPtr.Zero)
            {
                Console.WriteLine("[Tray] Both icon sources failed; status-bar item will have no icon.");
                return;
            }

            _statusBarImage = ObjCRuntime.Runtime.GetNSObject(imageHandle);

            // Template = true makes the icon adapt to Light/Dark menu bar
            void_objc_msgSend_bool(imageHandle, ObjCRuntime.Selector.GetHandle("setTemplate:"), true);

            // The button exists only if Initialize obtained it from the status item.
            if (_statusBarButton != null)
            {
                void_objc_msgSend_IntPtr((nint)_statusBarButton.Handle, ObjCRuntime.Selector.GetHandle("setImage:"), imageHandle);
            }
            else
            {
                Console.WriteLine("[Tray] statusBarButton is nil; cannot set icon.");
            }
        }

        /// <summary>
        /// Builds the Advanced item, a separator and the Exit item in that order, and adds each one
        /// that was created. It then installs the menu on the status item with setMenu:, so
        /// clicking the icon opens the menu.
        /// </summary>
        private void BuildContextMenu(nint itemPtr)
        {
            // Create NSMenu via Objective-C runtime C API directly.
            var menuAllocHandle = IntPtr_objc_msgSend((nint)ObjCRuntime.Class.GetHandle("NSMenu"),
                ObjCRuntime.Selector.GetHandle("alloc"));
            // alloc and init are separate sends, and the result of init, not of alloc, is the menu
            // to use.
            var menuHandle = IntPtr_objc_msgSend(menuAllocHandle, ObjCRuntime.Selector.GetHandle("init"));

            if (menuHandle == IntPtr.Zero)
            {
                Console.WriteLine("[Tray] NSMenu init returned nil.");
                return;
            }

            _menu = ObjCRuntime.Runtime.GetNSObject(menuHandle);

            // "Advanced" item → sends menuAdvancedClicked: to self
            _advancedMenuItem = ObjCRuntime.Runtime.GetNSObject(BuildMenuItem("Advanced", new Selector("menuAdvancedClicked:")));

            // Separator
            _separatorMenuItem = ObjCRuntime.Runtime.GetNSObject(IntPtr_objc_msgSend((nint)ObjCRuntime.Class.GetHandle("NSMenuItem"),
                ObjCRuntime.Selector.GetHandle("separatorItem")));

            // "Exit" item → sends menuExitClicked: to self
            _exitMenuItem = ObjCRuntime.Runtime.GetNSObject(BuildMenuItem("Exit", new Selector("menuExitClicked:")));

            // Add items to menu
            if (_advancedMenuItem != null)
            {
                // Items whose creation returned nil are skipped, so the menu can end up with fewer
                // than three entries.
                void_objc_msgSend_IntPtr(menuHandle, ObjCRuntime.Selector.GetHandle("addItem:"), (nint)_advancedMenuItem.Handle);
            }
            if (_separatorMenuItem != null)
            {
                void_objc_msgSend_IntPtr(menuHandle, ObjCRuntime.Selector.GetHandle("addItem:"), (nint)_separatorMenuItem.Handle);
            }
            if (_exitMenuItem != null)
            {
                void_objc_msgSend_IntPtr(menuHandle, ObjCRuntime.Selector.GetHandle("addItem:"), (nint)_exitMenuItem.Handle);
            }

            void_objc_msgSend_IntPtr(itemPtr, ObjCRuntime.Selector.GetHandle("setMenu:"), menuHandle);
        }

        /// <summary>
        /// Creates an NSMenuItem with the given title and action and no key equivalent, targeting
        /// this object. Returns zero if the init fails.
        /// </summary>
        private nint BuildMenuItem(string title, Selector action)
        {
            // Create menu item via Objective-C runtime C API directly.
            var titleNS = NSString.CreateNative(title);
            // An empty key equivalent means the item has no keyboard shortcut.
            var keyNS = NSString.CreateNative(string.Empty);

            var allocHandle = IntPtr_objc_msgSend((nint)ObjCRuntime.Class.GetHandle("NSMenuItem"),
                ObjCRuntime.Selector.GetHandle("alloc"));
            nint itemHandle = IntPtr_objc_msgSend_ptr_sel_ptr(allocHandle, 
                ObjCRuntime.Selector.GetHandle("initWithTitle:action:keyEquivalent:"), titleNS, action.Handle, keyNS);

            if (itemHandle != IntPtr.Zero)
            {
                // Setting the target to this instance routes the action selector to the exported
                // methods below. With a nil target, AppKit would search the responder chain
                // instead.
                void_objc_msgSend_IntPtr(itemHandle, ObjCRuntime.Selector.GetHandle("setTarget:"), (nint)this.Handle);
            }

            return itemHandle;
        }

        /// <summary>
        /// AppKit asks the target whether each of its items is enabled. Returning true keeps both
        /// entries enabled at all times.
        /// </summary>
        [Export("validateMenuItem:")]
        public bool ValidateMenuItem(NSObject menuItem) => true;

        /// <summary>
        /// Reached through the selector string passed to BuildMenuItem, so the two strings must
        /// match exactly. When ClickHandler is null the click is ignored.
        /// </summary>
        [Export("menuAdvancedClicked:")]
        private void MenuAdvancedClicked(NSObject sender)
            => ClickHandler?.Invoke(ContextMenuItem.Advanced);

        [Export("menuExitClicked:")]
        private void MenuExitClicked(NSObject sender)
            => ClickHandler?.Invoke(ContextMenuItem.Exit);

        /// <summary>Removes the status-bar item from the system.</summary>
        public void Remove()
        {
            // Does nothing unless Initialize obtained both the bar and the item, so repeated calls
            // are harmless.
            if (_systemStatusBar == IntPtr.Zero || _statusBarItem == null)
                return;

            try
            {
                void_objc_msgSend_IntPtr(_systemStatusBar,
                    ObjCRuntime.Selector.GetHandle("removeStatusItem:"), (nint)_statusBarItem.Handle);
            }
            catch (Exception ex)
            {
                Console.WriteLine("[Tray] Remove error: " + ex.Message);
            }
            finally
            {
                // The fields are cleared even if the native call threw, so Created becomes false
                // and Initialize can build a fresh item.
                _statusBarItem = null;
                _statusBarButton = null;
                _statusBarImage = null;
                _menu = null;
                _advancedMenuItem = null;
                _separatorMenuItem = null;
                _exitMenuItem = null;
            }
        }

        /// <summary>Hides the tray icon without removing it (for minimise-to-tray).</summary>
        public void Hide()
        {
            // setVisible: leaves the item allocated on the bar, unlike Remove. Before Initialize
            // or after Remove this does nothing.
            if (_statusBarItem != null)
                void_objc_msgSend_bool((nint)_statusBarItem.Handle, ObjCRuntime.Selector.GetHandle("setVisible:"), false);
        }

        /// <summary>Ensures the tray icon is visible (called when window is shown).</summary>
        public void EnsureVisible()
        {
            // Counterpart of Hide. It has no effect unless an item exists.
            if (_statusBarItem != null)
                void_objc_msgSend_bool((nint)_statusBarItem.Handle, ObjCRuntime.Selector.GetHandle("setVisible:"), true);
        }
    }
}
