/*
 * Declares two events, NeedInvalidate and NeedRefresh, for listeners of a renderable.
 */
using System;

namespace Valdator.Ixdevik.ViewModels {
	public interface IRenderable {
		event EventHandler<EventArgs> NeedInvalidate;
		event EventHandler<EventArgs> NeedRefresh;
	}
}
