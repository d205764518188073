/*
 * Makes a deep copy of a value with a protobuf-net serialize and deserialize round trip, and
 * pauses the shared interop recording while the copy is made.
 */
using Valdator.Ixdevik;
using Valdator.Util;

using ProtoBuf;

public sealed class DeepCloner : IObjectCloner
{
    #region Methods

    //------------------------------------------------------------
    public T Clone<T>(T source)
    {
        #region Method ctBlock

        InteropScope.Instance.SuspendRecording();
        T clone = (T)(Serializer.DeepClone<T>((T)(source), (object)(null)));
        InteropScope.Instance.ResumeRecording();
        return (T)(clone);;

        #endregion
    }

    #endregion
}
