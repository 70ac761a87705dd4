using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// Supplies the data-collection details sent with each request to the ML backend.
/// </summary>
public interface IDataCollectionDecorator
{
    Task<DataCollectionProperties> GetDataCollectionProperties();
}
