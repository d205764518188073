/*
 * Holds the settings a renderer reads: optional colours, selection colours, scales, a dimension
 * toggle, a text size, an insert point width and the id of a loose node to highlight. Most setters
 * store the value as given. The three scale setters each treat a zero or negative value
 * differently, so check which rule applies before relying on one.
 */
using System;
using Valdator.Drawing;

namespace Valdator.Ixdevik {
    public class RendererOptions {

        /// <summary>
        /// 10 / 350 is about 0.0286. It is used at start and whenever PrintScale is set to a value
        /// of zero or less.
        /// </summary>
        private static readonly float defaultPrintScale = (10.0f / 350.0f);
        /// <summary>
        /// The nullable colours start as null and stay null until a caller sets one, so readers
        /// have to handle the unset case.
        /// </summary>
        private Color? _colorwallOutline;
        private Color? _colorWallFill;
        private Color? _colorItemsFill;
        private Color? _colorItemsOutline;
        private Color? _colorClear;
        private Color? _colorDwg;
        private float _printScale = defaultPrintScale;
        private float _screenScale = 1f;
        private bool _renderMaten = true;
        private float _scaleNodeToWorld = 35;
        private float _kringLetterTekstGrootte = 1.6f;
        /// <summary>
        /// Unlike the nullable colours, the selection colours always hold a value, starting from
        /// the shared drawing resource defaults.
        /// </summary>
        private Color _colorSelectionFill = IDrawingResources.ColorSelectionFill;
        private Color _colorSelectionBorder = IDrawingResources.ColorSelectionBorder;
        /// <summary>
        /// 5 * 2 gives a starting width of 10.
        /// </summary>
        private float _insertPointPixelWidth = 5.0f * 2.0f;
        /// <summary>
        /// Stays Guid.Empty until a caller sets a node id.
        /// </summary>
        private Guid _looseNodeHighlightId = Guid.Empty;

        public Color? ColorDwg {
            get {
                return _colorDwg;
            }
            set {
                _colorDwg = value;
            }
        }
        
        public Color? ColorWallOutline {
            get {
                return _colorwallOutline;
            }
            set {
                _colorwallOutline = value;
            }
        }

        public Color? ColorWallFill {
            get {
                return _colorWallFill;
            }
            set {
                _colorWallFill = value;
            }
        }

        public Color? ColorClear {
            get {
                return _colorClear;
            }
            set {
                _colorClear = value;
            }
        }

        public Color? ColorItemsOutline {
            get {
                return _colorItemsOutline;
            }
            set {
                _colorItemsOutline = value;
            }
        }

        public Color? ColorItemsFill {
            get {
                return _colorItemsFill;
            }
            set {
                _colorItemsFill = value;
            }
        }

        public Color ColorSelectionFill {
            get {
                return _colorSelectionFill;
            }
            set {
                _colorSelectionFill = value;
            }
        }

        public Color ColorSelectionBorder {
            get {
                return _colorSelectionBorder;
            }
            set {
                _colorSelectionBorder = value;
            }
        }

        public bool RenderMaten {
            get {
                return _renderMaten;
            }
            set {
                _renderMaten = value;
            }
        }

        public float PrintScale {
            get {
                return _printScale;
            }
            set {
                // A zero or negative value resets the scale to the default rather than keeping the
                // old value, so -1 gives about 0.0286.
                if(value <= 0.0f) {
                    _printScale = defaultPrintScale;
                }
                else {
                    _printScale = value;
                }
            }
        }

        public float ScreenScale {
            get {
                return _screenScale;
            }
            set {
                // A zero or negative value resets the scale to 1, not to the previous value.
                if(value <= 0.0f) {
                    _screenScale = 1.0f;
                }
                else {
                    _screenScale = value;
                }
            }
        }

        public float ScaleNodeToWorld {
            get {
                return _scaleNodeToWorld;
            }
            set {
                // Unlike the two scales above, a zero or negative value is ignored and the
                // previous value stays, so setting 0 after 50 leaves 50.
                if(value <= 0.0f) {
                    return;
                }
                _scaleNodeToWorld = value;
            }
        }

        public float KringLetterTekstGrootte {
            get {
                return _kringLetterTekstGrootte;
            }
            set {
                // Stored without any range check, as InsertPointPixelWidth is.
                _kringLetterTekstGrootte = value;
            }
        }

        public float InsertPointPixelWidth {
            get {
                return _insertPointPixelWidth;
            }
            set {
                _insertPointPixelWidth = value;
            }
        }

        public Guid LooseNodeHighlightId {
            get {
                return _looseNodeHighlightId;
            }
            set {
                _looseNodeHighlightId = value;
            }
        }
    }
}
