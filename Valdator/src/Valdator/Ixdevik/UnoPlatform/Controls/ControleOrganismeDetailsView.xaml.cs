/*
 * Connects a user control's visual elements to properties of its ViewModel through small static
 * accessors keyed by number. Each TryGetInstance_xBind_N reads one ViewModel property into an
 * object and returns false when ViewModel is null. Each TrySetInstance_xBind_N converts an
 * incoming value to string with XamlBindingHelper.ConvertValue and writes it back, so only numbers
 * that have both methods can carry edits back to the ViewModel. The _component_N properties reach
 * element instances through holder objects, and two private methods refresh or stop the Bindings
 * object. The accessors share no state but the ViewModel, which they read fresh on every call.
 */
namespace Valdator.Ixdevik.UnoPlatform.Controls;
public sealed partial class ControleorganismeDetailsView : global::Microsoft.UI.Xaml.Controls.UserControl
{
    /// <summary>
    /// Refreshes binding values through Bindings.Update and then re-resolves resource references
    /// through Bindings.UpdateResources, in that fixed order on every call. Neither the
    /// FrameworkElement nor the object parameter is used, so it behaves the same whatever element
    /// or event invokes it.
    /// </summary>
    private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e) {
        Bindings.Update();
        Bindings.UpdateResources();
    }
    /// <summary>
    /// Halts change tracking on the Bindings object, so later ViewModel change notifications are no
    /// longer tracked by it. The sender and RoutedEventArgs are ignored.
    /// </summary>
    private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e) {
        Bindings.StopTracking();
    }

    /// <summary>
    /// Each element accessor casts whatever its holder's Instance currently holds to the declared
    /// element type, and it stores assignments straight back into that holder. The holder, not this
    /// property, owns the reference. A null Instance comes back as null, while an instance of
    /// another type makes the getter throw InvalidCastException.
    /// </summary>
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance; set => _component_0_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_1{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_1_Holder.Instance; set => _component_1_Holder.Instance = value; }
    /// <summary>
    /// Declarations run in text order of their names, so _component_10 through _component_19 sit
    /// between _component_1 and _component_2. No code here links a _component_N to the
    /// TryGetInstance_xBind_N with the same number.
    /// </summary>
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_10{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_10_Holder.Instance; set => _component_10_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_11{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_11_Holder.Instance; set => _component_11_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_12{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_12_Holder.Instance; set => _component_12_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_13{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_13_Holder.Instance; set => _component_13_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_14{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_14_Holder.Instance; set => _component_14_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_15{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_15_Holder.Instance; set => _component_15_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_16{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_16_Holder.Instance; set => _component_16_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_17{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_17_Holder.Instance; set => _component_17_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_18{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_18_Holder.Instance; set => _component_18_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_19{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_19_Holder.Instance; set => _component_19_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_2{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_2_Holder.Instance; set => _component_2_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_20{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_20_Holder.Instance; set => _component_20_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_21{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_21_Holder.Instance; set => _component_21_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_22{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_22_Holder.Instance; set => _component_22_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_23{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_23_Holder.Instance; set => _component_23_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_24{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_24_Holder.Instance; set => _component_24_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_25{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_25_Holder.Instance; set => _component_25_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_26{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_26_Holder.Instance; set => _component_26_Holder.Instance = value; }
    /// <summary>
    /// Border, Path, Button and StackPanel accessors follow the same holder pattern as the text
    /// elements, and only the cast type differs. Changing an element's type therefore means
    /// changing both the property type and the cast in the getter.
    /// </summary>
    private global::Microsoft.UI.Xaml.Controls.Border _component_27{ get => (global::Microsoft.UI.Xaml.Controls.Border)_component_27_Holder.Instance; set => _component_27_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_28{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_28_Holder.Instance; set => _component_28_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_29{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_29_Holder.Instance; set => _component_29_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Shapes.Path _component_3{ get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_3_Holder.Instance; set => _component_3_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_30{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_30_Holder.Instance; set => _component_30_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Shapes.Path _component_31{ get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_31_Holder.Instance; set => _component_31_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.Button _component_32{ get => (global::Microsoft.UI.Xaml.Controls.Button)_component_32_Holder.Instance; set => _component_32_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Shapes.Path _component_33{ get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_33_Holder.Instance; set => _component_33_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.Button _component_34{ get => (global::Microsoft.UI.Xaml.Controls.Button)_component_34_Holder.Instance; set => _component_34_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.StackPanel _component_35{ get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_35_Holder.Instance; set => _component_35_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_36{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_36_Holder.Instance; set => _component_36_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_37{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_37_Holder.Instance; set => _component_37_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.StackPanel _component_38{ get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_38_Holder.Instance; set => _component_38_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_39{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_39_Holder.Instance; set => _component_39_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.Button _component_4{ get => (global::Microsoft.UI.Xaml.Controls.Button)_component_4_Holder.Instance; set => _component_4_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_40{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_40_Holder.Instance; set => _component_40_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.StackPanel _component_41{ get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_41_Holder.Instance; set => _component_41_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_42{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_42_Holder.Instance; set => _component_42_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_43{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_43_Holder.Instance; set => _component_43_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.StackPanel _component_44{ get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_44_Holder.Instance; set => _component_44_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_45{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_45_Holder.Instance; set => _component_45_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_46{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_46_Holder.Instance; set => _component_46_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.StackPanel _component_47{ get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_47_Holder.Instance; set => _component_47_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_48{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_48_Holder.Instance; set => _component_48_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_49{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_49_Holder.Instance; set => _component_49_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Shapes.Path _component_5{ get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_5_Holder.Instance; set => _component_5_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.StackPanel _component_50{ get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_50_Holder.Instance; set => _component_50_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_51{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_51_Holder.Instance; set => _component_51_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_52{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_52_Holder.Instance; set => _component_52_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.StackPanel _component_53{ get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_53_Holder.Instance; set => _component_53_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_54{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_54_Holder.Instance; set => _component_54_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_55{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_55_Holder.Instance; set => _component_55_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.StackPanel _component_56{ get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_56_Holder.Instance; set => _component_56_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_57{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_57_Holder.Instance; set => _component_57_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_58{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_58_Holder.Instance; set => _component_58_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.StackPanel _component_59{ get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_59_Holder.Instance; set => _component_59_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.Button _component_6{ get => (global::Microsoft.UI.Xaml.Controls.Button)_component_6_Holder.Instance; set => _component_6_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_60{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_60_Holder.Instance; set => _component_60_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_61{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_61_Holder.Instance; set => _component_61_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.StackPanel _component_62{ get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_62_Holder.Instance; set => _component_62_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_63{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_63_Holder.Instance; set => _component_63_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_64{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_64_Holder.Instance; set => _component_64_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.StackPanel _component_65{ get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_65_Holder.Instance; set => _component_65_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.Border _component_66{ get => (global::Microsoft.UI.Xaml.Controls.Border)_component_66_Holder.Instance; set => _component_66_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_7{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_7_Holder.Instance; set => _component_7_Holder.Instance = value; }
    private global::Microsoft.UI.Xaml.Controls.TextBox _component_8{ get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_8_Holder.Instance; set => _component_8_Holder.Instance = value; }
    /// <summary>
    /// _component_9 completes the 67 accessors, named 0 through 66 with no gaps. A new accessor
    /// needs a matching _component_N_Holder with an Instance property, because the getter and
    /// setter reach nothing else.
    /// </summary>
    private global::Microsoft.UI.Xaml.Controls.TextBlock _component_9{ get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_9_Holder.Instance; set => _component_9_Holder.Instance = value; }
    /// <summary>
    /// Reads TitleControleorganisme. When ViewModel is null it returns false with o set to null, so
    /// a caller can tell "no source yet" from a successful read.
    /// </summary>
    private static bool TryGetInstance_xBind_1(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        // o is an out parameter, so it must be assigned before any return, and setting it to null
        // first gives the false path a defined result.
        o = null;
        // ViewModel is read once into x and used for both the null check and the property read, so
        // the instance that was checked is the one read even if ViewModel is replaced later.
        // Nothing is cached between calls.
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        // A null TitleControleorganisme is still returned with true, so true only means a
        // ViewModel existed, not that the value is non-null.
        o = x.TitleControleorganisme;

        return true;
    }
    /// <summary>
    /// LabelNaam has this getter but no TrySetInstance_xBind_2, so its value flows only from the
    /// ViewModel toward the view. The same holds for every Label property, for
    /// TitleControleorganisme, SearchCommand and ClearCommand, and for both tooltips.
    /// </summary>
    private static bool TryGetInstance_xBind_2(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.LabelNaam;

        return true;
    }
    /// <summary>
    /// Naam is read here and written by TrySetInstance_xBind_3 below, and the shared number 3 ties
    /// the read and the write to the same property.
    /// </summary>
    private static bool TryGetInstance_xBind_3(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.Naam;

        return true;
    }
    /// <summary>
    /// Writes an edited value into Naam. With a ViewModel present, an incoming "Example" passes
    /// through ConvertValue as a string, is assigned to Naam, and the method returns true. With
    /// ViewModel null nothing is written and false is returned, so an edit arriving before a
    /// ViewModel exists has no effect here.
    /// </summary>
    private static bool TrySetInstance_xBind_3(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, object __value) {
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        // ConvertValue is asked for a string and its result is cast to string, so the property
        // receives a string whatever the incoming value's runtime type. Any exception from the
        // conversion or from the Naam setter is not caught here and reaches the caller.
        x.Naam = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);

        return true;
    }
    /// <summary>
    /// SearchCommand is handed back typed as object, so the caller must treat it as a command. A
    /// null SearchCommand still yields true.
    /// </summary>
    private static bool TryGetInstance_xBind_4(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.SearchCommand;

        return true;
    }
    /// <summary>
    /// TooltipSearch is returned as is, without conversion, so any change to the type the element
    /// expects happens outside this method.
    /// </summary>
    private static bool TryGetInstance_xBind_5(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.TooltipSearch;

        return true;
    }
    /// <summary>
    /// ClearCommand takes the same read-only path as SearchCommand: it is fetched from the current
    /// ViewModel on each call and never written back from the view.
    /// </summary>
    private static bool TryGetInstance_xBind_6(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.ClearCommand;

        return true;
    }
    private static bool TryGetInstance_xBind_7(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.TooltipClear;

        return true;
    }
    /// <summary>
    /// From here each field comes as a Label getter followed by a value getter and value setter
    /// sharing the next number. For example, 8 is LabelOndernemingsnummer and 9 is
    /// Ondernemingsnummer for both reading and writing, continuing up to 24 for LabelGsm and 25 for
    /// Gsm.
    /// </summary>
    private static bool TryGetInstance_xBind_8(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.LabelOndernemingsnummer;

        return true;
    }
    private static bool TryGetInstance_xBind_9(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.Ondernemingsnummer;

        return true;
    }
    /// <summary>
    /// Ondernemingsnummer is stored as whatever string ConvertValue produces, and no format or
    /// length check happens on this path.
    /// </summary>
    private static bool TrySetInstance_xBind_9(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, object __value) {
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        x.Ondernemingsnummer = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);

        return true;
    }
    private static bool TryGetInstance_xBind_10(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.LabelStraat;

        return true;
    }
    private static bool TryGetInstance_xBind_11(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.AdresStraat;

        return true;
    }
    /// <summary>
    /// AdresStraat and the other Adres properties are each written independently. A change to one
    /// address part does not touch the others, and nothing here keeps them consistent with each
    /// other.
    /// </summary>
    private static bool TrySetInstance_xBind_11(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, object __value) {
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        x.AdresStraat = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);

        return true;
    }
    private static bool TryGetInstance_xBind_12(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.LabelNummer;

        return true;
    }
    /// <summary>
    /// Because TrySetInstance_xBind_13 assigns a string to AdresNummer, that property's type must
    /// accept a string for this code to compile.
    /// </summary>
    private static bool TryGetInstance_xBind_13(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.AdresNummer;

        return true;
    }
    private static bool TrySetInstance_xBind_13(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, object __value) {
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        x.AdresNummer = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);

        return true;
    }
    private static bool TryGetInstance_xBind_14(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.LabelBus;

        return true;
    }
    private static bool TryGetInstance_xBind_15(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.AdresBus;

        return true;
    }
    /// <summary>
    /// The method returns true once the assignment has run. It does not compare old and new values,
    /// so writing an unchanged AdresBus still invokes the setter.
    /// </summary>
    private static bool TrySetInstance_xBind_15(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, object __value) {
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        x.AdresBus = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);

        return true;
    }
    private static bool TryGetInstance_xBind_16(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.LabelPostcode;

        return true;
    }
    private static bool TryGetInstance_xBind_17(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.AdresPostcode;

        return true;
    }
    /// <summary>
    /// AdresPostcode is assigned the converted string with no numeric parsing on this path, so a
    /// value such as "0123" is not turned into a number here.
    /// </summary>
    private static bool TrySetInstance_xBind_17(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, object __value) {
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        x.AdresPostcode = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);

        return true;
    }
    private static bool TryGetInstance_xBind_18(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.LabelGemeente;

        return true;
    }
    private static bool TryGetInstance_xBind_19(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.AdresGemeente;

        return true;
    }
    /// <summary>
    /// AdresGemeente is written without reference to AdresPostcode, and no code here cross-checks
    /// the two.
    /// </summary>
    private static bool TrySetInstance_xBind_19(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, object __value) {
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        x.AdresGemeente = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);

        return true;
    }
    private static bool TryGetInstance_xBind_20(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.LabelLand;

        return true;
    }
    private static bool TryGetInstance_xBind_21(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.AdresLand;

        return true;
    }
    /// <summary>
    /// AdresLand follows the same write path as the other address parts: false with no effect when
    /// ViewModel is null, and true after assignment.
    /// </summary>
    private static bool TrySetInstance_xBind_21(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, object __value) {
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        x.AdresLand = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);

        return true;
    }
    /// <summary>
    /// LabelTelefoon is read-only like every Label property, and only Telefoon and Gsm in this
    /// group have setters.
    /// </summary>
    private static bool TryGetInstance_xBind_22(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.LabelTelefoon;

        return true;
    }
    private static bool TryGetInstance_xBind_23(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.Telefoon;

        return true;
    }
    /// <summary>
    /// Telefoon receives the converted string with no trimming or number parsing on this path, so
    /// spaces or separators typed into the field are not removed here.
    /// </summary>
    private static bool TrySetInstance_xBind_23(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, object __value) {
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        x.Telefoon = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);

        return true;
    }
    private static bool TryGetInstance_xBind_24(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.LabelGsm;

        return true;
    }
    private static bool TryGetInstance_xBind_25(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, out object o) {
        o = null;
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        o = x.Gsm;

        return true;
    }
    /// <summary>
    /// Gsm completes the ten writable fields: Naam, Ondernemingsnummer, the six Adres parts,
    /// Telefoon and Gsm. Like the others, this method returns false without writing when ViewModel
    /// is null.
    /// </summary>
    private static bool TrySetInstance_xBind_25(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView ___tctx, object __value) {
        var x = ___tctx.ViewModel;
        if (x == null) {
            return false;
        }

        x.Gsm = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);

        // True only signals that a ViewModel was present and the assignment ran. It says nothing
        // about whether the Gsm setter kept or altered the value.
        return true;
    }
}
