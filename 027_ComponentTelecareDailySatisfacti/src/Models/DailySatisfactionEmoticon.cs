/*
 * Gives each of the five rating emoticons its tint. The emoticon whose rating equals the stored
 * rating gets the mapping's selected colour, and every other one gets the unselected colour.
 * UpdateSatisfactionRating stores the new rating and raises a single change event with an empty
 * property name. Bindings read that as "all properties changed", so all five tints are fetched
 * again at once.
 */
using System.ComponentModel;
using System.Drawing;
using Component.Telecare.DailySatisfaction.Resources;

namespace Component.Telecare.DailySatisfaction.Models
{
    /// <summary>
    /// The tint of each emoticon of the rating row: the one for the current rating is highlighted.
    /// </summary>
    public class DailySatisfactionEmoticon : INotifyPropertyChanged
    {
        private readonly IColorMapping _colorMapping;
        /// <summary>
        /// Starts as Rating.None, and TintOf compares each emoticon's rating against it.
        /// </summary>
        private Rating _rating = Rating.None;

        public DailySatisfactionEmoticon(IColorMapping colorMapping)
        {
            _colorMapping = colorMapping;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public Color UnsatisfiedRatingImageTintColor => TintOf(Rating.One);

        public Color UnhappyRatingImageTintColor => TintOf(Rating.Two);

        public Color NeutralRatingImageTintColor => TintOf(Rating.Three);

        public Color HappyRatingImageTintColor => TintOf(Rating.Four);

        public Color SatisfiedRatingImageTintColor => TintOf(Rating.Five);

        /// <summary>
        /// The rating an emoticon stands for.
        /// </summary>
        public Rating GetRating(EmoticonState emoticonState) => (Rating)((int)emoticonState + 1);

        public void UpdateSatisfactionRating(Rating rating)
        {
            _rating = rating;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }

        private Color TintOf(Rating rating) => rating == _rating ? _colorMapping.EmoticonSelectedColor : _colorMapping.EmoticonUnselectedColor;
    }
}
