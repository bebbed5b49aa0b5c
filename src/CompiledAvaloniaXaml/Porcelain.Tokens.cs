/*
 * Fills a caller-supplied Avalonia ResourceDictionary with a theme's design tokens under dotted
 * string keys: colours, brushes, font sizes, spacing, radii, sizes, strokes, thicknesses,
 * geometries, durations, easings, shadows and "Alias." entries. Plain values such as colours,
 * doubles, Thickness, CornerRadius and TimeSpan are built and stored at once. Brushes, geometries,
 * easings, shadows, the font family and most aliases are instead stored as deferred factories that
 * run the matching DeferredBuilders function on lookup. One context object wraps the run: it is
 * created with the service provider, the dictionary is pushed as its parent, every entry is added,
 * the parent is popped and the name scope is completed. The dictionary must not already hold any
 * of these keys.
 */
namespace CompiledAvaloniaXaml {
    using System;
    
    
    public partial class ButtonTemplate {
        
        /// <summary>
        /// Takes the function-pointer address of each DeferredBuilders method, which C# allows only
        /// in an unsafe context; that is the reason for the unsafe modifier. The serviceProvider is
        /// handed to the context, and resources is filled in place, so the caller owns the
        /// dictionary and sees every entry once this returns.
        /// </summary>
        public static unsafe void PopulatePorcelainTokens(global::System.IServiceProvider serviceProvider, global::Avalonia.Controls.ResourceDictionary resources) {
            {
                // The context holds the service provider, a one-element object array built from
                // ThemeSingletons.Singleton, and a resource URI string. Every AddDeferred call
                // below is given this same instance, so each factory keeps a reference to it after
                // this method has returned.
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> @__avaloniaxaml_ctx = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] {ThemeSingletons.Singleton}, "avares://myproxy-gui/Themes/Porcelain.Tokens.axaml");
                // Root and intermediate root are both the dictionary itself, because no enclosing
                // control is being built here; code that later asks this context for its root gets
                // the dictionary back.
                @__avaloniaxaml_ctx.RootObject = resources;
                @__avaloniaxaml_ctx.IntermediateRoot = resources;
                // Makes the dictionary the current parent while the entries are added. The
                // PopParent call after the last entry balances this push, and both calls must stay
                // paired if entries are moved or removed.
                @__avaloniaxaml_ctx.PushParent(resources);
                global::Avalonia.Controls.ResourceDictionary @__avaloniaxaml_t_1 = resources;
                // Reserves room for the 183 Add and AddDeferred calls below in one step, on top of
                // what the dictionary already holds. For example, a dictionary holding 10 entries
                // grows to a capacity of at least 193. Update the count if entries are added or
                // removed; a count that is too low only means the dictionary may grow again
                // partway through.
                @__avaloniaxaml_t_1.EnsureCapacity(@__avaloniaxaml_t_1.Count + 183);
                // Add keeps dictionary semantics, so a key that is already present makes the call
                // throw. Calling this method twice on one dictionary therefore fails at this first
                // key, and a clash on any later key leaves the earlier entries in place.
                // Color.FromUInt32 reads its argument as packed ARGB, with alpha in the top byte,
                // then red, green and blue.
                @__avaloniaxaml_t_1.@Add("Color.Background", Avalonia.Media.Color.FromUInt32(0xFFF5F2EC));
                @__avaloniaxaml_t_1.@Add("Color.Surface", Avalonia.Media.Color.FromUInt32(0xFFFDFCFA));
                @__avaloniaxaml_t_1.@Add("Color.SurfaceSunken", Avalonia.Media.Color.FromUInt32(0xFFE6E2D9));
                @__avaloniaxaml_t_1.@Add("Color.TextPrimary", Avalonia.Media.Color.FromUInt32(0xFF1E201D));
                @__avaloniaxaml_t_1.@Add("Color.TextSecondary", Avalonia.Media.Color.FromUInt32(0xFF676259));
                @__avaloniaxaml_t_1.@Add("Color.TextDisabled", Avalonia.Media.Color.FromUInt32(0xFF98918A));
                // This entry has the same packed value as Color.SurfaceSunken, but it is a
                // separate entry. Changing one does not change the other. The same holds for
                // Color.AccentDeep and Color.AccentHover, Color.ErrorDeep and Color.ErrorText, and
                // Color.Shadow and Color.TextPrimary.
                @__avaloniaxaml_t_1.@Add("Color.Border", Avalonia.Media.Color.FromUInt32(0xFFE6E2D9));
                @__avaloniaxaml_t_1.@Add("Color.BorderStrong", Avalonia.Media.Color.FromUInt32(0xFFCEC8BC));
                @__avaloniaxaml_t_1.@Add("Color.Accent", Avalonia.Media.Color.FromUInt32(0xFF3E8A6B));
                @__avaloniaxaml_t_1.@Add("Color.AccentHover", Avalonia.Media.Color.FromUInt32(0xFF35795D));
                @__avaloniaxaml_t_1.@Add("Color.AccentPressed", Avalonia.Media.Color.FromUInt32(0xFF265946));
                @__avaloniaxaml_t_1.@Add("Color.AccentGlow", Avalonia.Media.Color.FromUInt32(0xFF6FB79A));
                @__avaloniaxaml_t_1.@Add("Color.AccentDeep", Avalonia.Media.Color.FromUInt32(0xFF35795D));
                @__avaloniaxaml_t_1.@Add("Color.AccentText", Avalonia.Media.Color.FromUInt32(0xFF2C6650));
                @__avaloniaxaml_t_1.@Add("Color.Success", Avalonia.Media.Color.FromUInt32(0xFF6E9A80));
                @__avaloniaxaml_t_1.@Add("Color.SuccessGlow", Avalonia.Media.Color.FromUInt32(0xFF86AE95));
                @__avaloniaxaml_t_1.@Add("Color.SuccessDeep", Avalonia.Media.Color.FromUInt32(0xFF5C8670));
                @__avaloniaxaml_t_1.@Add("Color.SuccessText", Avalonia.Media.Color.FromUInt32(0xFF446A53));
                @__avaloniaxaml_t_1.@Add("Color.Error", Avalonia.Media.Color.FromUInt32(0xFFA8574B));
                @__avaloniaxaml_t_1.@Add("Color.ErrorGlow", Avalonia.Media.Color.FromUInt32(0xFFC98A80));
                @__avaloniaxaml_t_1.@Add("Color.ErrorDeep", Avalonia.Media.Color.FromUInt32(0xFF8E4439));
                @__avaloniaxaml_t_1.@Add("Color.ErrorText", Avalonia.Media.Color.FromUInt32(0xFF8E4439));
                @__avaloniaxaml_t_1.@Add("Color.Connecting", Avalonia.Media.Color.FromUInt32(0xFF56766A));
                @__avaloniaxaml_t_1.@Add("Color.Shadow", Avalonia.Media.Color.FromUInt32(0xFF1E201D));
                // AddDeferred stores a factory instead of a finished object.
                // DeferredTransformationFactoryV3 wraps the pointer to DeferredBuilders.Build_1
                // together with the context from above, and the brush is created by that function
                // on lookup instead of during this method. Each Build_N index matches one key, so
                // when an entry is reordered or removed, its key and builder must stay together.
                @__avaloniaxaml_t_1.@AddDeferred("Brush.Background", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_1, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.Surface", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_2, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.SurfaceSunken", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_3, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.TextPrimary", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_4, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.TextSecondary", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_5, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.TextDisabled", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_6, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.Border", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_7, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.BorderStrong", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_8, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.Accent", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_9, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.AccentHover", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_10, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.AccentPressed", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_11, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.Success", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_12, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.Error", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_13, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.Connecting", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_14, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.AccentText", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_15, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.SuccessText", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_16, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.ErrorText", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_17, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.AccentGlow", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_18, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.SuccessGlow", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_19, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.ErrorGlow", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_20, @__avaloniaxaml_ctx));
                // The Halo, Orb and later Alias entries are all deferred in the same way. Their
                // contents come wholly from their Build_N functions, so nothing in this method
                // shows which colours they use.
                @__avaloniaxaml_t_1.@AddDeferred("Brush.Halo.Accent", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_21, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.Halo.Success", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_22, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.Halo.Error", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_23, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.Orb.Idle", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_24, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.Orb.Connected", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_25, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.Orb.Accent", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_26, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.Orb.Error", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_27, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Brush.Orb.Specular", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_28, @__avaloniaxaml_ctx));
                // The font family is built on lookup like the brushes, while the font sizes that
                // follow are plain values stored straight away.
                @__avaloniaxaml_t_1.@AddDeferred("Font.Family", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_29, @__avaloniaxaml_ctx));
                // The (double) casts store boxed doubles, not ints. A consumer that unboxes one of
                // these entries must ask for double: unboxing this value as int throws, because
                // unboxing needs the exact type.
                @__avaloniaxaml_t_1.@Add("Font.SizeTitle", (double)20);
                @__avaloniaxaml_t_1.@Add("Font.SizePrimary", (double)16);
                @__avaloniaxaml_t_1.@Add("Font.SizeBody", (double)14);
                @__avaloniaxaml_t_1.@Add("Font.SizeSecondary", (double)13);
                @__avaloniaxaml_t_1.@Add("Font.SizeCaption", (double)12);
                // The spacing scale steps 4, 8, 12, 16, 24, 32, and then 64 for Space.Detach. The
                // Thickness entries further down repeat these numbers as literals instead of
                // reading these keys, so editing a Space entry leaves them unchanged.
                @__avaloniaxaml_t_1.@Add("Space.XS", (double)4);
                @__avaloniaxaml_t_1.@Add("Space.SM", (double)8);
                @__avaloniaxaml_t_1.@Add("Space.MD", (double)12);
                @__avaloniaxaml_t_1.@Add("Space.LG", (double)16);
                @__avaloniaxaml_t_1.@Add("Space.XL", (double)24);
                @__avaloniaxaml_t_1.@Add("Space.XXL", (double)32);
                @__avaloniaxaml_t_1.@Add("Space.Detach", (double)64);
                // CornerRadius takes its values in the order top-left, top-right, bottom-right,
                // bottom-left. Radius.ModeThumb has the same value as Radius.SM but is stored as
                // its own entry.
                @__avaloniaxaml_t_1.@Add("Radius.SM", new Avalonia.CornerRadius(4.0, 4.0, 4.0, 4.0));
                @__avaloniaxaml_t_1.@Add("Radius.MD", new Avalonia.CornerRadius(6.0, 6.0, 6.0, 6.0));
                @__avaloniaxaml_t_1.@Add("Radius.ModeThumb", new Avalonia.CornerRadius(4.0, 4.0, 4.0, 4.0));
                // Radius.SwitchThumb is 1 on every corner and Radius.SwitchTrackInner is 5, next
                // to the 40 by 20 track size and the 14 thumb size defined below.
                @__avaloniaxaml_t_1.@Add("Radius.SwitchThumb", new Avalonia.CornerRadius(1.0, 1.0, 1.0, 1.0));
                @__avaloniaxaml_t_1.@Add("Radius.SwitchTrackInner", new Avalonia.CornerRadius(5.0, 5.0, 5.0, 5.0));
                // Widths and heights are in device-independent units, boxed as double for the same
                // unboxing reason as the font sizes.
                @__avaloniaxaml_t_1.@Add("Size.ContentWidth", (double)352);
                @__avaloniaxaml_t_1.@Add("Size.LinePrimary", (double)24);
                @__avaloniaxaml_t_1.@Add("Size.LineSecondary", (double)20);
                @__avaloniaxaml_t_1.@Add("Size.StatusGlyph", (double)20);
                @__avaloniaxaml_t_1.@Add("Size.Spinner", (double)12);
                @__avaloniaxaml_t_1.@Add("Size.Control", (double)36);
                @__avaloniaxaml_t_1.@Add("Size.PrimaryButton", (double)40);
                @__avaloniaxaml_t_1.@Add("Size.TextLink", (double)28);
                @__avaloniaxaml_t_1.@Add("Size.SettingsRow", (double)44);
                @__avaloniaxaml_t_1.@Add("Size.NavBar", (double)52);
                // The switch geometry in numbers: the track is 40 wide and 20 high, the thumb is
                // 14, Size.SwitchThumbTravel is 20, and Thickness.SwitchThumbLeft puts 2 on the
                // left edge. 2 + 20 + 14 comes to 36, which fits inside the 40-wide track.
                @__avaloniaxaml_t_1.@Add("Size.SwitchTrackWidth", (double)40);
                @__avaloniaxaml_t_1.@Add("Size.SwitchTrackHeight", (double)20);
                @__avaloniaxaml_t_1.@Add("Size.SwitchThumb", (double)14);
                @__avaloniaxaml_t_1.@Add("Size.SwitchThumbTravel", (double)20);
                @__avaloniaxaml_t_1.@Add("Size.Hairline", (double)1);
                // These are double literals, so they already have the same stored type as the cast
                // values around them.
                @__avaloniaxaml_t_1.@Add("Stroke.Icon", 1.5);
                @__avaloniaxaml_t_1.@Add("Stroke.Spinner", (double)2);
                @__avaloniaxaml_t_1.@Add("Stroke.OrbIcon", 1.8);
                // Thickness takes its values in the order left, top, right, bottom. Here that
                // gives 12 on the left and right and 0 on the top and bottom.
                @__avaloniaxaml_t_1.@Add("Thickness.ButtonPadding", new Avalonia.Thickness(12.0, 0.0, 12.0, 0.0));
                @__avaloniaxaml_t_1.@Add("Thickness.TextInputPadding", new Avalonia.Thickness(8.0, 0.0, 8.0, 0.0));
                @__avaloniaxaml_t_1.@Add("Thickness.SwitchContentMargin", new Avalonia.Thickness(8.0, 0.0, 0.0, 0.0));
                @__avaloniaxaml_t_1.@Add("Thickness.SwitchThumbLeft", new Avalonia.Thickness(2.0, 0.0, 0.0, 0.0));
                @__avaloniaxaml_t_1.@Add("Thickness.None", new Avalonia.Thickness(0.0, 0.0, 0.0, 0.0));
                // Only the top and bottom are set, to 24 each, with no horizontal space.
                @__avaloniaxaml_t_1.@Add("Thickness.PageVertical", new Avalonia.Thickness(0.0, 24.0, 0.0, 24.0));
                @__avaloniaxaml_t_1.@Add("Thickness.Hairline", new Avalonia.Thickness(1.0, 1.0, 1.0, 1.0));
                // SegmentLeft leaves the right edge at 0 and SegmentRight leaves the left edge at
                // 0. Placed side by side, two segments therefore show one hairline between them
                // instead of two.
                @__avaloniaxaml_t_1.@Add("Thickness.SegmentLeft", new Avalonia.Thickness(1.0, 1.0, 0.0, 1.0));
                @__avaloniaxaml_t_1.@Add("Thickness.SegmentRight", new Avalonia.Thickness(0.0, 1.0, 1.0, 1.0));
                @__avaloniaxaml_t_1.@Add("Thickness.TopXS", new Avalonia.Thickness(0.0, 4.0, 0.0, 0.0));
                @__avaloniaxaml_t_1.@Add("Thickness.TopSM", new Avalonia.Thickness(0.0, 8.0, 0.0, 0.0));
                @__avaloniaxaml_t_1.@Add("Thickness.TopMD", new Avalonia.Thickness(0.0, 12.0, 0.0, 0.0));
                @__avaloniaxaml_t_1.@Add("Thickness.TopLG", new Avalonia.Thickness(0.0, 16.0, 0.0, 0.0));
                @__avaloniaxaml_t_1.@Add("Thickness.TopXL", new Avalonia.Thickness(0.0, 24.0, 0.0, 0.0));
                @__avaloniaxaml_t_1.@Add("Thickness.LeftXS", new Avalonia.Thickness(4.0, 0.0, 0.0, 0.0));
                @__avaloniaxaml_t_1.@Add("Thickness.LeftSM", new Avalonia.Thickness(8.0, 0.0, 0.0, 0.0));
                // With the corner order top-left, top-right, bottom-right, bottom-left,
                // Radius.MD.Left rounds only the two left corners by 6, and Radius.MD.Right rounds
                // only the two right corners.
                @__avaloniaxaml_t_1.@Add("Radius.MD.Left", new Avalonia.CornerRadius(6.0, 0.0, 0.0, 6.0));
                @__avaloniaxaml_t_1.@Add("Radius.MD.Right", new Avalonia.CornerRadius(0.0, 6.0, 6.0, 0.0));
                // The path geometries are built on lookup by their builder functions. Their shapes
                // are defined only there, not in this method.
                @__avaloniaxaml_t_1.@AddDeferred("Geometry.ChevronRight", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_30, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Geometry.ChevronLeft", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_31, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Geometry.ArrowUp", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_32, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Geometry.ArrowDown", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_33, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Geometry.SpinnerArc", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_34, @__avaloniaxaml_ctx));
                // The format is hours:minutes:seconds.fraction, so "0:0:0.1" is 100 ms and
                // "0:0:0.15" is 150 ms. InvariantCulture makes sure the dot is read as the decimal
                // separator whatever the user's locale.
                @__avaloniaxaml_t_1.@Add("Motion.Duration.Fast", global::System.TimeSpan.Parse("0:0:0.1", global::System.Globalization.CultureInfo.InvariantCulture));
                @__avaloniaxaml_t_1.@Add("Motion.Duration.Base", global::System.TimeSpan.Parse("0:0:0.15", global::System.Globalization.CultureInfo.InvariantCulture));
                @__avaloniaxaml_t_1.@Add("Motion.Duration.SpinnerCycle", global::System.TimeSpan.Parse("0:0:0.9", global::System.Globalization.CultureInfo.InvariantCulture));
                // Easings are stored as deferred entries, while the durations next to them are
                // plain TimeSpan values. An animation that combines the two has to look each one
                // up separately.
                @__avaloniaxaml_t_1.@AddDeferred("Motion.Ease.Out", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_35, @__avaloniaxaml_ctx));
                // Parsed as before, this is 2.8 s, Pulse is 1.2 s, Press is 80 ms, Spring is 140
                // ms and Slide is 200 ms.
                @__avaloniaxaml_t_1.@Add("Motion.Duration.Breath", global::System.TimeSpan.Parse("0:0:2.8", global::System.Globalization.CultureInfo.InvariantCulture));
                @__avaloniaxaml_t_1.@Add("Motion.Duration.Pulse", global::System.TimeSpan.Parse("0:0:1.2", global::System.Globalization.CultureInfo.InvariantCulture));
                @__avaloniaxaml_t_1.@Add("Motion.Duration.Press", global::System.TimeSpan.Parse("0:0:0.08", global::System.Globalization.CultureInfo.InvariantCulture));
                @__avaloniaxaml_t_1.@Add("Motion.Duration.Spring", global::System.TimeSpan.Parse("0:0:0.14", global::System.Globalization.CultureInfo.InvariantCulture));
                @__avaloniaxaml_t_1.@Add("Motion.Duration.Slide", global::System.TimeSpan.Parse("0:0:0.2", global::System.Globalization.CultureInfo.InvariantCulture));
                @__avaloniaxaml_t_1.@AddDeferred("Motion.Ease.Breath", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_36, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Motion.Ease.Spring", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_37, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Motion.Ease.Slide", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_38, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Motion.Ease.Overshoot", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_39, @__avaloniaxaml_ctx));
                // These are plain doubles between 0 and 1. In each From/To pair, From is the lower
                // number: breath goes from 0.03 to 0.34 and pulse goes from 0.04 to 0.5.
                @__avaloniaxaml_t_1.@Add("Motion.Orb.BreathAlphaFrom", 0.03);
                @__avaloniaxaml_t_1.@Add("Motion.Orb.BreathAlphaTo", 0.34);
                @__avaloniaxaml_t_1.@Add("Motion.Orb.PulseAlphaFrom", 0.04);
                @__avaloniaxaml_t_1.@Add("Motion.Orb.PulseAlphaTo", 0.5);
                // Scale factors are stored as doubles here, unlike the Alias scale entries further
                // down, which are stored as strings.
                @__avaloniaxaml_t_1.@Add("Motion.Orb.BreathScale", 1.02);
                @__avaloniaxaml_t_1.@Add("Motion.Orb.PulseScale", 1.03);
                // Orb sizes in numbers: the halo at 196 is 56 larger than the 140 orb, which is 28
                // per side, and the glow at 162 is 22 larger, which is 11 per side.
                @__avaloniaxaml_t_1.@Add("Size.Orb", (double)140);
                @__avaloniaxaml_t_1.@Add("Size.OrbHalo", (double)196);
                @__avaloniaxaml_t_1.@Add("Size.OrbGlow", (double)162);
                @__avaloniaxaml_t_1.@Add("Size.OrbIcon", (double)40);
                @__avaloniaxaml_t_1.@Add("Size.GlazeRim", (double)1);
                @__avaloniaxaml_t_1.@Add("Size.OrbSpecularWidth", (double)96);
                @__avaloniaxaml_t_1.@Add("Size.OrbSpecularHeight", (double)56);
                @__avaloniaxaml_t_1.@Add("Size.OrbSpecularTop", (double)16);
                @__avaloniaxaml_t_1.@Add("Size.ModeTrackHeight", (double)44);
                // Size.ModeThumbTravel at 176 is 8 more than this 168 thumb width, and
                // Thickness.ModeThumbInset below adds 4 on the left.
                @__avaloniaxaml_t_1.@Add("Size.ModeThumbWidth", (double)168);
                @__avaloniaxaml_t_1.@Add("Size.ModeThumbHeight", (double)36);
                @__avaloniaxaml_t_1.@Add("Size.ModeThumbTravel", (double)176);
                @__avaloniaxaml_t_1.@Add("Size.CheckButton", (double)40);
                @__avaloniaxaml_t_1.@Add("Size.TrafficChart", (double)44);
                @__avaloniaxaml_t_1.@Add("Size.TrafficLabel", (double)18);
                @__avaloniaxaml_t_1.@Add("Size.TrafficArrow", (double)11);
                // Radius.LG and Radius.Pill both hold 8 on every corner, stored as separate
                // entries.
                @__avaloniaxaml_t_1.@Add("Radius.LG", new Avalonia.CornerRadius(8.0, 8.0, 8.0, 8.0));
                @__avaloniaxaml_t_1.@Add("Radius.Pill", new Avalonia.CornerRadius(8.0, 8.0, 8.0, 8.0));
                @__avaloniaxaml_t_1.@Add("Thickness.ModeThumbInset", new Avalonia.Thickness(4.0, 0.0, 0.0, 0.0));
                @__avaloniaxaml_t_1.@Add("Thickness.TopXXL", new Avalonia.Thickness(0.0, 32.0, 0.0, 0.0));
                @__avaloniaxaml_t_1.@Add("Thickness.CheckPadding", new Avalonia.Thickness(20.0, 0.0, 20.0, 0.0));
                // Shadows are deferred entries whose values come only from their builder
                // functions.
                @__avaloniaxaml_t_1.@AddDeferred("Shadow.Ambient", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_40, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Shadow.Contact", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_41, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Shadow.OrbAmbient", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_42, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Shadow.OrbContact", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_43, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Geometry.PowerArc", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_44, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Geometry.PowerStem", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_45, @__avaloniaxaml_ctx));
                // Radius.None, a zero corner radius, and Thickness.SegmentMiddle follow.
                // SegmentMiddle has the same sides as SegmentLeft: 1 on the left, top and bottom,
                // and 0 on the right.
                @__avaloniaxaml_t_1.@Add("Size.ThemePicker", (double)186);
                @__avaloniaxaml_t_1.@Add("Radius.None", new Avalonia.CornerRadius(0.0, 0.0, 0.0, 0.0));
                @__avaloniaxaml_t_1.@Add("Thickness.SegmentMiddle", new Avalonia.Thickness(1.0, 1.0, 0.0, 1.0));
                // Alias entries under the OrbRim and OrbIcon prefixes are built on lookup. Since
                // their builders are separate functions, editing a Brush or Color entry changes an
                // alias only if that alias's builder looks the entry up.
                @__avaloniaxaml_t_1.@AddDeferred("Alias.OrbRim.Idle", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_46, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Alias.OrbRim.Connected", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_47, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Alias.OrbRim.Connecting", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_48, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Alias.OrbRim.Error", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_49, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Alias.OrbIcon.Idle", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_50, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Alias.OrbIcon.Connected", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_51, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Alias.OrbIcon.Connecting", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_52, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Alias.OrbIcon.Error", Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_53, @__avaloniaxaml_ctx));
                // These are literal copies of the 96 and 56 stored under Size.OrbSpecularWidth and
                // Size.OrbSpecularHeight, not references to them. Changing one pair does not
                // change the other.
                @__avaloniaxaml_t_1.@Add("Alias.OrbSpecularWidth", (double)96);
                @__avaloniaxaml_t_1.@Add("Alias.OrbSpecularHeight", (double)56);
                // A 40 top margin, unlike the 16 held in Size.OrbSpecularTop.
                @__avaloniaxaml_t_1.@Add("Alias.OrbSpecularMargin", new Avalonia.Thickness(0.0, 40.0, 0.0, 0.0));
                // The enum value is stored boxed as HorizontalAlignment, so a consumer has to read
                // it back as that enum type.
                @__avaloniaxaml_t_1.@Add("Alias.OrbSpecularAlign", global::Avalonia.Layout.HorizontalAlignment.Center);
                // String.Intern returns the pooled instance, so these two entries hold the strings
                // "1" and "0.98", not doubles. A lookup gets a System.String back, and it has to
                // be converted before it can be used as a number.
                @__avaloniaxaml_t_1.@Add("Alias.OrbHoverScale", global::System.String.Intern("1"));
                @__avaloniaxaml_t_1.@Add("Alias.OrbPressScale", global::System.String.Intern("0.98"));
                // From here the calls use fully qualified global:: names. They do the same thing
                // as the deferred calls above, building each entry on lookup with the same
                // context.
                @__avaloniaxaml_t_1.@AddDeferred("Alias.CheckFill.Hover", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((global::System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_54, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Alias.CheckFill.Pressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((global::System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_55, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Alias.CheckFill.Disabled", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((global::System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_56, @__avaloniaxaml_ctx));
                // The focus ring brush and the status-text and text-link aliases that follow are
                // deferred as well. They are the last entries added before the parent is popped.
                @__avaloniaxaml_t_1.@AddDeferred("Alias.FocusRingBrush", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((global::System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_57, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Alias.StatusText.Connected", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((global::System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_58, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Alias.StatusText.Connecting", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((global::System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_59, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Alias.StatusText.Error", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((global::System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_60, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Alias.TextLink.HoverFill", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((global::System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_61, @__avaloniaxaml_ctx));
                @__avaloniaxaml_t_1.@AddDeferred("Alias.TextLink.HoverStroke", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((global::System.IntPtr)(delegate* <global::System.IServiceProvider, object>)&DeferredBuilders.Build_62, @__avaloniaxaml_ctx));
                // Balances the PushParent made before the entries, so the context's parent stack
                // is back where it started once population is done.
                @__avaloniaxaml_ctx.PopParent();
                Avalonia.StyledElement @__avaloniaxaml_n_0;
                // The name scope is attached only when the root is a StyledElement. For a root of
                // any other type the assignment leaves the variable null and this step is skipped.
                if ((@__avaloniaxaml_n_0 = (object)resources as Avalonia.StyledElement) != null) {
                    Avalonia.Controls.NameScope.SetNameScope(@__avaloniaxaml_n_0, @__avaloniaxaml_ctx.AvaloniaNameScope);
                }
                // Marks the context's name scope as complete, after which no more names can be
                // registered into it. This runs whether or not the scope was attached above.
                @__avaloniaxaml_ctx.AvaloniaNameScope.Complete();
            }
        }
    }
}
