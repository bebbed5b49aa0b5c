/*
 * Fills a ResourceDictionary with a theme's design tokens under dotted string keys: colors,
 * brushes, glazes, fonts, spacing, radii, sizes, thicknesses, geometries, motion timings and
 * easings, shadows and aliases. Plain values such as colors, doubles, CornerRadius, Thickness,
 * TimeSpan, an enum and strings are created at once and added directly. Richer objects are
 * registered through AddDeferredBuilder, which stores a pointer to a static XamlClosure_2 builder
 * together with one shared XamlIl context. That context must be rooted at the dictionary and have
 * it pushed as parent before any entry is added, and it is popped only after the last one.
 */
namespace CompiledAvaloniaXaml {
	using System;
	using Avalonia;
	using Avalonia.Controls;
	using Avalonia.Layout;
	using Avalonia.Markup.Xaml.XamlIl.Runtime;
	using Avalonia.Media;
	public partial class ButtonTemplate {
		/// <summary>
		/// Adds every token to the caller's dictionary rather than returning a new one, so whatever
		/// the dictionary already holds stays in place and the token entries are added alongside
		/// it. The method is unsafe only because it takes the address of static builder methods as
		/// function pointers.
		/// </summary>
		public static unsafe void PopulateCeramicTokens(global::System.IServiceProvider serviceProvider, global::Avalonia.Controls.ResourceDictionary resources) {
			// The context carries the service provider, an object array holding
			// ThemeSingletons.Singleton, and the avares URI of the theme markup. Every deferred
			// builder registered below captures this same instance.
			var context = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] { ThemeSingletons.Singleton }, "avares://myproxy-gui/Themes/Ceramic.Tokens.axaml");
			// Setting both the root and the intermediate root to the dictionary lets deferred
			// builders reach it through the context, since the dictionary itself is the object
			// being populated.
			context.RootObject = resources;
			context.IntermediateRoot = resources;
			// The dictionary must be the current parent while entries are registered. The matching
			// PopParent call comes only after the last AddDeferredBuilder call.
			context.PushParent(resources);

			// A local helper that captures both resources and context. This lets each deferred
			// entry be built later with the same context.
			void AddDeferredBuilder(string key, delegate*<global::System.IServiceProvider, object> build) {
				// The raw function pointer is cast to IntPtr and wrapped by
				// DeferredTransformationFactoryV3<object>, so the builder runs when the key's
				// value is first needed rather than here.
				resources.AddDeferred(key, XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((IntPtr)build, context));
			}

			{
				// Lines from "Color.Background" through "Alias.TextLink.HoverStroke" make 199 add
				// calls, which matches this reservation. Adding or removing a token without
				// changing the number only costs an extra resize, not correctness.
				resources.EnsureCapacity(resources.Count + 199);
				// Color.FromUInt32 takes one packed ARGB value, so each color is fully specified
				// by its literal. Values repeated under different keys, such as the three accent
				// variants below, are still separate entries, and changing one does not change the
				// others.
				resources.Add("Color.Background", Color.FromUInt32(4294110950u));
				resources.Add("Color.Surface", Color.FromUInt32(4294769398u));
				resources.Add("Color.SurfaceSunken", Color.FromUInt32(4293584346u));
				resources.Add("Color.TextPrimary", Color.FromUInt32(4280229402u));
				resources.Add("Color.TextSecondary", Color.FromUInt32(4284110414u));
				resources.Add("Color.TextDisabled", Color.FromUInt32(4287597182u));
				resources.Add("Color.Border", Color.FromUInt32(4292860364u));
				resources.Add("Color.BorderStrong", Color.FromUInt32(4291807417u));
				resources.Add("Color.Accent", Color.FromUInt32(4289578168u));
				resources.Add("Color.AccentHover", Color.FromUInt32(4291353040u));
				resources.Add("Color.AccentPressed", Color.FromUInt32(4287539611u));
				resources.Add("Color.AccentGlow", Color.FromUInt32(4287539611u));
				resources.Add("Color.AccentDeep", Color.FromUInt32(4287539611u));
				resources.Add("Color.AccentText", Color.FromUInt32(4283329371u));
				resources.Add("Color.Success", Color.FromUInt32(4287606405u));
				resources.Add("Color.SuccessGlow", Color.FromUInt32(4287606405u));
				resources.Add("Color.SuccessDeep", Color.FromUInt32(4283593542u));
				resources.Add("Color.SuccessText", Color.FromUInt32(4282276406u));
				resources.Add("Color.Error", Color.FromUInt32(4289753178u));
				resources.Add("Color.ErrorGlow", Color.FromUInt32(4291664262u));
				resources.Add("Color.ErrorDeep", Color.FromUInt32(4288042047u));
				resources.Add("Color.ErrorText", Color.FromUInt32(4286136366u));
				// Shares its literal with "Color.Accent" but is its own key, so the connecting
				// state can be recolored on its own.
				resources.Add("Color.Connecting", Color.FromUInt32(4289578168u));
				resources.Add("Color.Shadow", Color.FromUInt32(4280557334u));
				// Each brush key points to a numbered builder, and the numbers follow the order of
				// registration, not the order of the color keys. For example, "Brush.AccentText"
				// uses Build_15 while "Brush.AccentGlow" uses Build_18.
				AddDeferredBuilder("Brush.Background", &XamlClosure_2.Build_1);
				AddDeferredBuilder("Brush.Surface", &XamlClosure_2.Build_2);
				AddDeferredBuilder("Brush.SurfaceSunken", &XamlClosure_2.Build_3);
				AddDeferredBuilder("Brush.TextPrimary", &XamlClosure_2.Build_4);
				AddDeferredBuilder("Brush.TextSecondary", &XamlClosure_2.Build_5);
				AddDeferredBuilder("Brush.TextDisabled", &XamlClosure_2.Build_6);
				AddDeferredBuilder("Brush.Border", &XamlClosure_2.Build_7);
				AddDeferredBuilder("Brush.BorderStrong", &XamlClosure_2.Build_8);
				AddDeferredBuilder("Brush.Accent", &XamlClosure_2.Build_9);
				AddDeferredBuilder("Brush.AccentHover", &XamlClosure_2.Build_10);
				AddDeferredBuilder("Brush.AccentPressed", &XamlClosure_2.Build_11);
				AddDeferredBuilder("Brush.Success", &XamlClosure_2.Build_12);
				AddDeferredBuilder("Brush.Error", &XamlClosure_2.Build_13);
				AddDeferredBuilder("Brush.Connecting", &XamlClosure_2.Build_14);
				AddDeferredBuilder("Brush.AccentText", &XamlClosure_2.Build_15);
				AddDeferredBuilder("Brush.SuccessText", &XamlClosure_2.Build_16);
				AddDeferredBuilder("Brush.ErrorText", &XamlClosure_2.Build_17);
				AddDeferredBuilder("Brush.AccentGlow", &XamlClosure_2.Build_18);
				AddDeferredBuilder("Brush.SuccessGlow", &XamlClosure_2.Build_19);
				AddDeferredBuilder("Brush.ErrorGlow", &XamlClosure_2.Build_20);
				AddDeferredBuilder("Brush.SuccessDeep", &XamlClosure_2.Build_21);
				AddDeferredBuilder("Brush.ErrorDeep", &XamlClosure_2.Build_22);
				// The glaze entries and the halo and orb brushes after them are all deferred, so
				// none of their objects exist until a lookup asks for them.
				AddDeferredBuilder("Glaze.Surface.Convex", &XamlClosure_2.Build_23);
				AddDeferredBuilder("Glaze.Surface.Concave", &XamlClosure_2.Build_24);
				AddDeferredBuilder("Glaze.Well.Concave", &XamlClosure_2.Build_25);
				AddDeferredBuilder("Glaze.Bar.Plinth", &XamlClosure_2.Build_26);
				AddDeferredBuilder("Glaze.Accent.Convex", &XamlClosure_2.Build_27);
				AddDeferredBuilder("Glaze.Accent.Concave", &XamlClosure_2.Build_28);
				AddDeferredBuilder("Glaze.Error.Convex", &XamlClosure_2.Build_29);
				AddDeferredBuilder("Glaze.Track.Concave", &XamlClosure_2.Build_30);
				AddDeferredBuilder("Glaze.Bisque", &XamlClosure_2.Build_31);
				AddDeferredBuilder("Brush.Glaze.Rim", &XamlClosure_2.Build_32);
				AddDeferredBuilder("Brush.Glaze.Bounce", &XamlClosure_2.Build_33);
				AddDeferredBuilder("Brush.Glaze.Shade", &XamlClosure_2.Build_34);
				AddDeferredBuilder("Brush.Halo.Accent", &XamlClosure_2.Build_35);
				AddDeferredBuilder("Brush.Halo.Success", &XamlClosure_2.Build_36);
				AddDeferredBuilder("Brush.Halo.Error", &XamlClosure_2.Build_37);
				AddDeferredBuilder("Brush.Orb.Idle", &XamlClosure_2.Build_38);
				AddDeferredBuilder("Brush.Orb.Connected", &XamlClosure_2.Build_39);
				AddDeferredBuilder("Brush.Orb.Accent", &XamlClosure_2.Build_40);
				AddDeferredBuilder("Brush.Orb.Error", &XamlClosure_2.Build_41);
				AddDeferredBuilder("Brush.Orb.Specular", &XamlClosure_2.Build_42);
				// The font family is deferred like the brushes, while the font sizes that follow
				// are plain doubles.
				AddDeferredBuilder("Font.Family", &XamlClosure_2.Build_43);
				// Sizes, spacing and strokes are stored as double, not int or float, so markup or
				// code reading them gets a double.
				resources.Add("Font.SizeTitle", 20.000000d);
				resources.Add("Font.SizePrimary", 16.000000d);
				resources.Add("Font.SizeBody", 14.000000d);
				resources.Add("Font.SizeSecondary", 13.000000d);
				resources.Add("Font.SizeCaption", 12.000000d);
				resources.Add("Space.XS", 4.000000d);
				resources.Add("Space.SM", 8.000000d);
				resources.Add("Space.MD", 12.000000d);
				resources.Add("Space.LG", 16.000000d);
				resources.Add("Space.XL", 24.000000d);
				resources.Add("Space.XXL", 32.000000d);
				resources.Add("Space.Detach", 64.000000d);
				// CornerRadius takes its values in the order top-left, top-right, bottom-right,
				// bottom-left. Passing four equal values rounds every corner evenly.
				resources.Add("Radius.SM", new CornerRadius(8.000000d, 8.000000d, 8.000000d, 8.000000d));
				resources.Add("Radius.MD", new CornerRadius(10.000000d, 10.000000d, 10.000000d, 10.000000d));
				resources.Add("Radius.ModeThumb", new CornerRadius(10.000000d, 10.000000d, 10.000000d, 10.000000d));
				resources.Add("Radius.SwitchThumb", new CornerRadius(5.000000d, 5.000000d, 5.000000d, 5.000000d));
				resources.Add("Radius.SwitchTrackInner", new CornerRadius(5.000000d, 5.000000d, 5.000000d, 5.000000d));
				resources.Add("Radius.LG", new CornerRadius(12.000000d, 12.000000d, 12.000000d, 12.000000d));
				resources.Add("Radius.Pill", new CornerRadius(14.000000d, 14.000000d, 14.000000d, 14.000000d));
				// With (10, 0, 0, 10) only the top-left and bottom-left corners are rounded.
				// "Radius.MD.Right" mirrors this with (0, 10, 10, 0).
				resources.Add("Radius.MD.Left", new CornerRadius(10.000000d, 0.000000d, 0.000000d, 10.000000d));
				resources.Add("Radius.MD.Right", new CornerRadius(0.000000d, 10.000000d, 10.000000d, 0.000000d));
				resources.Add("Size.ContentWidth", 352.000000d);
				resources.Add("Size.LinePrimary", 24.000000d);
				resources.Add("Size.LineSecondary", 20.000000d);
				resources.Add("Size.StatusGlyph", 20.000000d);
				resources.Add("Size.Spinner", 12.000000d);
				resources.Add("Size.Control", 36.000000d);
				resources.Add("Size.PrimaryButton", 40.000000d);
				resources.Add("Size.TextLink", 28.000000d);
				resources.Add("Size.SettingsRow", 44.000000d);
				resources.Add("Size.NavBar", 52.000000d);
				resources.Add("Size.SwitchTrackWidth", 40.000000d);
				resources.Add("Size.SwitchTrackHeight", 20.000000d);
				resources.Add("Size.SwitchThumb", 14.000000d);
				resources.Add("Size.SwitchThumbTravel", 20.000000d);
				resources.Add("Size.Hairline", 1.000000d);
				resources.Add("Stroke.Icon", 1.500000d);
				resources.Add("Stroke.Spinner", 2.000000d);
				resources.Add("Stroke.OrbIcon", 1.800000d);
				// Thickness takes its values in the order left, top, right, bottom. Here that
				// gives 12 on each side and no vertical padding.
				resources.Add("Thickness.ButtonPadding", new Thickness(12.000000d, 0.000000d, 12.000000d, 0.000000d));
				resources.Add("Thickness.TextInputPadding", new Thickness(8.000000d, 0.000000d, 8.000000d, 0.000000d));
				resources.Add("Thickness.SwitchContentMargin", new Thickness(8.000000d, 0.000000d, 0.000000d, 0.000000d));
				resources.Add("Thickness.SwitchThumbLeft", new Thickness(2.000000d, 0.000000d, 0.000000d, 0.000000d));
				resources.Add("Thickness.None", new Thickness(0.000000d, 0.000000d, 0.000000d, 0.000000d));
				resources.Add("Thickness.PageVertical", new Thickness(0.000000d, 24.000000d, 0.000000d, 24.000000d));
				resources.Add("Thickness.Hairline", new Thickness(1.000000d, 1.000000d, 1.000000d, 1.000000d));
				// (1, 1, 0, 1) leaves out the right edge and "SegmentRight" leaves out the left
				// edge, so adjacent segments do not draw a doubled border. "SegmentMiddle" further
				// down uses the same values as "SegmentLeft".
				resources.Add("Thickness.SegmentLeft", new Thickness(1.000000d, 1.000000d, 0.000000d, 1.000000d));
				resources.Add("Thickness.SegmentRight", new Thickness(0.000000d, 1.000000d, 1.000000d, 1.000000d));
				resources.Add("Thickness.TopXS", new Thickness(0.000000d, 4.000000d, 0.000000d, 0.000000d));
				resources.Add("Thickness.TopSM", new Thickness(0.000000d, 8.000000d, 0.000000d, 0.000000d));
				resources.Add("Thickness.TopMD", new Thickness(0.000000d, 12.000000d, 0.000000d, 0.000000d));
				resources.Add("Thickness.TopLG", new Thickness(0.000000d, 16.000000d, 0.000000d, 0.000000d));
				resources.Add("Thickness.TopXL", new Thickness(0.000000d, 24.000000d, 0.000000d, 0.000000d));
				resources.Add("Thickness.LeftXS", new Thickness(4.000000d, 0.000000d, 0.000000d, 0.000000d));
				resources.Add("Thickness.LeftSM", new Thickness(8.000000d, 0.000000d, 0.000000d, 0.000000d));
				resources.Add("Thickness.RimTop", new Thickness(0.000000d, 1.000000d, 0.000000d, 0.000000d));
				resources.Add("Thickness.RimBottom", new Thickness(0.000000d, 0.000000d, 0.000000d, 1.000000d));
				// Path geometries are deferred, so each one is built only when a template first
				// resolves its key.
				AddDeferredBuilder("Geometry.ChevronRight", &XamlClosure_2.Build_44);
				AddDeferredBuilder("Geometry.ChevronLeft", &XamlClosure_2.Build_45);
				AddDeferredBuilder("Geometry.ArrowUp", &XamlClosure_2.Build_46);
				AddDeferredBuilder("Geometry.ArrowDown", &XamlClosure_2.Build_47);
				AddDeferredBuilder("Geometry.SpinnerArc", &XamlClosure_2.Build_48);
				AddDeferredBuilder("Geometry.PowerArc", &XamlClosure_2.Build_49);
				AddDeferredBuilder("Geometry.PowerStem", &XamlClosure_2.Build_50);
				// Durations are built with TimeSpan.FromMilliseconds, so 140 gives 0.14 seconds.
				// "SpinnerCycle" and "Pulse" both come out to one second.
				resources.Add("Motion.Duration.Fast", TimeSpan.FromMilliseconds(140));
				resources.Add("Motion.Duration.Base", TimeSpan.FromMilliseconds(240));
				resources.Add("Motion.Duration.SpinnerCycle", TimeSpan.FromMilliseconds(1000));
				// The easing objects are deferred and registered in between the plain duration
				// entries. Their position in this sequence has no effect on lookup.
				AddDeferredBuilder("Motion.Ease.Out", &XamlClosure_2.Build_51);
				resources.Add("Motion.Duration.Breath", TimeSpan.FromMilliseconds(2600));
				resources.Add("Motion.Duration.Pulse", TimeSpan.FromMilliseconds(1000));
				resources.Add("Motion.Duration.Press", TimeSpan.FromMilliseconds(120));
				resources.Add("Motion.Duration.Spring", TimeSpan.FromMilliseconds(320));
				resources.Add("Motion.Duration.Slide", TimeSpan.FromMilliseconds(300));
				AddDeferredBuilder("Motion.Ease.Breath", &XamlClosure_2.Build_52);
				AddDeferredBuilder("Motion.Ease.Spring", &XamlClosure_2.Build_53);
				AddDeferredBuilder("Motion.Ease.Slide", &XamlClosure_2.Build_54);
				AddDeferredBuilder("Motion.Ease.Overshoot", &XamlClosure_2.Build_55);
				// The orb animation values are plain doubles. The alpha pairs lie between 0 and 1,
				// and the scale factors are slightly above 1, for example 1.04 for breathing.
				resources.Add("Motion.Orb.BreathAlphaFrom", 0.060000d);
				resources.Add("Motion.Orb.BreathAlphaTo", 0.520000d);
				resources.Add("Motion.Orb.PulseAlphaFrom", 0.080000d);
				resources.Add("Motion.Orb.PulseAlphaTo", 0.700000d);
				resources.Add("Motion.Orb.BreathScale", 1.040000d);
				resources.Add("Motion.Orb.PulseScale", 1.060000d);
				resources.Add("Size.Orb", 140.000000d);
				resources.Add("Size.OrbHalo", 196.000000d);
				resources.Add("Size.OrbGlow", 162.000000d);
				resources.Add("Size.OrbIcon", 40.000000d);
				resources.Add("Size.GlazeRim", 1.000000d);
				resources.Add("Size.OrbSpecularWidth", 96.000000d);
				resources.Add("Size.OrbSpecularHeight", 56.000000d);
				resources.Add("Size.OrbSpecularTop", 16.000000d);
				resources.Add("Size.ModeTrackHeight", 44.000000d);
				resources.Add("Size.ModeThumbWidth", 168.000000d);
				resources.Add("Size.ModeThumbHeight", 36.000000d);
				resources.Add("Size.ModeThumbTravel", 176.000000d);
				resources.Add("Size.CheckButton", 40.000000d);
				resources.Add("Size.TrafficChart", 44.000000d);
				resources.Add("Size.TrafficLabel", 18.000000d);
				resources.Add("Size.TrafficArrow", 11.000000d);
				// A 4-unit left inset and nothing on the other three sides.
				resources.Add("Thickness.ModeThumbInset", new Thickness(4.000000d, 0.000000d, 0.000000d, 0.000000d));
				resources.Add("Thickness.TopXXL", new Thickness(0.000000d, 32.000000d, 0.000000d, 0.000000d));
				resources.Add("Thickness.CheckPadding", new Thickness(20.000000d, 0.000000d, 20.000000d, 0.000000d));
				// The four shadow tokens are deferred builders, unlike the plain Thickness and
				// CornerRadius values around them.
				AddDeferredBuilder("Shadow.Ambient", &XamlClosure_2.Build_56);
				AddDeferredBuilder("Shadow.Contact", &XamlClosure_2.Build_57);
				AddDeferredBuilder("Shadow.OrbAmbient", &XamlClosure_2.Build_58);
				AddDeferredBuilder("Shadow.OrbContact", &XamlClosure_2.Build_59);
				resources.Add("Size.ThemePicker", 186.000000d);
				resources.Add("Radius.None", new CornerRadius(0.000000d, 0.000000d, 0.000000d, 0.000000d));
				resources.Add("Thickness.SegmentMiddle", new Thickness(1.000000d, 1.000000d, 0.000000d, 1.000000d));
				// The alias brushes are also deferred, each with its own numbered builder. Each
				// alias key still resolves to whatever its own builder produces.
				AddDeferredBuilder("Alias.OrbRim.Idle", &XamlClosure_2.Build_60);
				AddDeferredBuilder("Alias.OrbRim.Connected", &XamlClosure_2.Build_61);
				AddDeferredBuilder("Alias.OrbRim.Connecting", &XamlClosure_2.Build_62);
				AddDeferredBuilder("Alias.OrbRim.Error", &XamlClosure_2.Build_63);
				AddDeferredBuilder("Alias.OrbIcon.Idle", &XamlClosure_2.Build_64);
				AddDeferredBuilder("Alias.OrbIcon.Connected", &XamlClosure_2.Build_65);
				AddDeferredBuilder("Alias.OrbIcon.Connecting", &XamlClosure_2.Build_66);
				AddDeferredBuilder("Alias.OrbIcon.Error", &XamlClosure_2.Build_67);
				resources.Add("Alias.OrbSpecularWidth", 60.000000d);
				resources.Add("Alias.OrbSpecularHeight", 36.000000d);
				// A left margin of 55 and a top margin of 50, with no right or bottom margin.
				resources.Add("Alias.OrbSpecularMargin", new Thickness(55.000000d, 50.000000d, 0.000000d, 0.000000d));
				// Stored as the HorizontalAlignment enum value itself, so the consumer gets a
				// typed value rather than text.
				resources.Add("Alias.OrbSpecularAlign", HorizontalAlignment.Left);
				// Both orb scale aliases are stored as strings, not doubles. Anything reading them
				// gets the text "1.02" or "0.95" and has to convert it.
				resources.Add("Alias.OrbHoverScale", "1.02");
				resources.Add("Alias.OrbPressScale", "0.95");
				// The check-fill, focus-ring, status-text and text-link aliases are all deferred
				// builders running through Build_75 and Build_76 in the call below.
				AddDeferredBuilder("Alias.CheckFill.Hover", &XamlClosure_2.Build_68);
				AddDeferredBuilder("Alias.CheckFill.Pressed", &XamlClosure_2.Build_69);
				AddDeferredBuilder("Alias.CheckFill.Disabled", &XamlClosure_2.Build_70);
				AddDeferredBuilder("Alias.FocusRingBrush", &XamlClosure_2.Build_71);
				AddDeferredBuilder("Alias.StatusText.Connected", &XamlClosure_2.Build_72);
				AddDeferredBuilder("Alias.StatusText.Connecting", &XamlClosure_2.Build_73);
				AddDeferredBuilder("Alias.StatusText.Error", &XamlClosure_2.Build_74);
				AddDeferredBuilder("Alias.TextLink.HoverFill", &XamlClosure_2.Build_75);
				AddDeferredBuilder("Alias.TextLink.HoverStroke", &XamlClosure_2.Build_76);
			}
			// Balances the earlier PushParent call. Popping before the last entry is registered
			// would leave later entries without the dictionary as their parent.
			context.PopParent();
			// Completes the context's name scope, the final step once every entry has been added.
			context.AvaloniaNameScope.Complete();
		}
	}
}
