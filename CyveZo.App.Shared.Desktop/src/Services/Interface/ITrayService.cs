/*
 * Tray icon contract that initializes, reports creation, hides, shows, removes and disposes, and
 * routes menu clicks to a settable handler.
 */
using System;
using CyveZo.App.Shared.Desktop.Code;

namespace CyveZo.App.Shared.Desktop.Services.Interface
{
    public interface ITrayService
    {
        void Initialize();
        Action<ContextMenuItem>? ClickHandler { get; set; }
        bool Created { get; }

        void Hide();
        void EnsureVisible();
        void Remove();
        void Dispose();
    }
}
