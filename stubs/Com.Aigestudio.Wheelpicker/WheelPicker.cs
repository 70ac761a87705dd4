// Stand-in for Com.Aigestudio.Wheelpicker.WheelPicker, the Android wheel picker: it holds its values and the selected
// position (kept within the values), raises ItemSelected when the position is selected, and keeps its look settings.
using System.Collections;
using Android.Content;

namespace Com.Aigestudio.Wheelpicker
{
    public class WheelPicker : Android.Views.View
    {
        private int _selectedItemPosition;

        public WheelPicker(Context context)
        {
        }

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public IList Data { get; set; }

        public int SelectedItemPosition
        {
            get => _selectedItemPosition;
            set => _selectedItemPosition = Data == null || Data.Count == 0 ? 0 : Math.Clamp(value, 0, Data.Count - 1);
        }

        public bool Curved { get; set; }

        public int ItemTextColor { get; set; }

        public int SelectedItemTextColor { get; set; }

        public int ItemTextSize { get; set; }

        public int CurtainColor { get; set; }

        public bool Atmospheric { get; private set; }

        public bool Curtain { get; private set; }

        public void SetAtmospheric(bool atmospheric) => Atmospheric = atmospheric;

        public void SetCurtain(bool curtain) => Curtain = curtain;

        /// <summary>
        /// Selects the position as a swipe of the wheel does, and tells the listeners.
        /// </summary>
        public void SelectItem(int position)
        {
            SelectedItemPosition = position;
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, Data?[SelectedItemPosition], SelectedItemPosition));
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(WheelPicker p0, object p1, int p2)
            {
                P0 = p0;
                P1 = p1;
                P2 = p2;
            }

            public WheelPicker P0 { get; }

            public object P1 { get; }

            public int P2 { get; }
        }
    }
}
