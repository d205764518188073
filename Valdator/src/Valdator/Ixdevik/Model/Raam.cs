using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
	[Serializable]
	[ProtoBuf.ProtoContract]
	public class Raam : TwoPointGrondplanElement, IConnectableWall
	{
		public Raam()
		{
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool StartAndEndSwitched
		{
			get;
			set;
		}

		/// <summary>
		/// A raam always snaps on its own centerline.
		/// </summary>
		[Browsable(false)]
		public override SnapMode SnapMode
		{
			get
			{
				return SnapMode.Centerline;
			}
		}

		[Browsable(false)]
		public override bool CanCopyPaste
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// The order here is the drawing order: glass, then outline, then inner. The values match
		/// Definitions, which lists them as LAYER_GLASS, LAYER_OUTLINE and LAYER_INNER.
		/// </summary>
		public override IEnumerable<int> RenderLayers
		{
			get
			{
				yield return 25;
				yield return 10;
				yield return 20;
			}
		}

		/// <summary>
		/// Margin around the raam bounding box: 15% of the window width.
		/// </summary>
		[Browsable(false)]
		public override float BoundingBoxRenderMargin
		{
			// Scales with the window: a width of 100 gives a margin of 15.
			get { return Breedte * 0.15f; }
		}

		public static class Definitions
		{
			public const int LAYER_GLASS = 25;
			public const int LAYER_OUTLINE = 10;
			public const int LAYER_INNER = 20;
		}
	}
}
