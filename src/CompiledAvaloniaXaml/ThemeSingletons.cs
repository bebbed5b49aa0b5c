using Avalonia.Markup.Xaml.XamlIl.Runtime;

namespace CompiledAvaloniaXaml;

/// <summary>
/// The static provider the token dictionaries hand their contexts: the CLR namespaces behind the
/// default XAML namespace, for type names resolved while a deferred entry is built.
/// </summary>
public sealed class ThemeSingletons : IAvaloniaXamlIlXmlNamespaceInfoProvider
{
    public static readonly ThemeSingletons Singleton = new();

    public IReadOnlyDictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>> XmlNamespaces { get; } =
        new Dictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>>
        {
            ["https://github.com/avaloniaui"] = new[] { "Avalonia.Controls", "Avalonia.Controls.Shapes", "Avalonia.Media" }
                .Select(ns => new AvaloniaXamlIlXmlNamespaceInfo { ClrNamespace = ns, ClrAssemblyName = ns == "Avalonia.Media" ? "Avalonia.Base" : "Avalonia.Controls" })
                .ToArray(),
        };
}
