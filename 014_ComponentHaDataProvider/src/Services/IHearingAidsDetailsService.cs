/*
 * Contract for getting validated hearing-aid serial numbers and for checking a given pair.
 */
namespace Component.HaDataProvider.Services;

using Component.HaDataProvider.Models;

using System.Threading.Tasks;

public interface IHearingAidsDetailsService
{
    Task<HearingAidsDetails> GetHearingAidsSerialNumbersAsync();

    Task<bool> VerifyHearingAidsSerialNumbers(string leftSerialNumber, string rightSerialNumber);
}
