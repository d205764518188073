/*
 * Builds the model behind a property grid: assigning ObjectToEdit, or calling Reanalyze, runs
 * AnalyzeObject, which turns each described property into a wrapper and groups the wrappers into
 * titled categories. For each PropertyDescriptor, GetProperty first picks an editor kind with
 * GetEditorType from the property's type, attributes and converter, then derives a display kind
 * from that with GetDisplayType. The full set of wrappers is then handed to one shared value
 * observer, and listeners are told through PropertyChanged that Categories and LabelWidth may have
 * changed. Detach releases that observer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Valdator.Globalization;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.GeleiderKleuren;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.FiguurImage;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.StringCollection;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid;

/// <summary>
/// Represents the behaviour pattern as a private class, so 
/// the view knows about it's behaviour. Note that this class
/// implements INotifyPropertyChanged to inform the view about
/// any changes.
/// </summary>
partial class PropertygridBehaviour : INotifyPropertyChanged
{
    /// <summary>
    /// Stored once and passed to every category created by AnalyzeObject.
    /// </summary>
    private PropertygridColorScheme m_colorScheme;

    public PropertygridBehaviour(PropertygridColorScheme colorScheme)
    {
        m_colorScheme = colorScheme;
    }

    /// <summary>
    /// Matched by exact type, so bool? is not in this set and does not get the bool editor.
    /// </summary>
    private static readonly HashSet<Type> SupportedBooleanTypes = new()
    {
        typeof(JaNee),
        typeof(bool)
        //Place other supported boolean types here
    };

    /// <summary>
    /// Exact type match as well: nullable forms and enums are not members. It is only consulted for
    /// writable properties whose converter offers no standard values.
    /// </summary>
    private static readonly HashSet<Type> SupportedValueTypes = new()
    {
        typeof(byte), typeof(sbyte), typeof(short), typeof(ushort), typeof(int), typeof(uint),
        typeof(long), typeof(ulong), typeof(float), typeof(double), typeof(decimal),
        typeof(string), typeof(char)
    };

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// AnalyzeObject replaces this list with a new one instead of filling the old one, so a view
    /// must read it again after the Categories notification.
    /// </summary>
    public List<PropertygridCategory> Categories { get; private set; } = new List<PropertygridCategory>();

    private object? m_objectToEdit;
    public object? ObjectToEdit
    {
        get
        {
            return m_objectToEdit;
        }
        set
        {
            // The compared operands are typed object, so this is a reference comparison; assigning
            // the same instance again does not rebuild anything, which is what Reanalyze is for.
            if (m_objectToEdit != value)
            {
                m_objectToEdit = value;
                // Analysis runs before the notifications so handlers already see the new
                // categories; LabelWidth is announced even though its value is not touched here.
                AnalyzeObject();
                OnPropertyChanged(nameof(Categories));
                OnPropertyChanged(nameof(LabelWidth));
            }
        }
    }

    public void Reanalyze()
    {
        // AnalyzeObject dereferences ObjectToEdit with the null-forgiving operator, so a missing
        // object returns before any rebuild.
        if (ObjectToEdit == null)
        {
            return;
        }

        // Only the flag is cleared; the stored LabelWidth value stays as it was.
        LabelWidthUserDefined = false;
        AnalyzeObject();
        // Categories changes here too, so it is raised like in the ObjectToEdit setter.
        OnPropertyChanged(nameof(Categories));
        OnPropertyChanged(nameof(LabelWidth));
    }

    /// <summary>
    /// One observer serves the behaviour's whole lifetime; each AnalyzeObject attaches it to the
    /// current object and wrappers.
    /// </summary>
    private readonly PropertygridValueObserver m_valueObserver = new PropertygridValueObserver();

    public void Detach()
    {
        m_valueObserver.Detach();
    }

    public bool LabelWidthUserDefined { get; set; }

    private double m_labelWidth = 160.0;
    public double LabelWidth
    {
        get => m_labelWidth;
        set
        {
            // Exact double comparison; only a different value raises the notification.
            if (m_labelWidth != value)
            {
                m_labelWidth = value;
                OnPropertyChanged(nameof(LabelWidth));
            }
        }
    }

    private void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    private void AnalyzeObject()
    {
        ObjectAnalyzer analyzer = new(ObjectToEdit!);

        // Categories keep the order returned by GetCategories, while properties inside each are
        // sorted by DisplayName, for example Naam and Breedte come out as Breedte, Naam.
        Categories = new List<PropertygridCategory>();

        foreach (string category in analyzer.GetCategories())
        {
            List<PropertygridPropertyBase> unsortedProperties = new();

            foreach (PropertyDescriptor descriptor in analyzer.GetProperties(category))
            {
                PropertygridPropertyBase property = GetProperty(descriptor);
                // Every wrapper is subscribed so a failed write reaches Prop_SetValueFailed.
                property.SetValueFailed += Prop_SetValueFailed;
                unsortedProperties.Add(property);
            }

            Categories.Add(new PropertygridCategory(m_colorScheme)
            {
                Title = category,
                Properties = unsortedProperties.OrderBy(p => p.DisplayName).ToList(),
            });
        }

        // Properties are flattened across all categories so the observer gets every wrapper of the
        // object in one list.
        m_valueObserver.Attach(ObjectToEdit, Categories.SelectMany(c => c.Properties).ToList());
    }

    private PropertygridPropertyBase GetProperty(PropertyDescriptor propertyDescriptor)
    {
        // The editor kind is decided first because the display kind depends on it, for example a
        // ColorEditor always gets a ColorSwatch.
        PropertyEditorType editorType = GetEditorType(propertyDescriptor);
        PropertyDisplayControlType displayType = GetDisplayType(propertyDescriptor, editorType);
        PropertygridPropertyBase property;

        switch (editorType)
        {
            case PropertyEditorType.ValueEditor:
                property = new PropertygridPropertyTypeValue(ObjectToEdit!, propertyDescriptor);
                break;
            case PropertyEditorType.BoolEditor:
                property = new PropertygridPropertyTypeBoolean(ObjectToEdit!, propertyDescriptor);
                break;
            case PropertyEditorType.ListEditor:
                property = new PropertygridPropertyTypeList(ObjectToEdit!, propertyDescriptor);
                break;
            case PropertyEditorType.EditableListEditor:
                property = new PropertygridPropertyTypeEditableList(ObjectToEdit!, propertyDescriptor);
                break;
            case PropertyEditorType.ReadOnly:
                property = new PropertygridPropertyReadOnly(ObjectToEdit!, propertyDescriptor);
                break;
            case PropertyEditorType.ColorEditor:
                property = new PropertygridPropertyTypeColor(ObjectToEdit!, propertyDescriptor);
                break;
            case PropertyEditorType.DateTimeEditor:
                property = new PropertygridPropertyTypeDateTime(ObjectToEdit!, propertyDescriptor);
                break;
            case PropertyEditorType.MultilineValueEditor:
                // The multiline case reuses the plain value wrapper and only passes the editor
                // kind along.
                property = new PropertygridPropertyTypeValue(ObjectToEdit!, propertyDescriptor, PropertyEditorType.MultilineValueEditor);
                break;
            case PropertyEditorType.ModalEditor:
                property = CreateModalProperty(ObjectToEdit!, propertyDescriptor);
                break;
            default:
                property = new PropertygridPropertyNotSupported(ObjectToEdit!, propertyDescriptor);
                break;
        }

        property.DisplayType = displayType;
        return property;
    }

    private static PropertygridPropertyTypeModal CreateModalProperty(
        object objectToEdit,
        PropertyDescriptor descriptor)
    {
        // Without a TypeReferenceAttribute the modal path was reached through the writable string
        // collection rule in GetEditorType, so the string collection editor is the fallback.
        TypeReferenceAttribute? editorAttribute = descriptor.Attributes[typeof(TypeReferenceAttribute)] as TypeReferenceAttribute;
        IPropertyEditor factory = editorAttribute is null
            ? new StringCollectionModalEditorFactory()
            : ResolveModalFactory(editorAttribute.GetTargetType());

        return new PropertygridPropertyTypeModal(objectToEdit, descriptor, factory);
    }

    private static IPropertyEditor ResolveModalFactory(Type factoryKey)
    {
        // The two known keys are mapped to their factories explicitly; any other referenced type
        // is created with Activator.CreateInstance and must itself implement IPropertyEditor and
        // have a public parameterless constructor, otherwise the creation or the cast throws.
        if (factoryKey == typeof(GeleiderKleurenEditorKey))
        {
            return new GeleiderKleurenModalEditorFactory();
        }

        if (factoryKey == typeof(FiguurImageEditorKey))
        {
            return new FiguurImageModalEditorFactory();
        }

        return (IPropertyEditor)Activator.CreateInstance(factoryKey)!;
    }

    private PropertyDisplayControlType GetDisplayType(PropertyDescriptor descriptor, PropertyEditorType editorType)
    {
        Type propertyType = descriptor.PropertyType;

        if (editorType == PropertyEditorType.ColorEditor
            || ((propertyType == typeof(Valdator.Drawing.Color) || propertyType == typeof(Valdator.Drawing.Color?)) && editorType == PropertyEditorType.ReadOnly))
        {
            return PropertyDisplayControlType.ColorSwatch;
        }

        if (editorType == PropertyEditorType.ModalEditor)
        {
            // Only modal properties keyed to GeleiderKleurenEditorKey get the special display;
            // other modal properties fall through to the checks below.
            if (descriptor.Attributes[typeof(TypeReferenceAttribute)] is TypeReferenceAttribute editorAttribute
                && editorAttribute.GetTargetType() == typeof(GeleiderKleurenEditorKey))
            {
                return PropertyDisplayControlType.GeleiderKleuren;
            }
        }

        // Checked for every editor kind, so a read-only string collection is also shown as a
        // collection rather than as plain text.
        if (StringCollectionConversion.IsStringCollection(propertyType))
        {
            return PropertyDisplayControlType.StringCollection;
        }

        return PropertyDisplayControlType.PlainText;
    }

    private PropertyEditorType GetEditorType(PropertyDescriptor propertyDescriptor)
    {
        // Rules are tried in order and the first match wins: a TypeReferenceAttribute overrides
        // the type-based choices below, even for Color or read-only properties.
        if (propertyDescriptor.Attributes[typeof(TypeReferenceAttribute)] != null)
        {
            return PropertyEditorType.ModalEditor;
        }

        Type propertyType = propertyDescriptor.PropertyType;

        if (propertyType == typeof(Valdator.Drawing.Color) || propertyType == typeof(Valdator.Drawing.Color?))
        {
            return PropertyEditorType.ColorEditor;
        }

        // Only the non-nullable DateTime matches; DateTime? continues down the list.
        if (propertyType == typeof(DateTime))
        {
            return PropertyEditorType.DateTimeEditor;
        }

        if (propertyType == typeof(Guid))
        {
            // Guid is shown read-only even when the property has a setter.
            return PropertyEditorType.ReadOnly;
        }

        // The marker attribute counts when it is on the property itself or on a same-named
        // property of an implemented interface.
        if (!propertyDescriptor.IsReadOnly
            && propertyType == typeof(string)
            && HasAttributeIncludingInterfaces<PropertyMarkerAttribute>(propertyDescriptor))
        {
            return PropertyEditorType.MultilineValueEditor;
        }

        // A converter offering standard values sends the property past this value editor to the
        // list editors below; for example a writable int whose converter lists values becomes a
        // ListEditor or an EditableListEditor.
        if (!propertyDescriptor.IsReadOnly && (propertyDescriptor.Converter == null || !propertyDescriptor.Converter.GetStandardValuesSupported()))
        {
            if (SupportedValueTypes.Contains(propertyType))
            {
                return PropertyEditorType.ValueEditor;
            }
        }

        if (!propertyDescriptor.IsReadOnly)
        {
            if (SupportedBooleanTypes.Contains(propertyType))
            {
                return PropertyEditorType.BoolEditor;
            }
        }

        if (!propertyDescriptor.IsReadOnly && propertyType != typeof(JaNee))
        {
            if (propertyDescriptor.Converter?.GetStandardValuesSupported() ?? false)
            {
                // Exclusive standard values give a fixed choice list; non-exclusive ones allow
                // typing other values as well.
                if (propertyDescriptor.Converter?.GetStandardValuesExclusive() ?? true)
                {
                    return PropertyEditorType.ListEditor;
                }

                return PropertyEditorType.EditableListEditor;
            }
        }

        // This modal editor carries no TypeReferenceAttribute, so CreateModalProperty falls back
        // to the string collection factory for it.
        if (!propertyDescriptor.IsReadOnly && StringCollectionConversion.IsStringCollection(propertyType))
        {
            return PropertyEditorType.ModalEditor;
        }

        // Every remaining read-only property is displayed read-only; a writable property matching
        // no rule, such as an int? whose converter offers no standard values, is NotSupported.
        if (propertyDescriptor.IsReadOnly)
        {
            return PropertyEditorType.ReadOnly;
        }

        return PropertyEditorType.NotSupported;
    }

    // Checks attributes both on the declared type and on any interface the
    // declaring type implements, TypeDescriptor.Attributes only consults the bare
    // reflected Type.GetCustomAttributes list without resolving interface inheritance
    // through reflection.
    private static bool HasAttributeIncludingInterfaces<TAttribute>(PropertyDescriptor descriptor)
        where TAttribute : Attribute
    {
        if (descriptor.Attributes[typeof(TAttribute)] != null)
        {
            return true;
        }

        // GetInterfaces returns every implemented interface, including inherited ones, and each is
        // checked for a property with the same name; inherit is false, so the attribute must be
        // declared on that interface's own property.
        foreach (Type iface in descriptor.ComponentType.GetInterfaces())
        {
            var interfaceProperty = iface.GetProperty(descriptor.Name);
            if (interfaceProperty != null && interfaceProperty.IsDefined(typeof(TAttribute), inherit: false))
            {
                return true;
            }
        }

        return false;
    }
}
