/*
 * Exposes a read-only ViewModel of type T; T is covariant.
 */
using System.ComponentModel;

namespace Component.DigitalAssistant.MAUI.Views;

public interface IViewWrapper<out T>
{
    public T ViewModel { get; }
}
