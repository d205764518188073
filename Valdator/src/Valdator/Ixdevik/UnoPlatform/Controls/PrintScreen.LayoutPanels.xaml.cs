/*
 * Builds pieces of the PrintScreen control's visual tree: two opaque solid-color brush factories
 * and a set of StackPanel and Grid initializers. One shared XamlBindingCache object, created once
 * in the static field Instance, hosts these as instance methods. Its other static fields are slots
 * typed as value getters (Func<object, ValueTuple<bool, object>>), value setters (Action<object,
 * object>) and several applier handler types, shared across every PrintScreen. Each initializer
 * receives an already constructed panel. It may place the panel in a Grid cell through the Row and
 * Column attached properties, then sets its base URI from a resource string key that every
 * initializer here uses, and calls CreationComplete as its last step.
 */
using System;
using System.Text;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Uno.Extensions;
using Uno.UI.Dispatching;
using Windows.Foundation;
using Uno.Disposables;
using Uno.UI.DataBinding;
using Uno.Logging;
using Microsoft.UI.Xaml.Media;
using Valdator.Ixdevik.UnoPlatform;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class PrintScreen : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		/// <summary>
		/// Private and nested, so only code inside PrintScreen can reach this type, and sealed, so
		/// no subclass can add state. Every field is static, so an instance marked for
		/// serialization carries no data of its own.
		/// </summary>
		[global::System.Serializable]
		private sealed class XamlBindingCache
		{
			/// <summary>
			/// Public on a private nested class, so any code inside PrintScreen can read or
			/// overwrite this slot, but nothing outside can. Because it is static, a value stored
			/// here is seen by every PrintScreen instance at once.
			/// </summary>
			public static global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner ResourceInitializer1;
			public static global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner ResourceInitializer2;
			/// <summary>
			/// A getter takes one object and returns a pair: a bool flag and an object value.
			/// Because the flag is separate, a caller can tell the flag apart from the value even
			/// when the value is null. Func fields default to null, so invoking one before it is
			/// assigned throws NullReferenceException.
			/// </summary>
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter3;
			/// <summary>
			/// The numeric suffix is one counter across all field kinds, so getter 3 is followed by
			/// applier 4 and applier slot 5. The suffix does not count fields of a single kind, and
			/// a new field needs a name unique within the class.
			/// </summary>
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier4;
			/// <summary>
			/// The 4 in the name matches the XamlApplyHandler4 type, while the trailing 5 continues
			/// the shared counter. Fields of the XamlApplyHandler12 and XamlApplyHandler18 types
			/// further down follow the same scheme.
			/// </summary>
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler4 XamlApplier4Slot5;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter6;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier7;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter8;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier9;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter10;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier11;
			/// <summary>
			/// Applier slots sit between getter and applier pairs instead of being grouped by type,
			/// so the declaration order follows the counter, not the field kind.
			/// </summary>
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler4 XamlApplier4Slot12;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter13;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier14;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter15;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier16;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler4 XamlApplier4Slot17;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter18;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier19;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter20;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier21;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter22;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier23;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter24;
			/// <summary>
			/// Each setter in this class sits directly after a getter and directly before an
			/// applier, as in getter 24, setter 25, applier 26. It takes two objects and returns
			/// nothing.
			/// </summary>
			public static global::System.Action<object, object> BindingValueSetter25;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier26;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler4 XamlApplier4Slot27;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter28;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier29;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter30;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier31;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter32;
			public static global::System.Action<object, object> BindingValueSetter33;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier34;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter35;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier36;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter37;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier38;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter39;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier40;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter41;
			public static global::System.Action<object, object> BindingValueSetter42;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier43;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter44;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier45;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter46;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier47;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter48;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier49;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter50;
			public static global::System.Action<object, object> BindingValueSetter51;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier52;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter53;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier54;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler4 XamlApplier4Slot55;
			/// <summary>
			/// Two XamlApplyHandler4 slots in a row are still separate fields. Assigning one leaves
			/// the other untouched.
			/// </summary>
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler4 XamlApplier4Slot56;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter57;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier58;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter59;
			public static global::System.Action<object, object> BindingValueSetter60;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier61;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter62;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier63;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter64;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier65;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter66;
			public static global::System.Action<object, object> BindingValueSetter67;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier68;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter69;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier70;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter71;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier72;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter73;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier74;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter75;
			public static global::System.Action<object, object> BindingValueSetter76;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier77;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter78;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier79;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter80;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier81;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter82;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier83;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter84;
			public static global::System.Action<object, object> BindingValueSetter85;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier86;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter87;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier88;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler4 XamlApplier4Slot89;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler4 XamlApplier4Slot90;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter91;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier92;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter93;
			public static global::System.Action<object, object> BindingValueSetter94;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier95;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter96;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier97;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler4 XamlApplier4Slot98;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter99;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier100;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter101;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier102;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter103;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier104;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter105;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier106;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter107;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier108;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter109;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier110;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler4 XamlApplier4Slot111;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter112;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier113;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter114;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier115;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter116;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier117;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter118;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier119;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler4 XamlApplier4Slot120;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter121;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier122;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter123;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier124;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter125;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier126;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler4 XamlApplier4Slot127;
			/// <summary>
			/// This is the first slot of the XamlApplyHandler12 type. It is a different type from
			/// XamlApplyHandler4, so a handler stored in one kind of slot cannot be assigned to the
			/// other.
			/// </summary>
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler12 XamlApplier12Slot128;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter129;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier130;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter131;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier132;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler4 XamlApplier4Slot133;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter134;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier135;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter136;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier137;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter138;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier139;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler4 XamlApplier4Slot140;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter141;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier142;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter143;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier144;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler4 XamlApplier4Slot145;
			/// <summary>
			/// This starts a run of four XamlApplyHandler12 slots, 146 through 149, with no getter
			/// or applier between them.
			/// </summary>
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler12 XamlApplier12Slot146;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler12 XamlApplier12Slot147;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler12 XamlApplier12Slot148;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler12 XamlApplier12Slot149;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter150;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier151;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter152;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier153;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter154;
			public static global::System.Action<object, object> BindingValueSetter155;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier156;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter157;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier158;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter159;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier160;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter161;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier162;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter163;
			public static global::System.Action<object, object> BindingValueSetter164;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier165;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter166;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier167;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter168;
			public static global::System.Action<object, object> BindingValueSetter169;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier170;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter171;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier172;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter173;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier174;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter175;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier176;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter177;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier178;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter179;
			public static global::System.Action<object, object> BindingValueSetter180;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier181;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter182;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier183;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter184;
			public static global::System.Action<object, object> BindingValueSetter185;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier186;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter187;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier188;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter189;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier190;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter191;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier192;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter193;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier194;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter195;
			public static global::System.Action<object, object> BindingValueSetter196;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier197;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter198;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier199;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter200;
			public static global::System.Action<object, object> BindingValueSetter201;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier202;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter203;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier204;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter205;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier206;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter207;
			public static global::System.Action<object, object> BindingValueSetter208;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier209;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter210;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier211;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter212;
			public static global::System.Action<object, object> BindingValueSetter213;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier214;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter215;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier216;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter217;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier218;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter219;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier220;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter221;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier222;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter223;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier224;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter225;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier226;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter227;
			public static global::System.Action<object, object> BindingValueSetter228;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier229;
			/// <summary>
			/// This starts another run of three XamlApplyHandler12 slots, 230 through 232, followed
			/// by a getter, setter and applier group.
			/// </summary>
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler12 XamlApplier12Slot230;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler12 XamlApplier12Slot231;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler12 XamlApplier12Slot232;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter233;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier234;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter235;
			public static global::System.Action<object, object> BindingValueSetter236;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier237;
			public static global::System.Func<object, global::System.ValueTuple<bool, object>> BindingValueGetter238;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier239;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler12 XamlApplier12Slot240;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler12 XamlApplier12Slot241;
			/// <summary>
			/// These are the only two slots of the XamlApplyHandler18 type. They are the last
			/// numbered fields, with the counter ending at 243.
			/// </summary>
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler18 XamlApplier18Slot242;
			public static PrintScreen_dd700f7f530c76fd0b4d6919bd9a5a3dXamlApplyExtensions.XamlApplyHandler18 XamlApplier18Slot243;
			/// <summary>
			/// Created once during type initialization. Being static readonly, the reference cannot
			/// be replaced afterwards, so callers reach the brush factories and panel initializers
			/// through this single object. The class has no instance fields, so sharing it keeps no
			/// per-control state between PrintScreen instances.
			/// </summary>
			public static readonly global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.XamlBindingCache Instance = new global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.XamlBindingCache();
			/// <summary>
			/// Returns object rather than SolidColorBrush, so a caller must cast to use brush
			/// members. A new SolidColorBrush is constructed on each call before it is passed on.
			/// </summary>
			internal object CreateWhiteBrush(object __ResourceOwner_1)
			{
				// The object initializer sets Color before __PreserveProperties receives the
				// brush. The generic argument fixes SolidColorBrush as the type it is handled as.
				return global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
				{
					// FromARGB takes alpha first. Alpha 255 is fully opaque, and equal red, green
					// and blue of 253 give a neutral tone two steps below pure white at 255.
					Color = Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)253, (byte)253, (byte)253)
				});
			}

			/// <summary>
			/// Built exactly like CreateWhiteBrush, differing only in color, so either color can
			/// change without affecting the other.
			/// </summary>
			internal object CreateLightGrayBrush(object __ResourceOwner_1)
			{
				return global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
				{
					// Also opaque at alpha 255. The channels are 227, 230 and 236, so blue exceeds
					// red by 9 and the gray tints slightly toward blue.
					Color = Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)227, (byte)230, (byte)236)
				});
			}

			/// <summary>
			/// Receives a panel that already exists and does not attach it to any parent. It sets
			/// no Grid.Row or Grid.Column, so inside a Grid the panel keeps the attached
			/// properties' defaults of row 0, column 0 unless something else sets them.
			/// InitializeStackPanel1 through 13 all share this exact body.
			/// </summary>
			internal void InitializeStackPanel1(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				// The base URI string is looked up in ResourceStrings by a numeric key. Every
				// initializer in this class passes the same key, so changing what that key
				// resolves to affects all of them together.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				// Runs last, after the base URI is set, so it sees the panel's finished
				// configuration. A null panel throws NullReferenceException here at the latest.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Identical to InitializeStackPanel1. As a separate method, one panel's setup can
			/// change without touching the others.
			/// </summary>
			internal void InitializeStackPanel2(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}

			internal void InitializeStackPanel3(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}

			internal void InitializeStackPanel4(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}

			internal void InitializeStackPanel5(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}

			internal void InitializeStackPanel6(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}

			internal void InitializeStackPanel7(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}

			internal void InitializeStackPanel8(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}

			internal void InitializeStackPanel9(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}

			internal void InitializeStackPanel10(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}

			/// <summary>
			/// InitializeStackPanel11 ends the first numbered run. InitializeStackPanel12 and 13
			/// resume the numbering after the column-two panel and the grid at column 0, row 2, so
			/// the number counts plain panels, not position in the class.
			/// </summary>
			internal void InitializeStackPanel11(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}

			/// <summary>
			/// Differs from the plain panel initializers only by the column assignment, which
			/// happens before the base URI and CreationComplete steps.
			/// </summary>
			internal void InitializeColumnTwoStackPanel1(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				// Grid.ColumnProperty is zero-based, so 2 places the panel in the third column. A
				// Grid reads this attached value from its child, so it affects layout only when
				// the panel's parent is a Grid. Keep the value an int to match the property's
				// type.
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 2);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}

			/// <summary>
			/// Places this grid at column 0, row 2 of its parent grid, which is the first column of
			/// the third row, then runs the shared base URI and CreationComplete steps.
			/// </summary>
			internal void InitializeGridCell0x2(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				// 0 equals the attached property's default, but setting it still stores an
				// explicit value on the element.
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 0);
				// Zero-based, so 2 is the third row. The same row is used by
				// InitializeGridCell2x2.
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 2);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}

			/// <summary>
			/// Plain panel initializer that continues the numbering after InitializeStackPanel11,
			/// with the same body.
			/// </summary>
			internal void InitializeStackPanel12(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}

			internal void InitializeStackPanel13(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}

			/// <summary>
			/// Same as InitializeColumnTwoStackPanel1. Each column-two panel gets its own method,
			/// so their placement can be changed separately.
			/// </summary>
			internal void InitializeColumnTwoStackPanel2(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 2);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}

			/// <summary>
			/// Places this grid at column 2, row 2, the third column of the third row. It shares
			/// that row with the grid from InitializeGridCell0x2, two columns to its right.
			/// </summary>
			internal void InitializeGridCell2x2(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				// Both attached values are set before the base URI, matching the order in every
				// other placing initializer.
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 2);
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 2);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}

			/// <summary>
			/// Sets only the row, 1 being the second row. The column stays at the default 0, so a
			/// parent Grid puts this grid in its first column.
			/// </summary>
			internal void InitializeGridRow1(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				// Zero-based, so 1 means the second row.
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 1);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}

			/// <summary>
			/// Sets no Row or Column, so inside a parent Grid this grid takes row 0, column 0 by
			/// default. It only applies the shared base URI and completes creation.
			/// </summary>
			internal void InitializeGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				// Uses the same resource key as every other initializer, so all panels and grids
				// here receive the same base URI string.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795098403));
				__p1.CreationComplete();
			}
		}
	}
}
