/*
 * Builds Avalonia control themes for TextBlock, with each public builder returning a new theme as
 * an object for the XAML loading code to use. Plain text themes start from an empty TextBlock
 * theme and add setters for font family, size, weight and foreground. Status themes instead
 * inherit from the shared "StatusPrimaryTextStyle" theme, which is looked up through the service
 * provider, and then override the foreground or add alignment. Font and brush values are dynamic
 * resource references, so they follow resource changes at runtime, while weight, alignment and
 * visibility are fixed values.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml;

public partial class ButtonTemplate
{
    private partial class ThemeClosure
    {
        /// <summary>
        /// The service provider is not used here because no BasedOn lookup is needed, so any
        /// property without a setter keeps the value TextBlock would otherwise get.
        /// </summary>
        public static object BuildPrimaryTextTheme(IServiceProvider serviceProvider)
        {
            var theme = CreateTextBlockTheme();
            theme.Add(DynamicSetter(TextBlock.FontFamilyProperty, "Font.Family"));
            theme.Add(DynamicSetter(TextBlock.FontSizeProperty, "Font.SizePrimary"));
            // The weight is a fixed value rather than a resource key, so changing theme resources
            // leaves it at Medium.
            theme.Add(new Setter(TextBlock.FontWeightProperty, FontWeight.Medium));
            theme.Add(DynamicSetter(TextBlock.ForegroundProperty, "Brush.TextPrimary"));
            return theme;
        }

        public static object BuildSuccessStatusTextTheme(IServiceProvider serviceProvider)
        {
            // The foreground setter added next sits in the derived theme, so it replaces whatever
            // foreground the base status style sets.
            var theme = CreateStatusTextTheme(serviceProvider);
            theme.Add(DynamicSetter(TextBlock.ForegroundProperty, "Brush.Success"));
            return theme;
        }

        public static object BuildErrorStatusTextTheme(IServiceProvider serviceProvider)
        {
            var theme = CreateStatusTextTheme(serviceProvider);
            theme.Add(DynamicSetter(TextBlock.ForegroundProperty, "Brush.Error"));
            return theme;
        }

        public static object BuildConnectingStatusTextTheme(IServiceProvider serviceProvider)
        {
            var theme = CreateStatusTextTheme(serviceProvider);
            theme.Add(DynamicSetter(TextBlock.ForegroundProperty, "Brush.Connecting"));
            return theme;
        }

        public static object BuildConnectingStatusTextThemeAlt(IServiceProvider serviceProvider)
        {
            var theme = CreateStatusTextTheme(serviceProvider);
            theme.Add(DynamicSetter(TextBlock.ForegroundProperty, "Brush.Connecting"));
            return theme;
        }

        /// <summary>
        /// No foreground setter is added, so this theme keeps the foreground from the base status
        /// style and only adds centering.
        /// </summary>
        public static object BuildStatusCenteredTheme(IServiceProvider serviceProvider)
        {
            var theme = CreateStatusTextTheme(serviceProvider);
            theme.Add(new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center));
            theme.Add(new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center));
            return theme;
        }

        public static object BuildSecondaryTextTheme(IServiceProvider serviceProvider)
        {
            var theme = CreateTextBlockTheme();
            theme.Add(DynamicSetter(TextBlock.FontFamilyProperty, "Font.Family"));
            theme.Add(DynamicSetter(TextBlock.FontSizeProperty, "Font.SizeSecondary"));
            theme.Add(new Setter(TextBlock.FontWeightProperty, FontWeight.Normal));
            theme.Add(DynamicSetter(TextBlock.ForegroundProperty, "Brush.TextSecondary"));
            return theme;
        }

        public static object BuildSecondaryTextThemeAlt(IServiceProvider serviceProvider)
        {
            var theme = CreateTextBlockTheme();
            theme.Add(DynamicSetter(TextBlock.FontFamilyProperty, "Font.Family"));
            theme.Add(DynamicSetter(TextBlock.FontSizeProperty, "Font.SizeSecondary"));
            theme.Add(new Setter(TextBlock.FontWeightProperty, FontWeight.Normal));
            theme.Add(DynamicSetter(TextBlock.ForegroundProperty, "Brush.TextSecondary"));
            return theme;
        }

        public static object BuildErrorTextHiddenTheme(IServiceProvider serviceProvider)
        {
            var theme = CreateTextBlockTheme();
            theme.Add(DynamicSetter(TextBlock.FontFamilyProperty, "Font.Family"));
            theme.Add(DynamicSetter(TextBlock.FontSizeProperty, "Font.SizeSecondary"));
            theme.Add(new Setter(TextBlock.FontWeightProperty, FontWeight.Normal));
            theme.Add(DynamicSetter(TextBlock.ForegroundProperty, "Brush.ErrorText"));
            // Text using this theme starts hidden, and a value set directly on the control, such
            // as IsVisible set to true, outranks this style setter.
            theme.Add(new Setter(Visual.IsVisibleProperty, false));
            return theme;
        }

        /// <summary>
        /// No FontWeight setter is added, so the weight comes from whatever TextBlock would
        /// otherwise receive.
        /// </summary>
        public static object BuildSecondaryCenteredTheme(IServiceProvider serviceProvider)
        {
            var theme = CreateTextBlockTheme();
            theme.Add(DynamicSetter(TextBlock.FontFamilyProperty, "Font.Family"));
            theme.Add(DynamicSetter(TextBlock.FontSizeProperty, "Font.SizeSecondary"));
            theme.Add(DynamicSetter(TextBlock.ForegroundProperty, "Brush.TextSecondary"));
            theme.Add(new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center));
            theme.Add(new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center));
            // The two alignment setters above center the block within its parent, and
            // TextAlignment centers each line of text within the block.
            theme.Add(new Setter(TextBlock.TextAlignmentProperty, TextAlignment.Center));
            return theme;
        }

        private static ControlTheme CreateTextBlockTheme()
        {
            // Each call returns a fresh instance, so setters added by one builder never appear in
            // another builder's theme.
            return new ControlTheme { TargetType = typeof(TextBlock) };
        }

        /// <summary>
        /// Creates a TextBlock theme based on the shared status text style.
        /// </summary>
        private static ControlTheme CreateStatusTextTheme(IServiceProvider serviceProvider)
        {
            var theme = CreateTextBlockTheme();
            // The base theme is resolved once, when the theme is built. A resource under that key
            // that is not a ControlTheme makes the cast throw.
            theme.BasedOn = (ControlTheme)new StaticResourceExtension("StatusPrimaryTextStyle").ProvideValue(serviceProvider);
            return theme;
        }

        private static Setter DynamicSetter(AvaloniaProperty property, string resourceKey)
        {
            // The extension is stored as the setter's value, so the key is resolved against the
            // styled control's resources when the theme is applied, and the value updates if that
            // resource later changes.
            return new Setter(property, new DynamicResourceExtension(resourceKey));
        }
    }
}
