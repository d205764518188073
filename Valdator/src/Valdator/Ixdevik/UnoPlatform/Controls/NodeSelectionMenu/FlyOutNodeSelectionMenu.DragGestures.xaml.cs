/*
 * Turns a press and move inside the menu's container into a drag of a favorite node or node set,
 * following one pointer at a time through the shared gesture fields. A move stays a possible tap
 * until the pointer is 4 units from where it started. PromoteToDrag then starts the drag in
 * Behaviour and captures the pointer. Each later move resolves a drop target, trying flyout rows
 * before the main set list, and redraws the caption. Release commits that target or cancels the
 * drag, capture loss cancels it, and EndGesture resets every gesture field.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu;

public sealed partial class FlyOutNodeSelectionMenu : UserControl
{
	void Root_PointerMoved(object sender, PointerRoutedEventArgs e)
	{
		// Only the pointer that began the gesture is followed; moves from other pointers, or with
		// no gesture under way, are ignored.
		if (m_gesturePointerId is not { } pointerId || e.Pointer.PointerId != pointerId) { return; }

		var position = e.GetCurrentPoint(Container!).Position;

		if (!m_isDragPromoted)
		{
			// Below the threshold the gesture is still a possible tap.
			var dx = position.X - m_gestureOrigin.X;
			var dy = position.Y - m_gestureOrigin.Y;
			// Comparing the squared distance with 16 avoids a square root, so the threshold is 4
			// units: dx 3 and dy 2 give 13 and stay a tap, while dx 3 and dy 3 give 18 and
			// promote.
			if (dx * dx + dy * dy < 16d) { return; }

			// On failure PromoteToDrag has already ended the gesture, so nothing more runs for
			// this move.
			if (!PromoteToDrag(e)) { return; }
		}

		// Keep the flyout pinned while the user aims.
		Behaviour.KeepFlyOutOpen();
		// The target is resolved before the caption is updated because the caption text and the
		// blocked icon are chosen from m_targetKind.
		ResolveTarget(e);
		UpdateDragCaption(position);
	}

	/// <summary>
	/// Returns true only when Behaviour accepted the drag and the container captured the pointer.
	/// Each failure ends the gesture, and a failed capture also cancels the drag already begun in
	/// Behaviour.
	/// </summary>
	bool PromoteToDrag(PointerRoutedEventArgs e)
	{
		// Dragging only makes sense while the Favorites tab is active.
		if (!Behaviour.IsFavoritesTabActive || m_gestureSourceSetId is null)
		{
			EndGesture();
			return false;
		}

		// With no source node the whole set is dragged; otherwise the single node within that set
		// is dragged.
		if (m_gestureSourceNodeId is null)
		{
			Behaviour.BeginNodeSetDrag(m_gestureSourceSetId);
		}
		else
		{
			Behaviour.BeginNodeDrag(m_gestureSourceNodeId, m_gestureSourceSetId);
		}

		if (!Behaviour.IsDragActive)
		{
			// The behaviour refused to start the drag.
			EndGesture();
			return false;
		}

		// Capture keeps move and release events coming to the container after the pointer leaves
		// it.
		if (!Container!.CapturePointer(e.Pointer))
		{
			Behaviour.CancelDrag();
			EndGesture();
			return false;
		}

		m_isDragPromoted = true;
		// Marks the next tap to be suppressed once the gesture has become a drag.
		m_suppressNextTap = true;
		ShowDragPreview();
		return true;
	}

	void ResolveTarget(PointerRoutedEventArgs e)
	{
		// A target refused by Behaviour still counts as resolved here, so it stops the search and
		// the drop indicators are not cleared.
		if (TryResolveFlyoutTarget(e) || TryResolveMainTarget(e))
		{
			return;
		}

		// Nothing under the pointer.
		ClearResolvedTarget();
		Behaviour.ClearDropIndicators();
	}

	bool TryResolveFlyoutTarget(PointerRoutedEventArgs e)
	{
		if (Behaviour.FlyOutVisibility is not Visibility.Visible)
		{
			return false;
		}

		var nodes = Behaviour.FlyOutNodes;
		if (nodes is null || nodes.Count == 0)
		{
			return false;
		}

		// The first realized row under the pointer is offered to Behaviour, which can accept or
		// refuse it.
		foreach (var element in RealizedRows(FlyoutNodesList, nodes.Count))
		{
			if (element.DataContext is not UnoNodeMenuNode node ||
				!TryHitRow(e, element, out var isAboveHalf))
			{
				continue;
			}

			if (!Behaviour.OnDragOverFlyoutNode(node.Id, isAboveHalf))
			{
				MarkTargetRefused();
				return true;
			}

			m_targetKind = DropTargetKind.FlyoutRow;
			m_targetNodeId = node.Id;
			m_targetSetId = node.ParentSetId;
			m_targetIsAboveHalf = isAboveHalf;
			return true;
		}

		// The tail area below the rows means dropping after the last node, so isAboveHalf is
		// forced to false.
		if (TryHitRow(e, FlyoutNodeTail, out _))
		{
			var last = nodes[nodes.Count - 1];
			if (!Behaviour.OnDragOverFlyoutNode(last.Id, isAboveHalf: false))
			{
				MarkTargetRefused();
				return true;
			}

			m_targetKind = DropTargetKind.FlyoutTail;
			m_targetNodeId = last.Id;
			m_targetSetId = last.ParentSetId;
			m_targetIsAboveHalf = false;
			return true;
		}

		return false;
	}

	bool TryResolveMainTarget(PointerRoutedEventArgs e)
	{
		var sets = Behaviour.CategorySets;
		if (sets is null || sets.Count == 0)
		{
			return false;
		}

		foreach (var element in RealizedRows(CategorySetList, sets.Count))
		{
			if (element.DataContext is not UnoNodeMenuNodeSet set ||
				!TryHitRow(e, element, out var isAboveHalf))
			{
				continue;
			}

			// Show the hovered set's nodes so they can be targeted.
			Behaviour.FillFlyOutNodesFor(FlyOutNodeselectionMenuBehaviour.EventSource.FlyOutShowButton, set.SetId);

			if (!Behaviour.OnDragMoved(set.SetId, isAboveHalf))
			{
				MarkTargetRefused();
				return true;
			}

			m_targetKind = DropTargetKind.MainRow;
			m_targetSetId = set.SetId;
			m_targetNodeId = null;
			m_targetIsAboveHalf = isAboveHalf;
			return true;
		}

		if (TryHitRow(e, CategorySetTail, out _))
		{
			// The list's tail drops into the last visible set.
			var lastSetId = sets[sets.Count - 1].SetId;
			if (!Behaviour.OnDragMoved(lastSetId, isAboveHalf: false))
			{
				MarkTargetRefused();
				return true;
			}

			m_targetKind = DropTargetKind.MainTail;
			m_targetSetId = lastSetId;
			m_targetNodeId = null;
			m_targetIsAboveHalf = false;
			return true;
		}

		return false;
	}

	/// <summary>
	/// Realized rows of a repeater, or its visual children when no item index yields an element.
	/// </summary>
	static IEnumerable<FrameworkElement> RealizedRows(ItemsRepeater? repeater, int itemCount)
	{
		// A lazy iterator: the repeater is only probed as the caller enumerates, and hit testing
		// stops at the first match.
		if (repeater is null)
		{
			yield break;
		}

		// Probe every item index; realized elements need not be contiguous.
		var yieldedAny = false;
		for (var i = 0; i < itemCount; i++)
		{
			if (repeater.TryGetElement(i) is FrameworkElement element)
			{
				yieldedAny = true;
				yield return element;
			}
		}

		if (yieldedAny)
		{
			yield break;
		}

		// The visual children may not be bound to items, which is why callers check each element's
		// DataContext type.
		var count = VisualTreeHelper.GetChildrenCount(repeater);
		for (var i = 0; i < count; i++)
		{
			if (VisualTreeHelper.GetChild(repeater, i) is FrameworkElement element)
			{
				yield return element;
			}
		}
	}

	/// <summary>
	/// Whether the pointer lies inside an element, and in its upper half when it does.
	/// </summary>
	static bool TryHitRow(PointerRoutedEventArgs e, FrameworkElement? element,
		out bool isAboveHalf)
	{
		// When the method returns false, isAboveHalf stays true, but callers then ignore it.
		isAboveHalf = true;

		if (element is null || element.ActualHeight <= 0 || element.ActualWidth <= 0)
		{
			return false;
		}

		var position = e.GetCurrentPoint(element).Position;
		// Edges count as inside. For a row 40 high, Y 19.9 is the upper half and Y 20 the lower.
		if (position.X < 0 || position.Y < 0 ||
			position.X > element.ActualWidth || position.Y > element.ActualHeight)
		{
			return false;
		}

		isAboveHalf = position.Y < element.ActualHeight / 2d;
		return true;
	}

	void Root_PointerReleased(object sender, PointerRoutedEventArgs e)
	{
		// Same pointer check as for moves: releases from other pointers are ignored.
		if (m_gesturePointerId is not { } pointerId || e.Pointer.PointerId != pointerId) { return; }

		if (!m_isDragPromoted)
		{
			EndGesture();   // Simple tap: the row button receives the click normally.
			return;
		}

		CommitResolvedTarget();
		EndGesture();
	}

	/// <summary>
	/// Losing capture while a gesture is running cancels it the same way an unresolved drop does.
	/// </summary>
	void Root_PointerCaptureLost(object sender, PointerRoutedEventArgs e)
	{
		if (m_gesturePointerId is not { } pointerId || e.Pointer.PointerId != pointerId) { return; }
		CancelDragGesture();
	}

	void Root_PointerExited(object sender, PointerRoutedEventArgs e)
	{
		// Only a gesture that was not yet promoted to a drag ends here.
		if (m_gesturePointerId is null || m_isDragPromoted) { return; }
		// After promotion the captured pointer keeps reporting moves, so leaving the container
		// does not end a drag.
		EndGesture();
	}

	void CommitResolvedTarget()
	{
		// None and Blocked both fall through to the default, so releasing over nothing or over a
		// refused target cancels the drag.
		switch (m_targetKind)
		{
			case DropTargetKind.MainRow or DropTargetKind.MainTail:
				// The target set id is non-null here because every path that sets these kinds also
				// sets the set id.
				Behaviour.OnDrop(m_targetSetId!, m_targetIsAboveHalf);
				break;
			case DropTargetKind.FlyoutRow or DropTargetKind.FlyoutTail:
				Behaviour.OnDropOnFlyoutNode(m_targetNodeId!, m_targetSetId!, m_targetIsAboveHalf);
				break;

			default:
				// Nothing resolved: cancel the drag.
				Behaviour.CancelDrag();
				break;
		}
	}

	void CancelDragGesture()
	{
		if (m_gesturePointerId is null) { return; }   // gesture already concluded

		if (m_isDragPromoted)
		{
			Behaviour.CancelDrag();
		}

		EndGesture();
	}

	void EndGesture()
	{
		// Read before the reset, because whether captures are released depends on the old value.
		var wasDragPromoted = m_isDragPromoted;

		// The pointer id is cleared before captures are released, so a capture-lost event raised
		// by that release finds no gesture and returns at once.
		m_gesturePointerId = null;
		m_gestureSourceSetId = null;
		m_gestureSourceNodeId = null;
		m_gesturePreviewImage = null;
		m_gesturePreviewHeight = 0;
		m_isDragPromoted = false;
		ClearResolvedTarget();
		HideDragCaption();

		if (wasDragPromoted)
		{
			Container!.ReleasePointerCaptures();
		}
	}

	void MarkTargetRefused()
	{
		ClearResolvedTarget();
		// The target becomes Blocked only when Behaviour reports the drop as refused; otherwise it
		// stays None and no blocked icon is shown.
		if (Behaviour.IsDropRefused)
		{
			m_targetKind = DropTargetKind.Blocked;
		}
	}

	void ClearResolvedTarget()
	{
		m_targetKind = DropTargetKind.None;
		m_targetSetId = null;
		m_targetNodeId = null;
		m_targetIsAboveHalf = false;
	}

	void ShowDragPreview()
	{
		// The preview needs an image recorded for the gesture; a height of zero or less leaves the
		// element's current height as it is.
		if (DragPreviewImage is null || m_gesturePreviewImage is null) { return; }

		DragPreviewImage.Source = m_gesturePreviewImage;
		if (m_gesturePreviewHeight > 0)
		{
			DragPreviewImage.Height = m_gesturePreviewHeight;
		}
		DragPreviewImage.Visibility = Visibility.Visible;
	}

	void UpdateDragCaption(Point pointerInContainer)
	{
		if (!m_isDragPromoted)
		{
			HideDragCaption();
			return;
		}

		// None and Blocked map to an empty caption, which collapses the text, while Blocked alone
		// shows the icon.
		var caption = m_targetKind switch
		{
			DropTargetKind.MainRow or DropTargetKind.MainTail => MoveDragCaption,
			DropTargetKind.FlyoutRow or DropTargetKind.FlyoutTail => MergeDragCaption,
			_ => string.Empty,
		};

		DragCaptionText!.Text = caption;
		DragCaptionText.Visibility = string.IsNullOrEmpty(caption) ? Visibility.Collapsed : Visibility.Visible;
		if (DragBlockedIcon is not null)
		{
			DragBlockedIcon.Visibility = m_targetKind == DropTargetKind.Blocked
				? Visibility.Visible : Visibility.Collapsed;
		}

		// The caption sits 12 units right of and below the pointer; a pointer at (100, 50) gives a
		// left margin of 112 and a top margin of 62.
		DragCaption!.Margin = new Thickness(pointerInContainer.X + 12, pointerInContainer.Y + 12, 0, 0);
		DragCaption.Visibility = Visibility.Visible;
	}

	void HideDragCaption()
	{
		if (DragCaption is not null) { DragCaption.Visibility = Visibility.Collapsed; }
		if (DragPreviewImage is not null)
		{
			DragPreviewImage.Visibility = Visibility.Collapsed;
			// Clearing the source drops the preview image as well as hiding it.
			DragPreviewImage.Source = null;
		}
		if (DragBlockedIcon is not null) { DragBlockedIcon.Visibility = Visibility.Collapsed; }
	}
}
