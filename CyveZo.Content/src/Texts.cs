/*
 * Texts exposes a ResourceManager that is a ContentResourceManager, built on first use.
 */
using System;
using System.Resources;

namespace CyveZo.Content;

public class Texts : Resource
{
    /// <summary>
    /// Lazy's default mode creates this manager once, even when several threads ask for it.
    /// </summary>
    private static Lazy<ResourceManager> _resourceManager = new Lazy<ResourceManager>(() => new ContentResourceManager());

    public new static ResourceManager ResourceManager => _resourceManager.Value;
}
