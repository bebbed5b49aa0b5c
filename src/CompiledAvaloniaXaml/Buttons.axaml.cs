/*
 * Builds in code a control theme for Button and the visual tree that its template produces.
 * BuildSecondaryButtonTheme creates a ControlTheme whose base setters take sizes, brushes, fonts
 * and padding from dynamic resources. Its nested styles react to the pointer-over, pressed,
 * focus-visible and disabled states by targeting template parts by name. The Template setter calls
 * BuildSecondaryButtonTemplate each time a button is templated, and that method stacks three named
 * children in a grid. The part names in the selectors must match the names given in the template,
 * or the state styles match nothing.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class ButtonTemplate
    {
        private partial class ButtonTemplateClosure
        {
            /// <summary>
            /// Returns the theme typed as object, so callers must cast it to ControlTheme before
            /// assigning it to a button's Theme.
            /// </summary>
            public static object BuildSecondaryButtonTheme(IServiceProvider serviceProvider)
            {
                var theme = new ControlTheme(typeof(Button));

                // The selector starts at the button itself through Nesting, requires its
                // :pointerover state, then descends into its template to the Border named
                // ButtonSurface.
                var pointerOver = new Style(x => x.Nesting().Class(":pointerover").Template().OfType<Border>().Name("ButtonSurface"));
                pointerOver.Setters.Add(new Setter(Border.BackgroundProperty, new DynamicResourceExtension("Brush.Background")));
                theme.Children.Add(pointerOver);

                var pressed = new Style(x => x.Nesting().Class(":pressed").Template().OfType<Border>().Name("ButtonSurface"));
                pressed.Setters.Add(new Setter(Border.BackgroundProperty, new DynamicResourceExtension("Brush.Border")));
                theme.Children.Add(pressed);

                // FocusRing starts hidden in the template, so this style is the only thing here
                // that shows it, and only for keyboard-style focus.
                var focusVisible = new Style(x => x.Nesting().Class(":focus-visible").Template().OfType<Border>().Name("FocusRing"));
                focusVisible.Setters.Add(new Setter(Visual.IsVisibleProperty, true));
                theme.Children.Add(focusVisible);

                // This style targets the button itself, so its Arrow cursor takes the place of the
                // Hand cursor set below while disabled.
                var disabled = new Style(x => x.Nesting().Class(":disabled"));
                disabled.Setters.Add(new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Arrow)));
                disabled.Setters.Add(new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("Brush.TextSecondary")));
                theme.Children.Add(disabled);

                // A second disabled style is needed because one style reaches one target, and the
                // surface background lives inside the template rather than on the button.
                var disabledSurface = new Style(x => x.Nesting().Class(":disabled").Template().OfType<Border>().Name("ButtonSurface"));
                disabledSurface.Setters.Add(new Setter(Border.BackgroundProperty, new DynamicResourceExtension("Brush.Border")));
                theme.Children.Add(disabledSurface);

                // Dynamic resource values are looked up at runtime, so a change to a resource such
                // as Brush.Surface updates buttons that already exist.
                theme.Setters.Add(new Setter(Layoutable.HeightProperty, new DynamicResourceExtension("Size.PrimaryButton")));
                theme.Setters.Add(new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch));
                theme.Setters.Add(new Setter(ContentControl.HorizontalContentAlignmentProperty, HorizontalAlignment.Center));
                theme.Setters.Add(new Setter(ContentControl.VerticalContentAlignmentProperty, VerticalAlignment.Center));
                theme.Setters.Add(new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("Brush.Surface")));
                theme.Setters.Add(new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("Brush.TextPrimary")));
                theme.Setters.Add(new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("Brush.BorderStrong")));
                theme.Setters.Add(new Setter(TemplatedControl.BorderThicknessProperty, new DynamicResourceExtension("Thickness.Hairline")));
                theme.Setters.Add(new Setter(TemplatedControl.FontFamilyProperty, new DynamicResourceExtension("Font.Family")));
                theme.Setters.Add(new Setter(TemplatedControl.FontSizeProperty, new DynamicResourceExtension("Font.SizeBody")));
                theme.Setters.Add(new Setter(TemplatedControl.FontWeightProperty, FontWeight.Normal));
                theme.Setters.Add(new Setter(TemplatedControl.PaddingProperty, new DynamicResourceExtension("Thickness.ButtonPadding")));
                theme.Setters.Add(new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Hand)));
                // The factory runs once per templated button, so each button gets its own tree.
                // Only the name scope is passed on; templatedParent is not used.
                theme.Setters.Add(new Setter(TemplatedControl.TemplateProperty,
                    new FuncControlTemplate((templatedParent, scope) => (Control)BuildSecondaryButtonTemplate(scope))));

                return theme;
            }

            /// <summary>
            /// When nameScope is null the parts are still built but not registered, so name lookups
            /// on the template find nothing.
            /// </summary>
            public static object BuildSecondaryButtonTemplate(INameScope nameScope)
            {
                var grid = new Grid();
                // A transparent brush, unlike no brush, makes the grid hit-testable across its
                // full bounds.
                grid.SetValue(Panel.BackgroundProperty, new ImmutableSolidColorBrush(Colors.Transparent), BindingPriority.Template);

                // This name must match the ButtonSurface selectors in the theme.
                var surface = new Border { Name = "ButtonSurface" };
                grid.Children.Add(surface);
                nameScope?.Register("ButtonSurface", surface);
                // The surface mirrors the button's Background, BorderBrush and BorderThickness,
                // which is how the theme's base setters reach it.
                surface.Bind(Border.BackgroundProperty, (IBinding)new TemplateBinding(TemplatedControl.BackgroundProperty));
                surface.Bind(Border.BorderBrushProperty, (IBinding)new TemplateBinding(TemplatedControl.BorderBrushProperty));
                surface.Bind(Border.BorderThicknessProperty, (IBinding)new TemplateBinding(TemplatedControl.BorderThicknessProperty));
                surface.Bind(Border.CornerRadiusProperty, new DynamicResourceExtension("Radius.SM"));

                // PART_ContentPresenter is the part name that Avalonia's content controls look up
                // to host their content.
                var presenter = new ContentPresenter { Name = "PART_ContentPresenter" };
                grid.Children.Add(presenter);
                nameScope?.Register("PART_ContentPresenter", presenter);
                presenter.Bind(ContentPresenter.ContentProperty, (IBinding)new TemplateBinding(ContentControl.ContentProperty));
                presenter.Bind(ContentPresenter.ContentTemplateProperty, (IBinding)new TemplateBinding(ContentControl.ContentTemplateProperty));
                presenter.Bind(ContentPresenter.ForegroundProperty, (IBinding)new TemplateBinding(TemplatedControl.ForegroundProperty));
                // The button's Padding becomes the presenter's margin, which insets the content
                // inside the surface.
                presenter.Bind(Layoutable.MarginProperty, (IBinding)new TemplateBinding(TemplatedControl.PaddingProperty));
                presenter.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                presenter.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                // This lets an underscore in text content mark the button's access key.
                presenter.SetValue(ContentPresenter.RecognizesAccessKeyProperty, true, BindingPriority.Template);

                // Added last, so it draws above the surface and the content.
                var focusRing = new Border { Name = "FocusRing" };
                grid.Children.Add(focusRing);
                nameScope?.Register("FocusRing", focusRing);
                focusRing.Bind(Border.BorderBrushProperty, new DynamicResourceExtension("Alias.FocusRingBrush"));
                focusRing.Bind(Border.BorderThicknessProperty, new DynamicResourceExtension("Thickness.Hairline"));
                focusRing.Bind(Border.CornerRadiusProperty, new DynamicResourceExtension("Radius.SM"));
                // A margin of one hairline insets the ring by its own border width from the grid's
                // edges.
                focusRing.Bind(Layoutable.MarginProperty, new DynamicResourceExtension("Thickness.Hairline"));
                focusRing.SetValue(Visual.IsVisibleProperty, false, BindingPriority.Template);
                // Keeps the visible ring from catching pointer input meant for the button.
                focusRing.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);

                return grid;
            }
        }
    }
}
