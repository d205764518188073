/*
 * Wraps a node with a description, number and length for data binding. Each setter raises
 * PropertyChanged only when the value actually changes, and it also raises the event for the text
 * property derived from that value.
 */
using Valdator.Ixdevik.Model;
using System;
using System.ComponentModel;

#nullable enable

public class NodeViewModel : INotifyPropertyChanged
{
    private decimal _length = 0;
    private int number = 0;
    private string description;
    private Node node;

    public NodeViewModel(string description, Node node)
    {
        this.description = description;
        this.node = node;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public string Description
    {
        get => description;
        set
        {
            if (description != value)
            {
                description = value;
                RaisePropertyChanged(nameof(Description));
            }
        }
    }

    public int Number
    {
        get => number;
        set
        {
            if (number != value)
            {
                number = value;
                RaisePropertyChanged(nameof(Number));
                // NumberText is computed from number, so bindings to it must be told to refresh as
                // well.
                RaisePropertyChanged(nameof(NumberText));
            }
        }
    }

    public decimal Length
    {
        get => _length;
        set
        {
            if (_length != value)
            {
                _length = value;
                RaisePropertyChanged(nameof(Length));
                // LengthText is computed from the length, so it is refreshed along with Length.
                RaisePropertyChanged(nameof(LengthText));
            }
        }
    }

    public string NumberText
    {
        get
        {
            // Zero or negative numbers display as empty text.
            if (number > 0)
            {
                return number.ToString();
            }

            return string.Empty;
        }
    }

    public int LengthRounded
    {
        get
        {
            try
            {
                // Rounds up, so 12.1 becomes 13. A value outside the int range makes the cast
                // throw, which yields -1.
                return (int)Math.Ceiling(Length);
            }
            catch
            {
                return -1;
            }
        }
    }

    public string LengthText
    {
        get
        {
            if (_length > 0)
            {
                // For example, a length of 12.1 gives "13 [m]". A length of zero or less gives
                // empty text.
                return $"{LengthRounded} [m]";
            }

            return string.Empty;
        }
    }

    public Node Node
    {
        get => node;
    }

    protected void RaisePropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
