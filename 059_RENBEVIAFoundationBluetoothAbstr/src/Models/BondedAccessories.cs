/*
 * Immutable record of bonded accessories: a count of TV boxes and whether a phone clip is
 * available.
 */
namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class BondedAccessories
    {
        public int NumberOfTvBoxes { get; }

        public bool PhoneClipAvailable { get; }

        public BondedAccessories(int numberOfTvBoxes, bool phoneClipAvailable)
        {
            NumberOfTvBoxes = numberOfTvBoxes;
            PhoneClipAvailable = phoneClipAvailable;
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // A missing phone clip with 2 boxes gives "Phone Clip not available; # TV Boxes = 2".
            return
                $"Phone Clip {(PhoneClipAvailable ? "" : "not")} available; # TV Boxes = {NumberOfTvBoxes}";
        }
    }
}
