namespace CyveZo.App.Windows.Services;

using System;
using System.ComponentModel;
using System.Diagnostics;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Services.Interface;

/// <summary>
/// Opens web pages in the system's browser. Where the system has none, the address is shown in
/// the window's status alert, to be opened by hand.
/// </summary>
public class Browser : IBrowser
{
    private readonly IStatusAlertService statusAlertService;

    public Browser(IStatusAlertService statusAlertService)
    {
        this.statusAlertService = statusAlertService;
    }

    public void OpenUri(Uri uri)
    {
        try
        {
            using (Process.Start(new ProcessStartInfo(uri.ToString()) { UseShellExecute = true }))
            {
            }
        }
        catch (Win32Exception)
        {
            statusAlertService.Success(uri.ToString());
        }
    }
}
