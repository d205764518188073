/*
 * Base for view models behind a render surface, holding at most one object in edit mode at a time.
 * SetEditable moves the old editable back to Normal and the new one into Edit, and starts a 500 ms
 * timer whose ticks toggle the caret blink and request a repaint. Key events go to the current
 * editable and return whether they were handled, plus the regions to redraw. When nothing is being
 * edited, key events are left for subclasses or the caller. The protected helpers raise the events
 * the view listens to for refresh, invalidation and scrolling to a world area or point.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.Rendering.ViewModels;

namespace Valdator.Ixdevik.ViewModels
{
    public class RenderTargetBaseViewModel : BaseViewModel, IRenderTargetRequests
    {
        /// <summary>
        /// Exists only while an editable is set; it drives the Blink toggle.
        /// </summary>
        private Timer _blinkEditTimer;
        private IEditable _editable;

        public RenderTargetBaseViewModel()
        {
        }

        public IEditable Editable
        {
            get { return _editable; }
        }

        public event EventHandler<EventArgs> NeedRefresh;
        public event EventHandler<EventArgs> NeedInvalidate;
        public event EventHandler<BringWorldAreaIntoViewEventArgs> BringWorldAreaIntoView;
        public event EventHandler<BringWorldLocationIntoViewEventArgs> BringWorldLocationIntoView;

        public void SetEditable(IEditable editable, bool newInstance)
        {
            // Setting the same instance again, or null when nothing is edited, is a no-op, so the
            // editable is not initialised twice.
            if (editable == _editable)
                return;

            // Tear down the previous editable first: leave edit mode and detach the timer handler
            // so a stale tick cannot act on it.
            if (_editable != null)
            {
                _editable.Mode = EditMode.Normal;
                _editable = null;
                _blinkEditTimer.Elapsed -= this._blinkEditTimer_Elapsed;
                _blinkEditTimer = null;
            }

            _editable = editable;

            if (_editable != null)
            {
                // Mode becomes Edit before Initialize runs; the timer starts only after that, so
                // the first tick finds a prepared editable.
                _editable.Mode = EditMode.Edit;
                _editable.Initialize(newInstance);

                _blinkEditTimer = new System.Timers.Timer();
                _blinkEditTimer.Interval = 500;
                _blinkEditTimer.AutoReset = true;
                _blinkEditTimer.Elapsed += this._blinkEditTimer_Elapsed;
                _blinkEditTimer.Enabled = true;
            }
        }

        public virtual void CancelOngoingActions()
        {
            if (Editable != null)
                SetEditable(null, false);
        }

        /// <summary>
        /// The tuple gives (handled, dirty regions): Rectangle2D.Infinite asks for a full redraw
        /// after the editable takes the key, and Rectangle2D.Zero means nothing to redraw.
        /// </summary>
        public virtual (bool, List<Rectangle2D>) OnKeyDown(IKeyCodeProvider keyCodeProvider, IModifierKeyProvider modifierKeyProvider)
        {
            if (Editable != null)
            {
                Editable.OnKeyDown(keyCodeProvider, modifierKeyProvider);
                return (true, new List<Rectangle2D> { Rectangle2D.Infinite });
            }

            return (false, new List<Rectangle2D> { Rectangle2D.Zero });
        }

        public virtual bool OnKeyUp(IKeyCodeProvider keyCodeProvider, IModifierKeyProvider modifierKeyProvider)
        {
            if (Editable != null)
            {
                Editable.OnKeyUp(keyCodeProvider, modifierKeyProvider);
                return true;
            }
            return false;
        }

        public virtual (bool, List<Rectangle2D>) OnKeyPress(char c)
        {
            if (Editable != null)
            {
                Editable.OnKeyPress(c);
                return (true, new List<Rectangle2D> { Rectangle2D.Infinite });
            }

            return (false, new List<Rectangle2D> { Rectangle2D.Zero });
        }

        /// <summary>
        /// Every 500 ms this flips Blink (on, off, on...) and asks the view to repaint, but only
        /// while the editable is still in Edit mode.
        /// </summary>
        private void _blinkEditTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (Editable != null)
                Editable.Blink = !Editable.Blink;

            if (Editable != null && Editable.Mode == EditMode.Edit)
                Invalidate();
        }

        protected void Refresh()
        {
            NeedRefresh?.Invoke(this, EventArgs.Empty);
        }

        protected void Invalidate()
        {
            NeedInvalidate?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises BringWorldAreaIntoView; zoom says whether the view may change scale to fit the
        /// area.
        /// </summary>
        protected void OnBringWorldAreaIntoView(Rectangle2D worldArea, bool zoom = false)
        {
            BringWorldAreaIntoView?.Invoke(this, new BringWorldAreaIntoViewEventArgs { WorldArea = worldArea, Zoom = zoom });
        }

        /// <summary>
        /// A null zoom asks the view to scroll to the location without setting a scale.
        /// </summary>
        protected void OnBringWorldLocationIntoView(Vector2D worldLocation, float? zoom = null)
        {
            BringWorldLocationIntoView?.Invoke(this, new BringWorldLocationIntoViewEventArgs { WorldLocation = worldLocation, Zoom = zoom });
        }
    }
}
