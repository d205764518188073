/*
 * Models the Voorschakelapparaat node, a fixed 10 by 6 symbol without properties of its own that
 * flips parallel when mirrored and matches any other node of the same type.
 */
namespace Valdator.Ixdevik.Model;

[global::System.Serializable]
[global::ProtoBuf.ProtoContract]
public class Voorschakelapparaat
    : Node
{
    public Voorschakelapparaat()
    {
        Width = 10;
        Height = 6;
    }

    public override FlipMode FlipWhenMirrored => FlipMode.FlipParallel;

    public override bool IsSameThing(Node other)
    {
        return other is Voorschakelapparaat;
    }
}
