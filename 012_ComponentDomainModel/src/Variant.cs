/*
 * Regional or build variant, taken from the optional fourth URI number.
 */
namespace Component.Domain.Model
{
    public enum Variant
    {
        /// <summary>
        /// If the fourth number is missing, Variant stays NotSet. ToString prints it only when
        /// positive, so an input ending "/0" is printed without it.
        /// </summary>
        NotSet = 0,
        International = 1,
        Germany = 2,
        France = 3,
        USA = 4,
        Japan = 5,
        Hungary = 6,
        Australia = 7,
        Polska = 8,
        China = 9,
        India = 10,
        Brazil = 11,
        NonWireless = 100,
        NHS = 150,
        OTON = 160,
        Miki = 170,
        ME = 200,
        Test = 999
    }
}
