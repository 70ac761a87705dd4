/*
 * Bindable model of one day's opening hours: the day label, whether that day is today, and its
 * time slots. Each of these raises PropertyChanged through SetField when its value actually
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Component.Telecare.Core.Abstractions.Models;

namespace Component.Telecare.Chat.Models.HCPDetails
{
    public class OpeningHours : INotifyPropertyChanged
    {
        private string _dayString;
        private bool _isToday;
        private List<Slot> _slots;

        public string DayString
        {
            get => _dayString;
            set => SetField(ref _dayString, value);
        }

        public bool IsToday
        {
            get => _isToday;
            set => SetField(ref _isToday, value);
        }

        public List<Slot> Slots
        {
            get => _slots;
            set => SetField(ref _slots, value);
        }

        /// <summary>
        /// Day is a plain auto-property and raises no PropertyChanged.
        /// </summary>
        public DayOfWeek Day { get; set; }

        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns false and raises nothing when the new value equals the current one under
        /// EqualityComparer&lt;T&gt;.Default. For Slots this is reference equality of the list, so
        /// adding items to the same list instance raises no notification.
        /// </summary>
        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string? propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;

            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}
