/*
 * Holds the mutable brushes and edge thickness that the selection menu's category, item and
 * sub-item objects read their colours from, and announces each change by name. Every setter
 * follows the same steps: compare the new value with the stored field, return on a match, store,
 * then raise PropertyChanged synchronously on the caller's thread, so listeners run before the
 * setter returns. A freshly constructed instance has every brush null and a thickness of 0 until a
 * caller fills it in. The two static factories do that, one giving each property its own brush and
 * one sharing a few instances across many properties.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System.ComponentModel;

namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
    /// <summary>
    /// A shared, mutable set of brushes for the whole menu. Each setter raises PropertyChanged
    /// under its own name, and only when the value differs. The menu classes translate those names
    /// through their ColorSchemePropertyMap tables, so renaming a property here must be matched
    /// there.
    /// </summary>
    internal class SituationPlanSelectionColorScheme : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields hold whatever was last assigned, including null. The setters store the
        /// reference as given, so the scheme, its listeners and any bound views all hold the same
        /// brush instances.
        /// </summary>
        private Microsoft.UI.Xaml.Media.Brush _Background;
        private Microsoft.UI.Xaml.Media.Brush _UpDownButtonBackground;
        private Microsoft.UI.Xaml.Media.Brush _UpDownButtonAreaBackground;
        private Microsoft.UI.Xaml.Media.Brush _UpDownButtonForeground;
        /// <summary>
        /// This field and the next two form the category triple of normal, selected and hovered
        /// backgrounds, which a category chooses between by its selection state.
        /// </summary>
        private Microsoft.UI.Xaml.Media.Brush _CategoryBackground;
        private Microsoft.UI.Xaml.Media.Brush _CategorySelectedBackground;
        private Microsoft.UI.Xaml.Media.Brush _CategoryHoveredBackground;
        private Microsoft.UI.Xaml.Media.Brush _RailBackground;
        /// <summary>
        /// This field and the next two form the sub-item triple. SituationPlanMenuSubItem picks
        /// among them by its state, and yields null for all three when built without a scheme.
        /// </summary>
        private Microsoft.UI.Xaml.Media.Brush _SubItemBackground;
        private Microsoft.UI.Xaml.Media.Brush _SubItemSelectedBackground;
        private Microsoft.UI.Xaml.Media.Brush _SubItemHoveredBackground;
        private Microsoft.UI.Xaml.Media.Brush _FlyoutBackground;
        /// <summary>
        /// A menu item shows only one of the two container brushes, chosen by its ListType. Both
        /// names are forwarded to ContainerBackground, so a change to either one notifies every
        /// item.
        /// </summary>
        private Microsoft.UI.Xaml.Media.Brush _FlowContainerBackground;
        private Microsoft.UI.Xaml.Media.Brush _ListContainerBackground;
        private Microsoft.UI.Xaml.Media.Brush _SeparatorBrush;
        /// <summary>
        /// RailEdgeBrush and CategorySelectedEdgeBrush never appear on the same tab at once. An
        /// unselected tab draws the rail edge, a selected tab draws the selected edge, and the
        /// other side gets a transparent brush.
        /// </summary>
        private Microsoft.UI.Xaml.Media.Brush _RailEdgeBrush;
        private Microsoft.UI.Xaml.Media.Brush _CategorySelectedEdgeBrush;
        /// <summary>
        /// A plain double with no range check, so 0, negative or NaN values are stored exactly as
        /// given.
        /// </summary>
        private double _TabEdgeThickness;
        /// <summary>
        /// With these defaults, a category built on a bare scheme reads null from every brush
        /// property and 0 from TabEdgeThickness.
        /// </summary>
        public SituationPlanSelectionColorScheme()
        {
        }

        /// <summary>
        /// Null while nothing is subscribed, which is why each setter invokes it with the
        /// null-conditional operator.
        /// </summary>
        public event PropertyChangedEventHandler/*?*/ PropertyChanged;

        /// <summary>
        /// Every property from here down has the same getter and setter shape and differs only in
        /// its field and name. A new property must pass its own nameof to the event, or listeners
        /// hear the wrong name.
        /// </summary>
        public Microsoft.UI.Xaml.Media.Brush Background
        {
            get
            {
                return _Background;
            }
            set
            {
                // Brushes compare by reference. Assigning a new brush of the same colour still
                // notifies, while reassigning the same instance does nothing.
                if (_Background == value)
                {
                    // Returning before the store and the event keeps an unchanged assignment
                    // silent, so reapplying the same brush instances produces no notices.
                    return;
                }
                _Background = value;
                // The event is raised after the field is stored, so handlers that read the getter
                // see the new value.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Background)));
            }
        }
        /// <summary>
        /// The up/down button brushes, like Background, RailBackground and FlyoutBackground, appear
        /// in none of the ColorSchemePropertyMap tables of the category, item or sub-item classes.
        /// Those classes therefore forward nothing when these properties change.
        /// </summary>
        public Microsoft.UI.Xaml.Media.Brush UpDownButtonBackground
        {
            get
            {
                return _UpDownButtonBackground;
            }
            set
            {
                // Assigning null when the field already holds null returns here without notifying.
                // Going from a brush to null notifies like any other change.
                if (_UpDownButtonBackground == value)
                {
                    return;
                }
                _UpDownButtonBackground = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UpDownButtonBackground)));
            }
        }
        public Microsoft.UI.Xaml.Media.Brush UpDownButtonAreaBackground
        {
            get
            {
                return _UpDownButtonAreaBackground;
            }
            set
            {
                if (_UpDownButtonAreaBackground == value)
                {
                    return;
                }
                _UpDownButtonAreaBackground = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UpDownButtonAreaBackground)));
            }
        }
        public Microsoft.UI.Xaml.Media.Brush UpDownButtonForeground
        {
            get
            {
                return _UpDownButtonForeground;
            }
            set
            {
                if (_UpDownButtonForeground == value)
                {
                    return;
                }
                _UpDownButtonForeground = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UpDownButtonForeground)));
            }
        }
        /// <summary>
        /// Each category built with this scheme subscribes to it. A change here therefore makes
        /// every category raise its own Background notice from inside this setter, before the
        /// assignment returns.
        /// </summary>
        public Microsoft.UI.Xaml.Media.Brush CategoryBackground
        {
            get
            {
                return _CategoryBackground;
            }
            set
            {
                if (_CategoryBackground == value)
                {
                    return;
                }
                _CategoryBackground = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CategoryBackground)));
            }
        }
        public Microsoft.UI.Xaml.Media.Brush CategorySelectedBackground
        {
            get
            {
                return _CategorySelectedBackground;
            }
            set
            {
                if (_CategorySelectedBackground == value)
                {
                    return;
                }
                _CategorySelectedBackground = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CategorySelectedBackground)));
            }
        }
        public Microsoft.UI.Xaml.Media.Brush CategoryHoveredBackground
        {
            get
            {
                return _CategoryHoveredBackground;
            }
            set
            {
                if (_CategoryHoveredBackground == value)
                {
                    return;
                }
                _CategoryHoveredBackground = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CategoryHoveredBackground)));
            }
        }
        public Microsoft.UI.Xaml.Media.Brush RailBackground
        {
            get
            {
                return _RailBackground;
            }
            set
            {
                if (_RailBackground == value)
                {
                    return;
                }
                _RailBackground = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(RailBackground)));
            }
        }
        public Microsoft.UI.Xaml.Media.Brush SubItemBackground
        {
            get
            {
                return _SubItemBackground;
            }
            set
            {
                if (_SubItemBackground == value)
                {
                    return;
                }
                _SubItemBackground = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SubItemBackground)));
            }
        }
        public Microsoft.UI.Xaml.Media.Brush SubItemSelectedBackground
        {
            get
            {
                return _SubItemSelectedBackground;
            }
            set
            {
                if (_SubItemSelectedBackground == value)
                {
                    return;
                }
                _SubItemSelectedBackground = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SubItemSelectedBackground)));
            }
        }
        public Microsoft.UI.Xaml.Media.Brush SubItemHoveredBackground
        {
            get
            {
                return _SubItemHoveredBackground;
            }
            set
            {
                if (_SubItemHoveredBackground == value)
                {
                    return;
                }
                _SubItemHoveredBackground = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SubItemHoveredBackground)));
            }
        }
        public Microsoft.UI.Xaml.Media.Brush FlyoutBackground
        {
            get
            {
                return _FlyoutBackground;
            }
            set
            {
                if (_FlyoutBackground == value)
                {
                    return;
                }
                _FlyoutBackground = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FlyoutBackground)));
            }
        }
        public Microsoft.UI.Xaml.Media.Brush FlowContainerBackground
        {
            get
            {
                return _FlowContainerBackground;
            }
            set
            {
                if (_FlowContainerBackground == value)
                {
                    return;
                }
                _FlowContainerBackground = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FlowContainerBackground)));
            }
        }
        public Microsoft.UI.Xaml.Media.Brush ListContainerBackground
        {
            get
            {
                return _ListContainerBackground;
            }
            set
            {
                if (_ListContainerBackground == value)
                {
                    return;
                }
                _ListContainerBackground = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ListContainerBackground)));
            }
        }
        /// <summary>
        /// SeparatorBrush and TabEdgeThickness are forwarded to categories under the same names.
        /// </summary>
        public Microsoft.UI.Xaml.Media.Brush SeparatorBrush
        {
            get
            {
                return _SeparatorBrush;
            }
            set
            {
                if (_SeparatorBrush == value)
                {
                    return;
                }
                _SeparatorBrush = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SeparatorBrush)));
            }
        }
        /// <summary>
        /// Categories forward this name as TabEdgeBrush and CategorySelectedEdgeBrush as
        /// ActiveEdgeBrush, so a listener on a category sees the renamed property.
        /// </summary>
        public Microsoft.UI.Xaml.Media.Brush RailEdgeBrush
        {
            get
            {
                return _RailEdgeBrush;
            }
            set
            {
                if (_RailEdgeBrush == value)
                {
                    return;
                }
                _RailEdgeBrush = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(RailEdgeBrush)));
            }
        }
        public Microsoft.UI.Xaml.Media.Brush CategorySelectedEdgeBrush
        {
            get
            {
                return _CategorySelectedEdgeBrush;
            }
            set
            {
                if (_CategorySelectedEdgeBrush == value)
                {
                    return;
                }
                _CategorySelectedEdgeBrush = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CategorySelectedEdgeBrush)));
            }
        }
        public double TabEdgeThickness
        {
            get
            {
                return _TabEdgeThickness;
            }
            set
            {
                // Exact double comparison: any different value notifies, however small the
                // difference.
                if (_TabEdgeThickness == value)
                {
                    // NaN never equals itself, so assigning NaN over a stored NaN passes the check
                    // and notifies every time. On a fresh scheme, setting 2.0 twice notifies once,
                    // while setting NaN twice notifies twice.
                    return;
                }
                _TabEdgeThickness = value;
                // Categories relay this name unchanged, so a thickness change reaches each of them
                // as TabEdgeThickness.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TabEdgeThickness)));
            }
        }

        /// <summary>
        /// Loud, distinct colours so each brush's region can be told apart on screen.
        /// </summary>
        public static SituationPlanSelectionColorScheme CreateForDebug()
        {
            // Each property gets a new brush of its own, so no two properties share an instance
            // even where the colours match, as with UpDownButtonAreaBackground and
            // CategoryBackground. Changing one brush's Color here affects only its own property.
            return new SituationPlanSelectionColorScheme()
            {
                Background = new SolidColorBrush(Microsoft.UI.Colors.CadetBlue),
                UpDownButtonBackground = new SolidColorBrush(Microsoft.UI.Colors.LightGreen),
                UpDownButtonAreaBackground = new SolidColorBrush(Microsoft.UI.Colors.Blue),
                UpDownButtonForeground = new SolidColorBrush(Microsoft.UI.Colors.Yellow),
                CategoryBackground = new SolidColorBrush(Microsoft.UI.Colors.Blue),
                CategorySelectedBackground = new SolidColorBrush(Microsoft.UI.Colors.Aquamarine),
                CategoryHoveredBackground = new SolidColorBrush(Microsoft.UI.Colors.Violet),
                RailBackground = new SolidColorBrush(Microsoft.UI.Colors.Indigo),

                SubItemBackground = new SolidColorBrush(Microsoft.UI.Colors.LavenderBlush),
                SubItemSelectedBackground = new SolidColorBrush(Microsoft.UI.Colors.LightSalmon),
                SubItemHoveredBackground = new SolidColorBrush(Microsoft.UI.Colors.Orchid),

                FlyoutBackground = new SolidColorBrush(Microsoft.UI.Colors.WhiteSmoke),
                FlowContainerBackground = new SolidColorBrush(Microsoft.UI.Colors.AliceBlue),
                ListContainerBackground = new SolidColorBrush(Microsoft.UI.Colors.Pink),

                SeparatorBrush = new SolidColorBrush(Microsoft.UI.Colors.HotPink),

                RailEdgeBrush = new SolidColorBrush(Microsoft.UI.Colors.DarkTurquoise),
                CategorySelectedEdgeBrush = new SolidColorBrush(Microsoft.UI.Colors.Chartreuse),
                TabEdgeThickness = 2.0,
            };
        }

        /// <summary>
        /// Several properties share one brush instance here. Changing the colour on that shared
        /// object affects all of them at once, while assigning a new brush to one property affects
        /// only that one. The selected category tab uses the same white brush as the content
        /// background.
        /// </summary>
        public static SituationPlanSelectionColorScheme Create()
        {
            // Each local brush is created once and handed to every property listed for it below.
            // This puts background into six properties, menuBackground into five and edgeBrush
            // into three, while the other three brushes are used once each.
            var background = new SolidColorBrush(Microsoft.UI.Colors.White);
            // Color.FromArgb takes alpha first. Every colour in this method has full alpha,
            // written as 0xFF or as 255, so all of these brushes are opaque.
            var menuBackground = new SolidColorBrush(global::Windows.UI.Color.FromArgb(0xFF, 0xEE, 0xF1, 0xF7));
            var categoryHoverBackground = new SolidColorBrush(global::Windows.UI.Color.FromArgb(0xFF, 0xDD, 0xE2, 0xEC));
            var separatorBrush = new SolidColorBrush(global::Windows.UI.Color.FromArgb(0xFF, 0xD6, 0xD9, 0xE1));
            // edgeBrush also colours the up/down button foreground. Changing its Color instead of
            // assigning a new brush therefore recolours the rail edge and selected edge too, and
            // no PropertyChanged is raised because no setter runs.
            var edgeBrush = new SolidColorBrush(global::Windows.UI.Color.FromArgb(0xFF, 0x00, 0x01, 0x3E));
            var unselectedItemBackground = new SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 255, 243, 228));
            // The setters in this initialiser raise PropertyChanged, but no listener can be
            // attached yet, so nothing is actually notified.
            return new SituationPlanSelectionColorScheme()
            {
                Background = background,
                UpDownButtonBackground = menuBackground,
                UpDownButtonAreaBackground = menuBackground,
                UpDownButtonForeground = edgeBrush,
                RailBackground = menuBackground,
                CategoryBackground = menuBackground,
                CategorySelectedBackground = background,
                CategoryHoveredBackground = categoryHoverBackground,
                SubItemBackground = background,
                SubItemSelectedBackground = unselectedItemBackground,
                SubItemHoveredBackground = menuBackground,
                FlyoutBackground = background,
                FlowContainerBackground = background,
                ListContainerBackground = background,
                SeparatorBrush = separatorBrush,
                RailEdgeBrush = edgeBrush,
                CategorySelectedEdgeBrush = edgeBrush,
                TabEdgeThickness = 2.0,
            };
        }
    }
}
