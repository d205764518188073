/*
 * Base class for model objects whose property setters go through the undo engine and raise
 * PropertyChanged only when the engine's TrySetValue reports success. Subclasses call one of the
 * two recording helpers from a setter and pass a lambda that reassigns the same property.
 */
using System.Runtime.CompilerServices;
using Valdator.UndoRedo;

namespace Valdator.Ixdevik.Model;

[global::System.Serializable]
[global::ProtoBuf.ProtoContract]
public class RecordablePropertiesBase : System.ComponentModel.INotifyPropertyChanged
{
	public RecordablePropertiesBase()
	{
	}

	[global::System.ComponentModel.Browsable(false)]
	protected IUndoEngine2 UndoEngine => UndoEngineProvider.GetUndoEngine();

	/// <summary>
	/// Same as SetPropertyAndRecord but passes transactionId to the engine. The property name comes
	/// from CallerMemberName, so when called from a setter it is that property's name.
	/// </summary>
	protected bool SetPropertyAndRecordInTransaction<T, P>(T target, ref P memberField, P newValue, ValueChangedHandler<T, P> propertySetter, string transactionId, [CallerMemberName] string? propertyName = null)
	{
		if (this.UndoEngine.TrySetValue(target, ref memberField, newValue, propertySetter, transactionId))
		{
			this.OnPropertyChanged(propertyName);

			return true;
		}

		return false;
	}

	protected bool SetPropertyAndRecord<T, P>(T target, ref P memberField, P newValue, ValueChangedHandler<T, P> propertySetter, [CallerMemberName] string? propertyName = null)
	{
		if (this.UndoEngine.TrySetValue(target, ref memberField, newValue, propertySetter))
		{
			this.OnPropertyChanged(propertyName);

			return true;
		}

		return false;
	}

	protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
	{
		this.PropertyChanged
			?.Invoke(this, new(propertyName));
	}

	/// <summary>
	/// The field target keeps subscriber delegates out of binary serialization of the object.
	/// </summary>
	[field: global::System.NonSerialized]
	public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
}
