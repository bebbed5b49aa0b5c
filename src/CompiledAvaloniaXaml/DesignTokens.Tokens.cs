/*
 * Fills a caller-supplied Avalonia ResourceDictionary with a fixed set of named theme values:
 * colors, brushes, font sizes, spacing, radii, thicknesses, sizes, geometries, durations, easings,
 * shadows and alias keys. PopulateDesignTokens builds one XAML loading context around the
 * dictionary, adds all entries in a single pass, and then closes the context's name scope. Plain
 * values such as colors, doubles, thicknesses and durations are stored at once. The other entries
 * are registered as deferred entries, and each one's TokenFactories.Build_ method runs with the
 * shared context only when that key is first looked up. Keys are unique within the method, and
 * ResourceDictionary.Add rejects a key that is already present, so the target dictionary must not
 * hold any of these keys yet.
 */
namespace CompiledAvaloniaXaml
{
    public partial class ButtonTemplate
    {
        /// <summary>
        /// Takes the dictionary to fill and a service provider for the loading context. Every value
        /// lands directly in rootNode and nothing is returned. A second call on the same dictionary
        /// would reach Add with keys it already holds.
        /// </summary>
        public static unsafe void PopulateDesignTokens(global::System.IServiceProvider serviceProvider, global::Avalonia.Controls.ResourceDictionary rootNode)
        {
            // The context carries three things: the outer service provider, a one-element array
            // holding ThemeSingletons.Singleton, and the avares URI of the source resource, which
            // serves as the base for relative references. This single instance is passed to every
            // AddDeferred call below, so all deferred factories share the same context object.
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[]{ ThemeSingletons.Singleton }, "avares://myproxy-gui/Themes/DesignTokens.Tokens.axaml");
            // RootObject and IntermediateRoot both point at the dictionary being filled. Anything
            // that resolves the root through this context, including a deferred factory run later,
            // therefore finds rootNode.
            context.RootObject = rootNode;
            context.IntermediateRoot = rootNode;
            // Makes rootNode the current parent on the context's stack while entries are added.
            // The matching PopParent follows the last entry, and the two calls must stay paired so
            // that the stack ends as it began.
            context.PushParent(rootNode);
            // Reserves room for exactly the 183 entries added below, on top of whatever rootNode
            // already holds. For example, an empty dictionary grows to 183 slots once instead of
            // resizing repeatedly as entries arrive. Adding or removing a token without updating
            // 183 still works, but the capacity no longer fits exactly.
            rootNode.EnsureCapacity(rootNode.Count + 183);
            // Color.FromUInt32 reads its argument as packed ARGB, with alpha in the highest byte.
            // These entries are Color structs stored boxed, not brushes, so a property that
            // expects a brush needs one of the Brush keys instead.
            rootNode.Add("Color.Background", global::Avalonia.Media.Color.FromUInt32(4293454826u));
            rootNode.Add("Color.Surface", global::Avalonia.Media.Color.FromUInt32(4294769914u));
            rootNode.Add("Color.SurfaceSunken", global::Avalonia.Media.Color.FromUInt32(4294046705u));
            rootNode.Add("Color.TextPrimary", global::Avalonia.Media.Color.FromUInt32(4281021490u));
            rootNode.Add("Color.TextSecondary", global::Avalonia.Media.Color.FromUInt32(4284376932u));
            rootNode.Add("Color.TextDisabled", global::Avalonia.Media.Color.FromUInt32(4286350977u));
            rootNode.Add("Color.Border", global::Avalonia.Media.Color.FromUInt32(4291811026u));
            rootNode.Add("Color.BorderStrong", global::Avalonia.Media.Color.FromUInt32(4291087303u));
            rootNode.Add("Color.Accent", global::Avalonia.Media.Color.FromUInt32(4284189340u));
            rootNode.Add("Color.AccentHover", global::Avalonia.Media.Color.FromUInt32(4283333259u));
            rootNode.Add("Color.AccentPressed", global::Avalonia.Media.Color.FromUInt32(4282608249u));
            rootNode.Add("Color.AccentGlow", global::Avalonia.Media.Color.FromUInt32(4285569450u));
            // Color.AccentDeep has the same packed number as Color.AccentHover, so both keys
            // currently give equal colors. They are separate literals, though, so editing one
            // leaves the other unchanged.
            rootNode.Add("Color.AccentDeep", global::Avalonia.Media.Color.FromUInt32(4283333259u));
            rootNode.Add("Color.AccentText", global::Avalonia.Media.Color.FromUInt32(4283136650u));
            rootNode.Add("Color.Success", global::Avalonia.Media.Color.FromUInt32(4285374086u));
            rootNode.Add("Color.SuccessGlow", global::Avalonia.Media.Color.FromUInt32(4286754454u));
            rootNode.Add("Color.SuccessDeep", global::Avalonia.Media.Color.FromUInt32(4284386423u));
            rootNode.Add("Color.SuccessText", global::Avalonia.Media.Color.FromUInt32(4282347865u));
            rootNode.Add("Color.Error", global::Avalonia.Media.Color.FromUInt32(4289223262u));
            rootNode.Add("Color.ErrorGlow", global::Avalonia.Media.Color.FromUInt32(4290807177u));
            rootNode.Add("Color.ErrorDeep", global::Avalonia.Media.Color.FromUInt32(4287908173u));
            rootNode.Add("Color.ErrorText", global::Avalonia.Media.Color.FromUInt32(4288367696u));
            // Color.Connecting has the same number as Color.Accent. It is an independent copy, not
            // a reference to that key.
            rootNode.Add("Color.Connecting", global::Avalonia.Media.Color.FromUInt32(4284189340u));
            // Color.Shadow has the same number as Color.TextPrimary and is likewise held as its
            // own literal.
            rootNode.Add("Color.Shadow", global::Avalonia.Media.Color.FromUInt32(4281021490u));
            // AddDeferred stores a factory instead of a value. The address of
            // TokenFactories.Build_1 is taken as a function pointer, cast to nint, and wrapped
            // together with the shared context by DeferredTransformationFactoryV3. The unsafe
            // modifier on the method is what permits taking that address. Each key is bound to the
            // Build_ method named in its own call, so reordering the calls keeps each pairing
            // intact, but swapping a number changes what the key yields.
            rootNode.AddDeferred("Brush.Background", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_1, context));
            rootNode.AddDeferred("Brush.Surface", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_2, context));
            rootNode.AddDeferred("Brush.SurfaceSunken", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_3, context));
            rootNode.AddDeferred("Brush.TextPrimary", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_4, context));
            rootNode.AddDeferred("Brush.TextSecondary", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_5, context));
            rootNode.AddDeferred("Brush.TextDisabled", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_6, context));
            rootNode.AddDeferred("Brush.Border", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_7, context));
            rootNode.AddDeferred("Brush.BorderStrong", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_8, context));
            rootNode.AddDeferred("Brush.Accent", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_9, context));
            rootNode.AddDeferred("Brush.AccentHover", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_10, context));
            rootNode.AddDeferred("Brush.AccentPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_11, context));
            rootNode.AddDeferred("Brush.Success", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_12, context));
            rootNode.AddDeferred("Brush.Error", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_13, context));
            rootNode.AddDeferred("Brush.Connecting", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_14, context));
            rootNode.AddDeferred("Brush.AccentText", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_15, context));
            rootNode.AddDeferred("Brush.SuccessText", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_16, context));
            rootNode.AddDeferred("Brush.ErrorText", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_17, context));
            rootNode.AddDeferred("Brush.AccentGlow", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_18, context));
            // The Halo and Glow brushes are built lazily like the other Brush keys. An exception
            // inside a Build_ method therefore surfaces when the key is first requested, not while
            // this method runs.
            rootNode.AddDeferred("Brush.Halo.Accent", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_19, context));
            rootNode.AddDeferred("Brush.Halo.Success", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_20, context));
            rootNode.AddDeferred("Brush.Halo.Error", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_21, context));
            rootNode.AddDeferred("Brush.SuccessGlow", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_22, context));
            rootNode.AddDeferred("Brush.ErrorGlow", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_23, context));
            rootNode.AddDeferred("Brush.Orb.Idle", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_24, context));
            rootNode.AddDeferred("Brush.Orb.Connected", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_25, context));
            rootNode.AddDeferred("Brush.Orb.Accent", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_26, context));
            rootNode.AddDeferred("Brush.Orb.Error", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_27, context));
            rootNode.AddDeferred("Brush.Orb.Specular", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_28, context));
            // Font.Family is the only Font key produced by a factory. The size keys that follow
            // are plain numbers stored immediately.
            rootNode.AddDeferred("Font.Family", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_29, context));
            // The d suffix makes each value a boxed double, so a consumer reading these keys
            // receives a double and never an int.
            rootNode.Add("Font.SizeTitle", 20d);
            rootNode.Add("Font.SizePrimary", 16d);
            rootNode.Add("Font.SizeBody", 14d);
            rootNode.Add("Font.SizeSecondary", 13d);
            rootNode.Add("Font.SizeCaption", 12d);
            // The spacing scale is 4, 8, 12, 16, 24 and 32 units, plus a separate 64 for
            // Space.Detach. Keys such as the Thickness.Top and Thickness.Left entries repeat these
            // numbers as literals instead of referring to these keys.
            rootNode.Add("Space.XS", 4d);
            rootNode.Add("Space.SM", 8d);
            rootNode.Add("Space.MD", 12d);
            rootNode.Add("Space.LG", 16d);
            rootNode.Add("Space.XL", 24d);
            rootNode.Add("Space.XXL", 32d);
            rootNode.Add("Space.Detach", 64d);
            // CornerRadius takes its corners in the order top-left, top-right, bottom-right,
            // bottom-left. Here all four corners are 6.
            rootNode.Add("Radius.SM", new global::Avalonia.CornerRadius(6d, 6d, 6d, 6d));
            rootNode.Add("Radius.MD", new global::Avalonia.CornerRadius(8d, 8d, 8d, 8d));
            // Radius.ModeThumb holds the same 8 on every corner as Radius.MD, but the two are
            // separate values.
            rootNode.Add("Radius.ModeThumb", new global::Avalonia.CornerRadius(8d, 8d, 8d, 8d));
            rootNode.Add("Radius.SwitchThumb", new global::Avalonia.CornerRadius(3d, 3d, 3d, 3d));
            rootNode.Add("Radius.SwitchTrackInner", new global::Avalonia.CornerRadius(5d, 5d, 5d, 5d));
            // Size.ContentWidth is a standalone double. Nothing in this dictionary derives it
            // from, or relates it to, the spacing values.
            rootNode.Add("Size.ContentWidth", 352d);
            rootNode.Add("Size.LinePrimary", 24d);
            rootNode.Add("Size.LineSecondary", 20d);
            rootNode.Add("Size.StatusGlyph", 20d);
            rootNode.Add("Size.Spinner", 12d);
            rootNode.Add("Size.Control", 36d);
            rootNode.Add("Size.PrimaryButton", 40d);
            rootNode.Add("Size.TextLink", 28d);
            rootNode.Add("Size.SettingsRow", 44d);
            rootNode.Add("Size.NavBar", 52d);
            rootNode.Add("Size.SwitchTrackWidth", 40d);
            rootNode.Add("Size.SwitchTrackHeight", 20d);
            rootNode.Add("Size.SwitchThumb", 14d);
            rootNode.Add("Size.SwitchThumbTravel", 20d);
            rootNode.Add("Size.Hairline", 1d);
            // The stroke widths are fractional doubles, 1.5, 2 and 1.8, stored exactly as written.
            rootNode.Add("Stroke.Icon", 1.5d);
            rootNode.Add("Stroke.Spinner", 2d);
            rootNode.Add("Stroke.OrbIcon", 1.8d);
            // Thickness arguments run left, top, right, bottom. ButtonPadding is therefore 12 on
            // the left and right and 0 above and below, and TextInputPadding follows the same
            // pattern with 8.
            rootNode.Add("Thickness.ButtonPadding", new global::Avalonia.Thickness(12d, 0d, 12d, 0d));
            rootNode.Add("Thickness.TextInputPadding", new global::Avalonia.Thickness(8d, 0d, 8d, 0d));
            rootNode.Add("Thickness.SwitchContentMargin", new global::Avalonia.Thickness(8d, 0d, 0d, 0d));
            rootNode.Add("Thickness.SwitchThumbLeft", new global::Avalonia.Thickness(2d, 0d, 0d, 0d));
            // Thickness.None is all zeros, the same value as a default Thickness, but it is stored
            // under its own key.
            rootNode.Add("Thickness.None", new global::Avalonia.Thickness(0d, 0d, 0d, 0d));
            // PageVertical is 0 on the left and right and 24 at the top and bottom. That 24
            // matches Space.XL but is not linked to it.
            rootNode.Add("Thickness.PageVertical", new global::Avalonia.Thickness(0d, 24d, 0d, 24d));
            rootNode.Add("Thickness.Hairline", new global::Avalonia.Thickness(1d, 1d, 1d, 1d));
            // SegmentLeft omits only the right edge, and SegmentRight omits only the left edge.
            // Every other edge of both is 1 unit.
            rootNode.Add("Thickness.SegmentLeft", new global::Avalonia.Thickness(1d, 1d, 0d, 1d));
            rootNode.Add("Thickness.SegmentRight", new global::Avalonia.Thickness(0d, 1d, 1d, 1d));
            // The Top thicknesses put a single non-zero value in the top slot: 4, 8, 12, 16 and
            // 24, with 32 added later as TopXXL.
            rootNode.Add("Thickness.TopXS", new global::Avalonia.Thickness(0d, 4d, 0d, 0d));
            rootNode.Add("Thickness.TopSM", new global::Avalonia.Thickness(0d, 8d, 0d, 0d));
            rootNode.Add("Thickness.TopMD", new global::Avalonia.Thickness(0d, 12d, 0d, 0d));
            rootNode.Add("Thickness.TopLG", new global::Avalonia.Thickness(0d, 16d, 0d, 0d));
            rootNode.Add("Thickness.TopXL", new global::Avalonia.Thickness(0d, 24d, 0d, 0d));
            rootNode.Add("Thickness.LeftXS", new global::Avalonia.Thickness(4d, 0d, 0d, 0d));
            rootNode.Add("Thickness.LeftSM", new global::Avalonia.Thickness(8d, 0d, 0d, 0d));
            // With the corner order top-left, top-right, bottom-right, bottom-left, Radius.MD.Left
            // rounds only the two left corners by 8. Radius.MD.Right rounds only the two right
            // corners.
            rootNode.Add("Radius.MD.Left", new global::Avalonia.CornerRadius(8d, 0d, 0d, 8d));
            rootNode.Add("Radius.MD.Right", new global::Avalonia.CornerRadius(0d, 8d, 8d, 0d));
            // The geometry entries are deferred in the same way as the brushes. Their Build_
            // methods run on first lookup with the shared context.
            rootNode.AddDeferred("Geometry.ChevronRight", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_30, context));
            rootNode.AddDeferred("Geometry.ChevronLeft", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_31, context));
            rootNode.AddDeferred("Geometry.ArrowUp", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_32, context));
            rootNode.AddDeferred("Geometry.ArrowDown", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_33, context));
            rootNode.AddDeferred("Geometry.SpinnerArc", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_34, context));
            // A TimeSpan tick is 100 ns, so 10,000,000 ticks make one second. Fast is 1,000,000
            // ticks, which is 100 ms. Base is 1,800,000 ticks, which is 180 ms, and SpinnerCycle
            // is 8,000,000 ticks, which is 800 ms.
            rootNode.Add("Motion.Duration.Fast", global::System.TimeSpan.FromTicks(1000000L));
            rootNode.Add("Motion.Duration.Base", global::System.TimeSpan.FromTicks(1800000L));
            rootNode.Add("Motion.Duration.SpinnerCycle", global::System.TimeSpan.FromTicks(8000000L));
            // Motion.Ease.Out is deferred, so its object is created only when the key is first
            // requested.
            rootNode.AddDeferred("Motion.Ease.Out", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_35, context));
            rootNode.Add("Size.ThemePicker", 186d);
            // Radius.None is all zeros and, like Thickness.None, is stored under its own key.
            rootNode.Add("Radius.None", new global::Avalonia.CornerRadius(0d, 0d, 0d, 0d));
            // SegmentMiddle has the same four values as SegmentLeft: 1 on the left, top and
            // bottom, and 0 on the right.
            rootNode.Add("Thickness.SegmentMiddle", new global::Avalonia.Thickness(1d, 1d, 0d, 1d));
            // The orb size is 140, the glow 162 and the halo 196. Each is an independent literal,
            // so changing Size.Orb does not rescale the glow or the halo.
            rootNode.Add("Size.Orb", 140d);
            rootNode.Add("Size.OrbHalo", 196d);
            rootNode.Add("Size.OrbGlow", 162d);
            rootNode.Add("Size.OrbIcon", 40d);
            rootNode.Add("Size.GlazeRim", 1d);
            rootNode.Add("Size.OrbSpecularWidth", 96d);
            rootNode.Add("Size.OrbSpecularHeight", 56d);
            rootNode.Add("Size.OrbSpecularTop", 16d);
            rootNode.Add("Size.ModeTrackHeight", 44d);
            rootNode.Add("Size.ModeThumbWidth", 168d);
            rootNode.Add("Size.ModeThumbHeight", 36d);
            // ModeThumbTravel is 176, ModeThumbWidth is 168, and ModeThumbInset adds 4 on the
            // left. Nothing here derives one value from another, so editing one leaves the others
            // as they are.
            rootNode.Add("Size.ModeThumbTravel", 176d);
            rootNode.Add("Size.CheckButton", 40d);
            rootNode.Add("Size.TrafficChart", 44d);
            rootNode.Add("Size.TrafficLabel", 18d);
            // Radius.LG at 10 and Radius.Pill at 12 continue the radius scale after SM at 6 and MD
            // at 8, each with equal corners.
            rootNode.Add("Radius.LG", new global::Avalonia.CornerRadius(10d, 10d, 10d, 10d));
            rootNode.Add("Radius.Pill", new global::Avalonia.CornerRadius(12d, 12d, 12d, 12d));
            rootNode.Add("Thickness.ModeThumbInset", new global::Avalonia.Thickness(4d, 0d, 0d, 0d));
            rootNode.Add("Thickness.TopXXL", new global::Avalonia.Thickness(0d, 32d, 0d, 0d));
            rootNode.Add("Thickness.CheckPadding", new global::Avalonia.Thickness(20d, 0d, 20d, 0d));
            // All four shadow entries are deferred factory entries and are built on first lookup
            // with the shared context.
            rootNode.AddDeferred("Shadow.Ambient", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_36, context));
            rootNode.AddDeferred("Shadow.Contact", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_37, context));
            rootNode.AddDeferred("Shadow.OrbAmbient", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_38, context));
            rootNode.AddDeferred("Shadow.OrbContact", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_39, context));
            // Using the same 100 ns tick, Breath is 24,000,000 ticks, which is 2.4 s. Pulse is 1
            // s, Press is 900,000 ticks or 90 ms, Spring is 600 ms, and Slide is 340 ms.
            rootNode.Add("Motion.Duration.Breath", global::System.TimeSpan.FromTicks(24000000L));
            rootNode.Add("Motion.Duration.Pulse", global::System.TimeSpan.FromTicks(10000000L));
            rootNode.Add("Motion.Duration.Press", global::System.TimeSpan.FromTicks(900000L));
            rootNode.Add("Motion.Duration.Spring", global::System.TimeSpan.FromTicks(6000000L));
            rootNode.Add("Motion.Duration.Slide", global::System.TimeSpan.FromTicks(3400000L));
            // Motion.Ease.Breath is deferred like Motion.Ease.Out, so both easing objects are
            // created lazily and independently.
            rootNode.AddDeferred("Motion.Ease.Breath", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_40, context));
            // These are plain doubles. The breath alpha keys hold 0.04 and 0.58, and the pulse
            // alpha keys hold 0.05 and 0.72. The scale keys hold 1.05 and 1.07, which is 5% and 7%
            // above a factor of 1.
            rootNode.Add("Motion.Orb.BreathAlphaFrom", 0.04d);
            rootNode.Add("Motion.Orb.BreathAlphaTo", 0.58d);
            rootNode.Add("Motion.Orb.PulseAlphaFrom", 0.05d);
            rootNode.Add("Motion.Orb.PulseAlphaTo", 0.72d);
            rootNode.Add("Motion.Orb.BreathScale", 1.05d);
            rootNode.Add("Motion.Orb.PulseScale", 1.07d);
            // Motion.Ease.Spring, Slide and Overshoot are three separate deferred entries. Each
            // has its own Build_ method and its own cached result.
            rootNode.AddDeferred("Motion.Ease.Spring", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_41, context));
            rootNode.AddDeferred("Motion.Ease.Slide", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_42, context));
            rootNode.AddDeferred("Motion.Ease.Overshoot", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_43, context));
            // The power geometries are deferred like the other Geometry keys.
            rootNode.AddDeferred("Geometry.PowerArc", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_44, context));
            rootNode.AddDeferred("Geometry.PowerStem", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_45, context));
            // Size.TrafficArrow is stored after the geometry entries, but dictionary order does
            // not affect lookup by key.
            rootNode.Add("Size.TrafficArrow", 11d);
            // The orb rim and orb icon alias keys are deferred as well. What each one yields is
            // decided by its Build_ method, not by the key name.
            rootNode.AddDeferred("Alias.OrbRim.Idle", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_46, context));
            rootNode.AddDeferred("Alias.OrbRim.Connected", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_47, context));
            rootNode.AddDeferred("Alias.OrbRim.Connecting", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_48, context));
            rootNode.AddDeferred("Alias.OrbRim.Error", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_49, context));
            rootNode.AddDeferred("Alias.OrbIcon.Idle", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_50, context));
            rootNode.AddDeferred("Alias.OrbIcon.Connected", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_51, context));
            rootNode.AddDeferred("Alias.OrbIcon.Connecting", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_52, context));
            rootNode.AddDeferred("Alias.OrbIcon.Error", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_53, context));
            // These repeat Size.OrbSpecularWidth and Size.OrbSpecularHeight as the literals 96 and
            // 56 instead of referring to those keys. Changing one pair leaves the other untouched.
            rootNode.Add("Alias.OrbSpecularWidth", 96d);
            rootNode.Add("Alias.OrbSpecularHeight", 56d);
            // The top margin here is 40, while Size.OrbSpecularTop holds 16. The two are unrelated
            // values in this dictionary.
            rootNode.Add("Alias.OrbSpecularMargin", new global::Avalonia.Thickness(0d, 40d, 0d, 0d));
            // An enum value is stored boxed, so a lookup returns HorizontalAlignment.Center and
            // not a string.
            rootNode.Add("Alias.OrbSpecularAlign", global::Avalonia.Layout.HorizontalAlignment.Center);
            // Unlike the Motion.Orb scale factors, these two are stored as the strings "1.02" and
            // "0.93". Code reading them receives a System.String and must parse it before using it
            // as a number.
            rootNode.Add("Alias.OrbHoverScale", "1.02");
            rootNode.Add("Alias.OrbPressScale", "0.93");
            // The check fill, focus ring, status text and text link aliases are all deferred
            // factory entries that are built on first lookup.
            rootNode.AddDeferred("Alias.CheckFill.Hover", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_54, context));
            rootNode.AddDeferred("Alias.CheckFill.Pressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_55, context));
            rootNode.AddDeferred("Alias.CheckFill.Disabled", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_56, context));
            rootNode.AddDeferred("Alias.FocusRingBrush", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_57, context));
            rootNode.AddDeferred("Alias.StatusText.Connected", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_58, context));
            rootNode.AddDeferred("Alias.StatusText.Connecting", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_59, context));
            rootNode.AddDeferred("Alias.StatusText.Error", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_60, context));
            rootNode.AddDeferred("Alias.TextLink.HoverFill", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_61, context));
            rootNode.AddDeferred("Alias.TextLink.HoverStroke", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TokenFactories.Build_62, context));
            // Pops the parent pushed before the first entry, which returns the context's parent
            // stack to its earlier state. The deferred factories still hold this same context
            // object for later use.
            context.PopParent();
            // NameScope.SetNameScope needs a StyledElement, so the scope is attached only when the
            // root passes this type test. Otherwise this step is skipped.
            if ((object)rootNode is Avalonia.StyledElement rootNodeStyled)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(rootNodeStyled, context.AvaloniaNameScope);
            }
            // Marks the context's name scope as completed, which ends name registration into it.
            // This runs whether or not the scope was attached above.
            context.AvaloniaNameScope.Complete();
            return;
        }
    }
}
