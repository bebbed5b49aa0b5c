/*
 * Static builders for deferred token entries, each returning one value; most derive it through
 * TokenValues from the Color.* entries of the dictionary named as the provider's root object.
 * SharedTokenBuilders holds the seventeen plain brushes all three dictionaries share.
 * PaletteTokenBuilders adds the orbs, gradient, font, icons and aliases common to DesignTokens and
 * Porcelain, and leaves slots 18 to 23 and 35 to 43 to its sealed subclasses. XamlClosure_2
 * defines every Ceramic slot from 18 to 76 itself. Static methods are inherited, so
 * TokenFactories.Build_5 reaches the shared builder. A slot number means something only within its
 * own dictionary: slot 35 is a halo in Ceramic and an easing elsewhere.
 */
namespace CompiledAvaloniaXaml;

public partial class ButtonTemplate
{
    /// <summary>The plain brushes, registered under the same numbers by all three token dictionaries.</summary>
    private abstract class SharedTokenBuilders
    {
        /// <summary>
        /// Reads the colour from the root dictionary at its own alpha and wraps it in a new
        /// SolidColorBrush. All seventeen builders follow this pattern, so a dictionary with other
        /// Color.* values gives other brushes from the same code.
        /// </summary>
        public static object Build_1(IServiceProvider sp) => TokenValues.Brush(sp, "Background");
        public static object Build_2(IServiceProvider sp) => TokenValues.Brush(sp, "Surface");
        public static object Build_3(IServiceProvider sp) => TokenValues.Brush(sp, "SurfaceSunken");
        public static object Build_4(IServiceProvider sp) => TokenValues.Brush(sp, "TextPrimary");
        public static object Build_5(IServiceProvider sp) => TokenValues.Brush(sp, "TextSecondary");
        public static object Build_6(IServiceProvider sp) => TokenValues.Brush(sp, "TextDisabled");
        public static object Build_7(IServiceProvider sp) => TokenValues.Brush(sp, "Border");
        public static object Build_8(IServiceProvider sp) => TokenValues.Brush(sp, "BorderStrong");
        public static object Build_9(IServiceProvider sp) => TokenValues.Brush(sp, "Accent");
        public static object Build_10(IServiceProvider sp) => TokenValues.Brush(sp, "AccentHover");
        public static object Build_11(IServiceProvider sp) => TokenValues.Brush(sp, "AccentPressed");
        public static object Build_12(IServiceProvider sp) => TokenValues.Brush(sp, "Success");
        public static object Build_13(IServiceProvider sp) => TokenValues.Brush(sp, "Error");
        public static object Build_14(IServiceProvider sp) => TokenValues.Brush(sp, "Connecting");
        public static object Build_15(IServiceProvider sp) => TokenValues.Brush(sp, "AccentText");
        public static object Build_16(IServiceProvider sp) => TokenValues.Brush(sp, "SuccessText");
        public static object Build_17(IServiceProvider sp) => TokenValues.Brush(sp, "ErrorText");
    }

    /// <summary>The entries DesignTokens and Porcelain both register under the same numbers.</summary>
    private abstract class PaletteTokenBuilders : SharedTokenBuilders
    {
        /// <summary>
        /// Slots 24 to 27 are radial fills. The first colour sits at the gradient origin, 35%
        /// across and 30% down, and the second reaches the rim. The first pair is neutral; the
        /// others are the success, accent and error pairs.
        /// </summary>
        public static object Build_24(IServiceProvider sp) => TokenValues.Orb(sp, "Surface", "SurfaceSunken");
        public static object Build_25(IServiceProvider sp) => TokenValues.Orb(sp, "SuccessGlow", "SuccessDeep");
        public static object Build_26(IServiceProvider sp) => TokenValues.Orb(sp, "AccentGlow", "AccentDeep");
        public static object Build_27(IServiceProvider sp) => TokenValues.Orb(sp, "ErrorGlow", "ErrorDeep");
        /// <summary>
        /// Surface is on both stops, at 90% of its alpha at the top and fully transparent at the
        /// bottom. With an opaque Surface, the top alpha is (byte)(255 * 0.9) = 229.
        /// </summary>
        public static object Build_28(IServiceProvider sp) => TokenValues.Linear(sp, "Surface", "Surface", 0.9, 0);
        /// <summary>
        /// The font and icon builders ignore the provider, so they yield equal values whichever
        /// dictionary builds them.
        /// </summary>
        public static object Build_29(IServiceProvider sp) => TokenValues.Font();
        /// <summary>
        /// Geometry throws ArgumentOutOfRangeException for a name it has no path for, so an unknown
        /// icon name surfaces only when its entry is first built.
        /// </summary>
        public static object Build_30(IServiceProvider sp) => TokenValues.Geometry("ChevronRight");
        public static object Build_31(IServiceProvider sp) => TokenValues.Geometry("ChevronLeft");
        public static object Build_32(IServiceProvider sp) => TokenValues.Geometry("ArrowUp");
        public static object Build_33(IServiceProvider sp) => TokenValues.Geometry("ArrowDown");
        public static object Build_34(IServiceProvider sp) => TokenValues.Geometry("SpinnerArc");
        public static object Build_44(IServiceProvider sp) => TokenValues.Geometry("PowerArc");
        public static object Build_45(IServiceProvider sp) => TokenValues.Geometry("PowerStem");
        /// <summary>
        /// Slots 46 to 62 return the object already stored under a Brush.* key of the same
        /// dictionary instead of building a new brush. They throw KeyNotFoundException when that
        /// key is absent.
        /// </summary>
        public static object Build_46(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.BorderStrong");
        public static object Build_47(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.Success");
        /// <summary>
        /// Several targets are aliased twice: Accent at 48 and 57, SuccessText at 51 and 58,
        /// AccentText at 52 and 59, ErrorText at 53 and 60, and Border at 56 and 62. Each pair
        /// hands back one and the same brush.
        /// </summary>
        public static object Build_48(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.Accent");
        public static object Build_49(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.Error");
        public static object Build_50(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.TextSecondary");
        public static object Build_51(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.SuccessText");
        public static object Build_52(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.AccentText");
        public static object Build_53(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.ErrorText");
        public static object Build_54(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.AccentHover");
        public static object Build_55(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.AccentPressed");
        public static object Build_56(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.Border");
        public static object Build_57(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.Accent");
        public static object Build_58(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.SuccessText");
        public static object Build_59(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.AccentText");
        public static object Build_60(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.ErrorText");
        public static object Build_61(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.SurfaceSunken");
        public static object Build_62(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.Border");
    }

    /// <summary>The deferred entries of Ceramic.Tokens (PopulateCeramicTokens), numbered as they are registered.</summary>
    private sealed class XamlClosure_2 : SharedTokenBuilders
    {
        /// <summary>
        /// Slots 18 to 22 are plain brushes here. Ceramic puts its halos later, at 35 to 37, where
        /// the other palettes start their easings and shadows.
        /// </summary>
        public static object Build_18(IServiceProvider sp) => TokenValues.Brush(sp, "AccentGlow");
        public static object Build_19(IServiceProvider sp) => TokenValues.Brush(sp, "SuccessGlow");
        public static object Build_20(IServiceProvider sp) => TokenValues.Brush(sp, "ErrorGlow");
        public static object Build_21(IServiceProvider sp) => TokenValues.Brush(sp, "SuccessDeep");
        public static object Build_22(IServiceProvider sp) => TokenValues.Brush(sp, "ErrorDeep");
        /// <summary>
        /// Slots 23 to 31 are vertical gradients, with the first colour along the top edge and the
        /// second along the bottom. Slots 23 and 24, and slots 27 and 28, swap the same two colours
        /// top for bottom.
        /// </summary>
        public static object Build_23(IServiceProvider sp) => TokenValues.Linear(sp, "Surface", "SurfaceSunken");
        public static object Build_24(IServiceProvider sp) => TokenValues.Linear(sp, "SurfaceSunken", "Surface");
        public static object Build_25(IServiceProvider sp) => TokenValues.Linear(sp, "Border", "SurfaceSunken");
        public static object Build_26(IServiceProvider sp) => TokenValues.Linear(sp, "Surface", "Background");
        public static object Build_27(IServiceProvider sp) => TokenValues.Linear(sp, "AccentGlow", "AccentDeep");
        public static object Build_28(IServiceProvider sp) => TokenValues.Linear(sp, "AccentDeep", "AccentGlow");
        public static object Build_29(IServiceProvider sp) => TokenValues.Linear(sp, "ErrorGlow", "ErrorDeep");
        public static object Build_30(IServiceProvider sp) => TokenValues.Linear(sp, "BorderStrong", "SurfaceSunken");
        public static object Build_31(IServiceProvider sp) => TokenValues.Linear(sp, "Background", "SurfaceSunken");
        /// <summary>
        /// Color scales only the alpha byte, truncating. With an opaque Surface, 0.8 gives 204 and
        /// 0.4 gives 102, while the red, green and blue bytes stay as stored.
        /// </summary>
        public static object Build_32(IServiceProvider sp) => TokenValues.Brush(sp, "Surface", 0.8);
        public static object Build_33(IServiceProvider sp) => TokenValues.Brush(sp, "Surface", 0.4);
        /// <summary>
        /// Shadow colour at 12% alpha: from an opaque Color.Shadow, 255 * 0.12 = 30.6, which
        /// truncates to 30.
        /// </summary>
        public static object Build_34(IServiceProvider sp) => TokenValues.Brush(sp, "Shadow", 0.12);
        /// <summary>
        /// Halo keeps the glow at 90% alpha from the centre out to 80% of the radius, then fades it
        /// to transparent at the rim.
        /// </summary>
        public static object Build_35(IServiceProvider sp) => TokenValues.Halo(sp, "AccentGlow");
        public static object Build_36(IServiceProvider sp) => TokenValues.Halo(sp, "SuccessGlow");
        public static object Build_37(IServiceProvider sp) => TokenValues.Halo(sp, "ErrorGlow");
        /// <summary>
        /// Slots 38 to 50 build what PaletteTokenBuilders' slots 24 to 34, 44 and 45 build, under
        /// Ceramic's numbering. The two copies are separate code, so a change to one leaves the
        /// other as it is.
        /// </summary>
        public static object Build_38(IServiceProvider sp) => TokenValues.Orb(sp, "Surface", "SurfaceSunken");
        public static object Build_39(IServiceProvider sp) => TokenValues.Orb(sp, "SuccessGlow", "SuccessDeep");
        public static object Build_40(IServiceProvider sp) => TokenValues.Orb(sp, "AccentGlow", "AccentDeep");
        public static object Build_41(IServiceProvider sp) => TokenValues.Orb(sp, "ErrorGlow", "ErrorDeep");
        public static object Build_42(IServiceProvider sp) => TokenValues.Linear(sp, "Surface", "Surface", 0.9, 0);
        public static object Build_43(IServiceProvider sp) => TokenValues.Font();
        public static object Build_44(IServiceProvider sp) => TokenValues.Geometry("ChevronRight");
        public static object Build_45(IServiceProvider sp) => TokenValues.Geometry("ChevronLeft");
        public static object Build_46(IServiceProvider sp) => TokenValues.Geometry("ArrowUp");
        public static object Build_47(IServiceProvider sp) => TokenValues.Geometry("ArrowDown");
        public static object Build_48(IServiceProvider sp) => TokenValues.Geometry("SpinnerArc");
        public static object Build_49(IServiceProvider sp) => TokenValues.Geometry("PowerArc");
        public static object Build_50(IServiceProvider sp) => TokenValues.Geometry("PowerStem");
        /// <summary>
        /// Easing.Parse gets a class name in the other easing slots and four comma-separated
        /// numbers here. DesignTokens uses 0.3,1.4,0.6,1 at slot 41, and Porcelain uses
        /// 0.2,1.2,0.5,1 at slot 37.
        /// </summary>
        public static object Build_51(IServiceProvider sp) => TokenValues.Ease("CubicEaseOut");
        public static object Build_52(IServiceProvider sp) => TokenValues.Ease("SineEaseInOut");
        public static object Build_53(IServiceProvider sp) => TokenValues.Ease("0.34,1.56,0.64,1");
        public static object Build_54(IServiceProvider sp) => TokenValues.Ease("CubicEaseInOut");
        public static object Build_55(IServiceProvider sp) => TokenValues.Ease("BackEaseOut");
        /// <summary>
        /// The arguments are vertical offset, blur radius and opacity: here 8 down, 24 blur and 10%
        /// opacity. The horizontal offset is always 0, and the colour is Color.Shadow at full
        /// alpha.
        /// </summary>
        public static object Build_56(IServiceProvider sp) => TokenValues.Shadow(sp, 8, 24, 0.1);
        public static object Build_57(IServiceProvider sp) => TokenValues.Shadow(sp, 1, 3, 0.14);
        public static object Build_58(IServiceProvider sp) => TokenValues.Shadow(sp, 18, 40, 0.16);
        public static object Build_59(IServiceProvider sp) => TokenValues.Shadow(sp, 4, 10, 0.22);
        /// <summary>
        /// Ceramic's aliases sit at 60 to 76 but name the same Brush.* keys, in the same order, as
        /// slots 46 to 62 of the shared palette builders.
        /// </summary>
        public static object Build_60(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.BorderStrong");
        public static object Build_61(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.Success");
        public static object Build_62(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.Accent");
        public static object Build_63(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.Error");
        public static object Build_64(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.TextSecondary");
        public static object Build_65(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.SuccessText");
        public static object Build_66(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.AccentText");
        public static object Build_67(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.ErrorText");
        public static object Build_68(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.AccentHover");
        public static object Build_69(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.AccentPressed");
        public static object Build_70(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.Border");
        public static object Build_71(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.Accent");
        public static object Build_72(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.SuccessText");
        public static object Build_73(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.AccentText");
        public static object Build_74(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.ErrorText");
        public static object Build_75(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.SurfaceSunken");
        public static object Build_76(IServiceProvider sp) => TokenValues.Alias(sp, "Brush.Border");
    }

    /// <summary>The deferred entries of DesignTokens.Tokens (PopulateDesignTokens), numbered as they are registered.</summary>
    private sealed class TokenFactories : PaletteTokenBuilders
    {
        /// <summary>
        /// DesignTokens interleaves here: a brush at 18, halos at 19 to 21, and brushes again at 22
        /// and 23. Porcelain instead puts its three brushes first.
        /// </summary>
        public static object Build_18(IServiceProvider sp) => TokenValues.Brush(sp, "AccentGlow");
        public static object Build_19(IServiceProvider sp) => TokenValues.Halo(sp, "AccentGlow");
        public static object Build_20(IServiceProvider sp) => TokenValues.Halo(sp, "SuccessGlow");
        public static object Build_21(IServiceProvider sp) => TokenValues.Halo(sp, "ErrorGlow");
        public static object Build_22(IServiceProvider sp) => TokenValues.Brush(sp, "SuccessGlow");
        public static object Build_23(IServiceProvider sp) => TokenValues.Brush(sp, "ErrorGlow");
        /// <summary>
        /// Slot 35 is QuadraticEaseOut, as in Porcelain. The rest of this range is four shadows at
        /// 36 to 39, then four easings at 40 to 43.
        /// </summary>
        public static object Build_35(IServiceProvider sp) => TokenValues.Ease("QuadraticEaseOut");
        /// <summary>
        /// Each of these shadows has no larger offset, blur or opacity than its Ceramic counterpart
        /// at 56 to 59, for example 6, 20 and 0.08 against 8, 24 and 0.1.
        /// </summary>
        public static object Build_36(IServiceProvider sp) => TokenValues.Shadow(sp, 6, 20, 0.08);
        public static object Build_37(IServiceProvider sp) => TokenValues.Shadow(sp, 1, 2, 0.12);
        public static object Build_38(IServiceProvider sp) => TokenValues.Shadow(sp, 14, 36, 0.14);
        public static object Build_39(IServiceProvider sp) => TokenValues.Shadow(sp, 3, 8, 0.18);
        public static object Build_40(IServiceProvider sp) => TokenValues.Ease("SineEaseInOut");
        public static object Build_41(IServiceProvider sp) => TokenValues.Ease("0.3,1.4,0.6,1");
        public static object Build_42(IServiceProvider sp) => TokenValues.Ease("QuadraticEaseInOut");
        public static object Build_43(IServiceProvider sp) => TokenValues.Ease("BackEaseOut");
    }

    /// <summary>The deferred entries of Porcelain.Tokens (PopulatePorcelainTokens), numbered as they are registered.</summary>
    private sealed class DeferredBuilders : PaletteTokenBuilders
    {
        public static object Build_18(IServiceProvider sp) => TokenValues.Brush(sp, "AccentGlow");
        public static object Build_19(IServiceProvider sp) => TokenValues.Brush(sp, "SuccessGlow");
        public static object Build_20(IServiceProvider sp) => TokenValues.Brush(sp, "ErrorGlow");
        public static object Build_21(IServiceProvider sp) => TokenValues.Halo(sp, "AccentGlow");
        public static object Build_22(IServiceProvider sp) => TokenValues.Halo(sp, "SuccessGlow");
        public static object Build_23(IServiceProvider sp) => TokenValues.Halo(sp, "ErrorGlow");
        /// <summary>
        /// Here 35 to 39 are easings and 40 to 43 are shadows, the reverse of DesignTokens' order.
        /// So one builder number does not name the same kind of value in both classes.
        /// </summary>
        public static object Build_35(IServiceProvider sp) => TokenValues.Ease("QuadraticEaseOut");
        public static object Build_36(IServiceProvider sp) => TokenValues.Ease("SineEaseInOut");
        public static object Build_37(IServiceProvider sp) => TokenValues.Ease("0.2,1.2,0.5,1");
        public static object Build_38(IServiceProvider sp) => TokenValues.Ease("QuadraticEaseInOut");
        public static object Build_39(IServiceProvider sp) => TokenValues.Ease("CircularEaseOut");
        /// <summary>
        /// Position by position, these shadows are no larger in any value than those of the other
        /// two palettes. This one is 4 down, 16 blur and 6% opacity.
        /// </summary>
        public static object Build_40(IServiceProvider sp) => TokenValues.Shadow(sp, 4, 16, 0.06);
        public static object Build_41(IServiceProvider sp) => TokenValues.Shadow(sp, 1, 2, 0.1);
        public static object Build_42(IServiceProvider sp) => TokenValues.Shadow(sp, 10, 28, 0.1);
        public static object Build_43(IServiceProvider sp) => TokenValues.Shadow(sp, 2, 6, 0.14);
    }
}
