/*
 * Holds a named pair of left and right string values. Setting either value raises PropertyChanged
 * with that property's name every time, even when the value is unchanged. Setting PropertyName
 * raises no notification.
 */
using System.ComponentModel;

namespace Component.DigitalAssistant.Models;

public class DisplayProperty : INotifyPropertyChanged
{
    public string PropertyName { get; set; }


    private string _valueLeft;
    public string ValueLeft
    {
        get => _valueLeft;
        set
        {
            _valueLeft = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ValueLeft)));
        }
    }

    private string _valueRight;
    public string ValueRight
    {
        get => _valueRight;
        set 
        {
            _valueRight = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ValueRight)));
        }

    }

    public event PropertyChangedEventHandler PropertyChanged;

}
