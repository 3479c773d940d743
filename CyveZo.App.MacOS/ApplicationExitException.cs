using System;

namespace CyveZo.App.MacOS;

/// <summary>
/// Thrown to end the app's launch on purpose; launch then fails without an error report.
/// </summary>
public class ApplicationExitException : Exception
{
}
