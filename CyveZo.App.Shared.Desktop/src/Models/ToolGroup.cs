using System.Collections.Generic;

namespace CyveZo.App.Shared.Desktop.Models;

/// <summary>
/// A named group of tool cards on the tools page.
/// </summary>
public class ToolGroup
{
    public string Name { get; set; } = string.Empty;

    public List<ToolItem> Tools { get; set; } = new List<ToolItem>();

    public bool IsEnable { get; set; } = true;
}
