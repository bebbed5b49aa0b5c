using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.XamlIl.Runtime;

namespace XamlIlContext
{
    /// <summary>
    /// The service provider a compiled-XAML builder works in. It answers for its parent stack, root
    /// object, value target, base URI and name scope, then for its static providers, and hands every
    /// other request on to the services it was created with.
    /// </summary>
    public class Context<TTarget> : IServiceProvider, IAvaloniaXamlIlParentStackProvider, IRootObjectProvider, IProvideValueTarget, IUriContext
    {
        private readonly IServiceProvider? _parentServices;
        private readonly object[] _staticProviders;
        private readonly List<object> _parents = new();

        public Context(IServiceProvider? parentServices, object[] staticProviders, string? baseUri)
        {
            _parentServices = parentServices;
            _staticProviders = staticProviders;
            BaseUri = baseUri is null ? null! : new Uri(baseUri);
            // A scope that is still open belongs to the template or dictionary being built; a
            // completed one belongs to an earlier build, so this context starts its own.
            AvaloniaNameScope = parentServices?.GetService(typeof(INameScope)) is INameScope { IsCompleted: false } scope ? scope : new NameScope();
        }

        public object RootObject { get; set; } = null!;
        public object IntermediateRoot { get; set; } = null!;
        object IRootObjectProvider.IntermediateRootObject => IntermediateRoot;
        public object? ProvideTargetProperty { get; set; }
        public INameScope AvaloniaNameScope { get; }
        public Uri BaseUri { get; set; }

        public void PushParent(object parent) => _parents.Add(parent);
        public void PopParent() => _parents.RemoveAt(_parents.Count - 1);

        /// <summary>Innermost parent first, then the parents of the services handed in.</summary>
        public IEnumerable<object> Parents
        {
            get
            {
                for (var i = _parents.Count - 1; i >= 0; i--)
                    yield return _parents[i];
                if (_parentServices?.GetService(typeof(IAvaloniaXamlIlParentStackProvider)) is IAvaloniaXamlIlParentStackProvider outer)
                    foreach (var parent in outer.Parents)
                        yield return parent;
            }
        }

        object IProvideValueTarget.TargetObject => _parents[^1];
        object IProvideValueTarget.TargetProperty => ProvideTargetProperty!;

        public object? GetService(Type serviceType)
        {
            if (serviceType == typeof(INameScope))
                return AvaloniaNameScope;
            if (serviceType.IsInstanceOfType(this) && serviceType != typeof(IServiceProvider))
                return this;
            foreach (var provider in _staticProviders)
                if (serviceType.IsInstanceOfType(provider))
                    return provider;
            return _parentServices?.GetService(serviceType);
        }
    }
}
