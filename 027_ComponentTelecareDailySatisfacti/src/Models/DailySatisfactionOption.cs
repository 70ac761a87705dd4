/*
 * Holds one questionnaire answer option with two observable values. IsSelected and
 * ItemBackgroundColor each raise PropertyChanged on every set, even when the value does not
 * change. The two are independent: setting IsSelected leaves the background colour alone, so
 * whoever selects an option must also set its colour.
 */
using System.ComponentModel;
using System.Drawing;

namespace Component.Telecare.DailySatisfaction.Models
{
    /// <summary>
    /// An answer option; while shown in the questionnaire it tells whether it is the selected one.
    /// </summary>
    public class DailySatisfactionOption : INotifyPropertyChanged
    {
        private bool _isSelected;
        private Color _itemBackgroundColor;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OptionId, OptionTitle and NextQuestionId raise no change event, so a later change to
        /// them is not pushed to bindings.
        /// </summary>
        public int OptionId { get; set; }

        public string OptionTitle { get; set; }

        public int? NextQuestionId { get; set; }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
            }
        }

        public Color ItemBackgroundColor
        {
            get => _itemBackgroundColor;
            set
            {
                _itemBackgroundColor = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ItemBackgroundColor)));
            }
        }
    }
}
