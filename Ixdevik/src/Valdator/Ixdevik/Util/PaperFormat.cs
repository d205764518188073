using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Util
{
	/// <summary>
	/// Printable areas in millimetres for landscape sheets, so each width is larger than its
	/// height.
	/// </summary>
	public class PaperFormat
	{
		public const float SuggestedAreaA4WidthPaperSpaceMM = 282.386f; // Voor een A4 liggend
		public const float SuggestedAreaA4HeightPaperSpaceMM = 168.51799f; // Voor een A4 liggend

		public const float SuggestedAreaA3WidthPaperSpaceMM = 405.576f; // Voor een A3 liggend
		public const float SuggestedAreaA3HeightPaperSpaceMM = 255.385990f; // Voor een A3 liggend

		public const float SuggestedAreaA2WidthPaperSpaceMM = 579.566f; // Voor een A2 liggend
		public const float SuggestedAreaA2HeightPaperSpaceMM = 378.576f; // Voor een A2 liggend

		public const float SuggestedAreaA1WidthPaperSpaceMM = 826.454f; // Voor een A1 liggend
		public const float SuggestedAreaA1HeightPaperSpaceMM = 552.56604f; // Voor een A1 liggend

		public const float SuggestedAreaA0WidthPaperSpaceMM = 1174.434f; // Voor een A0 liggend
		public const float SuggestedAreaA0HeightPaperSpaceMM = 799.45404f; // Voor een A0 liggend

		/// <summary>
		/// Returns the printable area for the given size. Any value without its own case falls back
		/// to A4, which is 282.386 by 168.51799.
		/// </summary>
		public static (float width, float height) GetSuggestedPageArea(Papierformaat papierformaat)
		{
			float width = 0, height = 0;
			switch (papierformaat)
			{
			case Papierformaat.A3:
				width = SuggestedAreaA3WidthPaperSpaceMM;
				height = SuggestedAreaA3HeightPaperSpaceMM;
				break;

			case Papierformaat.A2:
				width = SuggestedAreaA2WidthPaperSpaceMM;
				height = SuggestedAreaA2HeightPaperSpaceMM;
				break;

			case Papierformaat.A1:
				width = SuggestedAreaA1WidthPaperSpaceMM;
				height = SuggestedAreaA1HeightPaperSpaceMM;
				break;

			case Papierformaat.A0:
				width = SuggestedAreaA0WidthPaperSpaceMM;
				height = SuggestedAreaA0HeightPaperSpaceMM;
				break;

			case Papierformaat.A4:
			default:
				width = SuggestedAreaA4WidthPaperSpaceMM;
				height = SuggestedAreaA4HeightPaperSpaceMM;
				break;
			}

			return (width, height);
		}
	}
}
