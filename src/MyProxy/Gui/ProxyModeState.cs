/*
 * Keeps the proxy mode as one flag that the mode selector binds to, and reads rule mode as its
 * negation. A separate flag enables the selector. Writing a value that is already held raises no
 * event.
 */
using System.ComponentModel;

namespace MyProxy.Gui;

/// <summary>
/// What the mode selector binds to. Rule and global mode are one choice, so exactly one is true.
/// </summary>
internal sealed class ProxyModeState : INotifyPropertyChanged
{
    private bool _global;
    private bool _selectionEnabled = true;

    public event PropertyChangedEventHandler? PropertyChanged;

    public bool IsRuleMode
    {
        get => !_global;
        set => IsGlobalMode = !value;
    }

    public bool IsGlobalMode
    {
        get => _global;
        set
        {
            if (_global == value)
                return;
            _global = value;
            // A change flips both modes at once, so both names are raised and both bound buttons
            // refresh.
            Changed(nameof(IsRuleMode));
            Changed(nameof(IsGlobalMode));
        }
    }

    public bool IsModeSelectionEnabled
    {
        get => _selectionEnabled;
        set
        {
            if (_selectionEnabled == value)
                return;
            _selectionEnabled = value;
            Changed(nameof(IsModeSelectionEnabled));
        }
    }

    private void Changed(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
}
