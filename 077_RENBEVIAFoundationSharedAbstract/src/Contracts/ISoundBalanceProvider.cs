/*
 * Builds an ISoundBalance from either a percentage or a slider value.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Contracts;

public interface ISoundBalanceProvider
{
    ISoundBalance FromPercentage(int percentage);
    ISoundBalance FromSlider(int sliderValue);
}
