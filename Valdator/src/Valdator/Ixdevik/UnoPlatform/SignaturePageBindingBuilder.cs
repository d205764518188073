/*
 * Describes SignaturePageViewModel to the Uno data-binding system by filling a BindableType with
 * an activator and a set of named properties. Each property has a getter, and some also have a
 * setter. Build creates a new BindableType or extends the one it is given. It first passes that
 * object to ObservableObjectBindableTypeBuilder.Build, then registers this view model's own
 * properties using delegates held in the nested CachedBindingDelegates class. Every delegate is a
 * static method that casts the untyped instance to SignaturePageViewModel and reads or assigns one
 * member. Each delegate is stored the first time Build runs and is reused by every later call.
 */
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using System;
using System.Diagnostics.CodeAnalysis;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform {
    /// <summary>
    /// Static builder whose only state is the delegate cache in CachedBindingDelegates; every call
    /// to Build sees the same cached delegates.
    /// </summary>
    internal static class SignaturePageBindingBuilder
    {
        /// <summary>
        /// Parameterless entry point. Passing default makes parent null, so the overload below
        /// allocates a fresh BindableType and also registers the activator. It carries the same two
        /// trimming suppressions as that overload.
        /// </summary>
        [UnconditionalSuppressMessage("Trimming", "IL2026")]
        [UnconditionalSuppressMessage("Trimming", "IL2111")]
        internal static Uno.UI.DataBinding.IBindableType Build() => Build(default);

        /// <summary>
        /// Fills a BindableType for SignaturePageViewModel and returns it. With a non-null parent,
        /// that object is extended in place and returned, and no activator is added here. With a
        /// null parent, a new object is created and receives the activator. Base registrations run
        /// first, then this type's properties are added in the order listed.
        /// </summary>
        [UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
        [UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            // The null-coalescing operator uses the caller's object when one is given. The 37 and
            // the view-model type are only used when a new BindableType is constructed.
            var bindableType = parent ?? new Uno.UI.DataBinding.BindableType(37, typeof(global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel));

            // Runs on the same object before any property of this view model is added, so its
            // registrations are already in place when the names below are added.
            ObservableObjectBindableTypeBuilder.Build(bindableType);

            // Only the stand-alone path, with no parent, gets an activator from this method. The
            // `??=` stores CreateInstance on the first such call and reuses it afterwards.
            if (parent is null)
            {
                // Activator
                bindableType.AddActivator(CachedBindingDelegates.CachedActivatorDelegate ??= CreateInstance);
            }
            // Properties
            bindableType.AddProperty("LuminanceMid", typeof(int), CachedBindingDelegates.CachedGetterHandler01 ??= GetLuminanceMid, CachedBindingDelegates.CachedSetterHandler01 ??= SetLuminanceMid);
            // SignatureOffset gets a getter only, whereas LuminanceMid above also has a setter.
            // Just LuminanceMid, Handtekening, Document, DefaultOffset and SignatureRedrawToken
            // pass a setter. Every other name in this list, including all commands, labels and
            // tooltips, is read-only through this description.
            bindableType.AddProperty("SignatureOffset", typeof(global::Valdator.Math.Vector2D), CachedBindingDelegates.CachedGetterHandler02 ??= GetSignatureOffset);
            // The declared type is ITextStore from the global namespace. The property is read-only
            // here, so a binding can fetch the store but not replace it.
            bindableType.AddProperty("ResourceStore", typeof(global::ITextStore), CachedBindingDelegates.CachedGetterHandler03 ??= GetResourceStore);
            // Getter and setter slots are numbered separately, so this property pairs getter 04
            // with setter 02. Keep each name tied to its own pair of slots when adding or removing
            // entries.
            bindableType.AddProperty("Handtekening", typeof(global::Valdator.Ixdevik.Model.Handtekening), CachedBindingDelegates.CachedGetterHandler04 ??= GetHandtekening, CachedBindingDelegates.CachedSetterHandler02 ??= SetHandtekening);
            // Document can be both read and written: getter slot 05, setter slot 03.
            bindableType.AddProperty("Document", typeof(global::Valdator.Ixdevik.Model.Document), CachedBindingDelegates.CachedGetterHandler05 ??= GetDocument, CachedBindingDelegates.CachedSetterHandler03 ??= SetDocument);
            // DefaultOffset can be written, while SignatureOffset above cannot, although both are
            // typed as Vector2D.
            bindableType.AddProperty("DefaultOffset", typeof(global::Valdator.Math.Vector2D), CachedBindingDelegates.CachedGetterHandler06 ??= GetDefaultOffset, CachedBindingDelegates.CachedSetterHandler04 ??= SetDefaultOffset);
            // Declared as object, so any value can be bound to SignatureRedrawToken. Its setter
            // stores the value without a cast.
            bindableType.AddProperty("SignatureRedrawToken", typeof(object), CachedBindingDelegates.CachedGetterHandler07 ??= GetSignatureRedrawToken, CachedBindingDelegates.CachedSetterHandler05 ??= SetSignatureRedrawToken);
            // Commands are registered under their interface types, not the view model's concrete
            // command types, and have getters only. A binding can read the command object but
            // cannot swap it.
            bindableType.AddProperty("ConfirmCommand", typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand), CachedBindingDelegates.CachedGetterHandler08 ??= GetConfirmCommand);
            bindableType.AddProperty("CancelCommand", typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand), CachedBindingDelegates.CachedGetterHandler09 ??= GetCancelCommand);
            // ImportPictureCommand and DrawSignatureCommand below are declared as
            // IAsyncRelayCommand. The remaining commands are IRelayCommand.
            bindableType.AddProperty("ImportPictureCommand", typeof(global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand), CachedBindingDelegates.CachedGetterHandler10 ??= GetImportPictureCommand);
            bindableType.AddProperty("DrawSignatureCommand", typeof(global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand), CachedBindingDelegates.CachedGetterHandler11 ??= GetDrawSignatureCommand);
            bindableType.AddProperty("LuminanceLighterCommand", typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand), CachedBindingDelegates.CachedGetterHandler12 ??= GetLuminanceLighterCommand);
            bindableType.AddProperty("LuminanceDarkerCommand", typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand), CachedBindingDelegates.CachedGetterHandler13 ??= GetLuminanceDarkerCommand);
            // The rotate, move, reset and scale commands each use their own getter slot, 14
            // through 22, in the order they are listed.
            bindableType.AddProperty("RotateLeftCommand", typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand), CachedBindingDelegates.CachedGetterHandler14 ??= GetRotateLeftCommand);
            bindableType.AddProperty("RotateRightCommand", typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand), CachedBindingDelegates.CachedGetterHandler15 ??= GetRotateRightCommand);
            bindableType.AddProperty("MoveUpCommand", typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand), CachedBindingDelegates.CachedGetterHandler16 ??= GetMoveUpCommand);
            bindableType.AddProperty("MoveDownCommand", typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand), CachedBindingDelegates.CachedGetterHandler17 ??= GetMoveDownCommand);
            bindableType.AddProperty("MoveLeftCommand", typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand), CachedBindingDelegates.CachedGetterHandler18 ??= GetMoveLeftCommand);
            bindableType.AddProperty("MoveRightCommand", typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand), CachedBindingDelegates.CachedGetterHandler19 ??= GetMoveRightCommand);
            bindableType.AddProperty("ResetCommand", typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand), CachedBindingDelegates.CachedGetterHandler20 ??= GetResetCommand);
            bindableType.AddProperty("IncreaseScaleCommand", typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand), CachedBindingDelegates.CachedGetterHandler21 ??= GetIncreaseScaleCommand);
            bindableType.AddProperty("DecreaseScaleCommand", typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand), CachedBindingDelegates.CachedGetterHandler22 ??= GetDecreaseScaleCommand);
            // From here on, the label and tooltip properties are strings with getters only, using
            // slots 23 through 37.
            bindableType.AddProperty("LabelBron", typeof(string), CachedBindingDelegates.CachedGetterHandler23 ??= GetLabelBron);
            bindableType.AddProperty("LabelBewerken", typeof(string), CachedBindingDelegates.CachedGetterHandler24 ??= GetLabelBewerken);
            bindableType.AddProperty("LabelChooseFile", typeof(string), CachedBindingDelegates.CachedGetterHandler25 ??= GetLabelChooseFile);
            bindableType.AddProperty("LabelDrawSignature", typeof(string), CachedBindingDelegates.CachedGetterHandler26 ??= GetLabelDrawSignature);
            // The tooltip entries follow the same pattern as the labels above, and the last one
            // uses getter slot 37.
            bindableType.AddProperty("ToolTipLighter", typeof(string), CachedBindingDelegates.CachedGetterHandler27 ??= GetToolTipLighter);
            bindableType.AddProperty("ToolTipDarker", typeof(string), CachedBindingDelegates.CachedGetterHandler28 ??= GetToolTipDarker);
            bindableType.AddProperty("ToolTipRotateLeft", typeof(string), CachedBindingDelegates.CachedGetterHandler29 ??= GetToolTipRotateLeft);
            bindableType.AddProperty("ToolTipRotateRight", typeof(string), CachedBindingDelegates.CachedGetterHandler30 ??= GetToolTipRotateRight);
            bindableType.AddProperty("ToolTipMoveUp", typeof(string), CachedBindingDelegates.CachedGetterHandler31 ??= GetToolTipMoveUp);
            bindableType.AddProperty("ToolTipMoveDown", typeof(string), CachedBindingDelegates.CachedGetterHandler32 ??= GetToolTipMoveDown);
            bindableType.AddProperty("ToolTipMoveLeft", typeof(string), CachedBindingDelegates.CachedGetterHandler33 ??= GetToolTipMoveLeft);
            bindableType.AddProperty("ToolTipMoveRight", typeof(string), CachedBindingDelegates.CachedGetterHandler34 ??= GetToolTipMoveRight);
            bindableType.AddProperty("ToolTipScaleUp", typeof(string), CachedBindingDelegates.CachedGetterHandler35 ??= GetToolTipScaleUp);
            bindableType.AddProperty("ToolTipScaleDown", typeof(string), CachedBindingDelegates.CachedGetterHandler36 ??= GetToolTipScaleDown);
            bindableType.AddProperty("ToolTipReset", typeof(string), CachedBindingDelegates.CachedGetterHandler37 ??= GetToolTipReset);

            // When a parent was supplied, this is that same object, now extended with the
            // properties above.
            return bindableType;
        }
        /// <summary>
        /// Activator used on the parent-less path. It returns a new view model built with the
        /// parameterless constructor, typed as object.
        /// </summary>
        private static object CreateInstance()
        {
            return new global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel();
        }
        /// <summary>
        /// The int property is boxed on return. The precedence argument is ignored by this getter
        /// and by every getter and setter below.
        /// </summary>
        private static object GetLuminanceMid(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).LuminanceMid;
        }
        /// <summary>
        /// Writes a bound value back to LuminanceMid. The value must be a boxed int; a boxed value
        /// of another type, such as a long, throws InvalidCastException when it is unboxed.
        /// </summary>
        private static void SetLuminanceMid(object instance, object value, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            // A null value is skipped, so the view model keeps its current LuminanceMid instead of
            // failing when null is unboxed to int.
            if (value is not null)
            {
                ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).LuminanceMid = (int)value;
            }
        }
        /// <summary>
        /// Returns the view model's SignatureOffset as an object; no setter is registered for it.
        /// </summary>
        private static object GetSignatureOffset(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).SignatureOffset;
        }
        /// <summary>
        /// Returns the current store held by the view model. Callers get whatever instance it
        /// holds, including null.
        /// </summary>
        private static object GetResourceStore(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).ResourceStore;
        }
        /// <summary>
        /// Reads Handtekening from the view model and returns it unchanged.
        /// </summary>
        private static object GetHandtekening(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).Handtekening;
        }
        /// <summary>
        /// Unlike SetLuminanceMid, this setter has no null check. A null value reaches the cast and
        /// the assignment, and a value of another type throws InvalidCastException.
        /// </summary>
        private static void SetHandtekening(object instance, object value, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).Handtekening = (global::Valdator.Ixdevik.Model.Handtekening)value;
        }
        /// <summary>
        /// Returns the view model's Document for the binding.
        /// </summary>
        private static object GetDocument(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).Document;
        }
        /// <summary>
        /// Same pattern as SetHandtekening: null is not filtered out, and a value of the wrong type
        /// fails at the cast.
        /// </summary>
        private static void SetDocument(object instance, object value, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).Document = (global::Valdator.Ixdevik.Model.Document)value;
        }
        /// <summary>
        /// Returns the view model's DefaultOffset.
        /// </summary>
        private static object GetDefaultOffset(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).DefaultOffset;
        }
        /// <summary>
        /// Assigns DefaultOffset from a bound value after casting it to Vector2D.
        /// </summary>
        private static void SetDefaultOffset(object instance, object value, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            // A null value is skipped, leaving the previous DefaultOffset in place.
            if (value is not null)
            {
                ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).DefaultOffset = (global::Valdator.Math.Vector2D)value;
            }
        }
        /// <summary>
        /// Returns the token exactly as stored, with no cast.
        /// </summary>
        private static object GetSignatureRedrawToken(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).SignatureRedrawToken;
        }
        /// <summary>
        /// Stores any value, null included, directly into SignatureRedrawToken. No cast is needed
        /// because the property is declared as object.
        /// </summary>
        private static void SetSignatureRedrawToken(object instance, object value, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).SignatureRedrawToken = value;
        }
        /// <summary>
        /// Each command getter from here on casts the instance and returns the command property as
        /// an object. A null instance would throw at the member access, not at the cast.
        /// </summary>
        private static object GetConfirmCommand(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).ConfirmCommand;
        }
        /// <summary>
        /// Returns CancelCommand; it is registered without a setter.
        /// </summary>
        private static object GetCancelCommand(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).CancelCommand;
        }
        /// <summary>
        /// Returns the asynchronous import command, exposed as IAsyncRelayCommand.
        /// </summary>
        private static object GetImportPictureCommand(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).ImportPictureCommand;
        }
        /// <summary>
        /// Returns the asynchronous draw command.
        /// </summary>
        private static object GetDrawSignatureCommand(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).DrawSignatureCommand;
        }
        /// <summary>
        /// Getters for LuminanceLighterCommand and LuminanceDarkerCommand. The LuminanceMid value
        /// they may change is read through GetLuminanceMid.
        /// </summary>
        private static object GetLuminanceLighterCommand(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).LuminanceLighterCommand;
        }
        private static object GetLuminanceDarkerCommand(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).LuminanceDarkerCommand;
        }
        /// <summary>
        /// Rotate command getter; its matching tooltip is read through GetToolTipRotateLeft.
        /// </summary>
        private static object GetRotateLeftCommand(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).RotateLeftCommand;
        }
        private static object GetRotateRightCommand(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).RotateRightCommand;
        }
        /// <summary>
        /// Getters for the four move commands, each returning one command property of the view
        /// model.
        /// </summary>
        private static object GetMoveUpCommand(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).MoveUpCommand;
        }
        private static object GetMoveDownCommand(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).MoveDownCommand;
        }
        private static object GetMoveLeftCommand(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).MoveLeftCommand;
        }
        private static object GetMoveRightCommand(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).MoveRightCommand;
        }
        /// <summary>
        /// Returns ResetCommand; its tooltip text comes from GetToolTipReset.
        /// </summary>
        private static object GetResetCommand(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).ResetCommand;
        }
        /// <summary>
        /// Scale command getters, paired with the ToolTipScaleUp and ToolTipScaleDown strings.
        /// </summary>
        private static object GetIncreaseScaleCommand(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).IncreaseScaleCommand;
        }
        private static object GetDecreaseScaleCommand(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).DecreaseScaleCommand;
        }
        /// <summary>
        /// Label getters return the view model's string as an object, including null if the
        /// property is null.
        /// </summary>
        private static object GetLabelBron(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).LabelBron;
        }
        private static object GetLabelBewerken(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).LabelBewerken;
        }
        /// <summary>
        /// Returns LabelChooseFile.
        /// </summary>
        private static object GetLabelChooseFile(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).LabelChooseFile;
        }
        private static object GetLabelDrawSignature(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).LabelDrawSignature;
        }
        /// <summary>
        /// Tooltip getters, one per editing command, all read-only through this description.
        /// </summary>
        private static object GetToolTipLighter(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).ToolTipLighter;
        }
        private static object GetToolTipDarker(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).ToolTipDarker;
        }
        private static object GetToolTipRotateLeft(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).ToolTipRotateLeft;
        }
        private static object GetToolTipRotateRight(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).ToolTipRotateRight;
        }
        /// <summary>
        /// Returns ToolTipMoveUp; the other move tooltips below follow the same pattern.
        /// </summary>
        private static object GetToolTipMoveUp(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).ToolTipMoveUp;
        }
        private static object GetToolTipMoveDown(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).ToolTipMoveDown;
        }
        private static object GetToolTipMoveLeft(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).ToolTipMoveLeft;
        }
        private static object GetToolTipMoveRight(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).ToolTipMoveRight;
        }
        /// <summary>
        /// Returns ToolTipScaleUp.
        /// </summary>
        private static object GetToolTipScaleUp(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).ToolTipScaleUp;
        }
        private static object GetToolTipScaleDown(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).ToolTipScaleDown;
        }
        /// <summary>
        /// Last getter; it is stored in slot 37 by the final registration in Build.
        /// </summary>
        private static object GetToolTipReset(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
        {
            return ((global::Valdator.Ixdevik.ViewModels.SignaturePageViewModel)instance).ToolTipReset;
        }

        /// <summary>
        /// Static delegate cache. Every field starts as null and is filled by the `??=` in Build on
        /// the first call, then reused by every later call. The slot numbers are independent for
        /// getters and setters.
        /// </summary>
        private static class CachedBindingDelegates
        {
            /// <summary>
            /// Holds CreateInstance once a parent-less Build has run, and stays null if Build has
            /// only ever received a parent.
            /// </summary>
            public static global::Uno.UI.DataBinding.ActivatorDelegate CachedActivatorDelegate;
            /// <summary>
            /// Getter slot 01 holds GetLuminanceMid.
            /// </summary>
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler01;
            /// <summary>
            /// Setter slot 01 holds SetLuminanceMid, the only setter that unboxes to int.
            /// </summary>
            public static global::Uno.UI.DataBinding.PropertySetterHandler CachedSetterHandler01;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler02;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler03;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler04;
            /// <summary>
            /// Setter slot 02 holds SetHandtekening.
            /// </summary>
            public static global::Uno.UI.DataBinding.PropertySetterHandler CachedSetterHandler02;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler05;
            public static global::Uno.UI.DataBinding.PropertySetterHandler CachedSetterHandler03;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler06;
            /// <summary>
            /// Setter slot 04 holds SetDefaultOffset.
            /// </summary>
            public static global::Uno.UI.DataBinding.PropertySetterHandler CachedSetterHandler04;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler07;
            /// <summary>
            /// Setter slot 05 holds SetSignatureRedrawToken, the last setter slot.
            /// </summary>
            public static global::Uno.UI.DataBinding.PropertySetterHandler CachedSetterHandler05;
            /// <summary>
            /// Getter slots 08 through 22 hold the command getters, in registration order.
            /// </summary>
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler08;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler09;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler10;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler11;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler12;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler13;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler14;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler15;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler16;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler17;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler18;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler19;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler20;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler21;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler22;
            /// <summary>
            /// Getter slots 23 through 26 hold the label getters.
            /// </summary>
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler23;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler24;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler25;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler26;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler27;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler28;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler29;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler30;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler31;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler32;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler33;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler34;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler35;
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler36;
            /// <summary>
            /// The final getter slot, holding GetToolTipReset.
            /// </summary>
            public static global::Uno.UI.DataBinding.PropertyGetterHandler CachedGetterHandler37;
        }
    }
}
