/*
 * Picks the label-column width for a two-column property grid, from measured label widths or a
 * requested width. Both public methods end in ClampToBounds, which keeps the label at least 80
 * wide and leaves the value column at least 90. When the available width is unusable, there is no
 * upper bound.
 */
using System;
using System.Collections.Generic;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid;

internal static class PropertyGridLayout
{
	public const double MinLabelWidth = 80;
	public const double MinValueWidth = 90;
	public const double LabelTextPadding = 16;
	public const double FallbackLabelWidth = 160;

	public static double CalculateLabelWidth(IReadOnlyList<double> measuredLabelWidths, double availableWidth, double splitterWidth, double valueLeftInset)
	{
		var labelWidth = 0.0;
		var hasMeasuredLabel = false;

		foreach (var measuredLabelWidth in measuredLabelWidths)
		{
			// NaN and negative entries are skipped; an empty or all-skipped list falls back to 160
			// instead of max plus padding.
			if (double.IsNaN(measuredLabelWidth) || measuredLabelWidth < 0)
			{
				continue;
			}

			labelWidth = System.Math.Max(labelWidth, measuredLabelWidth);
			hasMeasuredLabel = true;
		}

		var desiredLabelWidth = hasMeasuredLabel ? labelWidth + LabelTextPadding : FallbackLabelWidth;
		return ClampToBounds(desiredLabelWidth, availableWidth, splitterWidth, valueLeftInset);
	}

	public static double ClampLabelWidth(double requestedLabelWidth, double availableWidth, double splitterWidth, double valueLeftInset)
	{
		if (double.IsNaN(requestedLabelWidth))
		{
			return MinLabelWidth;
		}

		return ClampToBounds(requestedLabelWidth, availableWidth, splitterWidth, valueLeftInset);
	}

	private static bool IsUsableWidth(double availableWidth) => !double.IsNaN(availableWidth) && !double.IsInfinity(availableWidth) && availableWidth > 0;

	private static double ClampToBounds(double desired, double availableWidth, double splitterWidth, double valueLeftInset)
	{
		if (!IsUsableWidth(availableWidth))
		{
			return System.Math.Max(desired, MinLabelWidth);
		}

		// Example: available 400, splitter 4, inset 6 gives upper 300, so a desired 350 becomes
		// 300.
		var upper = availableWidth - splitterWidth - valueLeftInset - MinValueWidth;
		// If space is too tight, the label minimum wins over the value minimum.
		if (upper < MinLabelWidth)
		{
			return MinLabelWidth;
		}

		return System.Math.Min(System.Math.Max(desired, MinLabelWidth), upper);
	}
}
