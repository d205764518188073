/*
 * A ballast node of size 10 by 6 that flips parallel when mirrored and counts any other ballast as
 * the same item.
 */
using ProtoBuf;
using System;

namespace Valdator.Ixdevik.Model
{
	[Serializable]
	[ProtoContract]
	public class Voorschakelapparaat : Node
	{
		public Voorschakelapparaat()
		{
			Width = 10;
			Height = 6;
		}

		public override FlipMode FlipWhenMirrored => FlipMode.FlipParallel;

		public override bool IsSameThing(Node other)
		{
			// Any two ballasts count as the same thing.
			return other is Voorschakelapparaat;
		}
	}
}
