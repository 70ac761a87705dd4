/*
 * Reads digital assistant context information from the left and then the right hearing aid and
 * shows each supported property as a row holding a left and a right value. The constructor builds
 * all rows once by reflecting over the DTO type. Simple values get one row named after the
 * property. Gain lists, frequency-band dictionaries, four-band level meters and audiogram
 * air-condition values get one row per entry, named as property, separator, then index or key. The
 * read pass walks the same properties with the same naming rule and finds each row by name, so
 * both passes must stay in step. A separate command opens the fit-packet page.
 */
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.DigitalAssistant.Configuration;
using Component.HearingAidConnection.Abstractions;
using Component.DigitalAssistant.Models;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.DigitalAssistant.ViewModel;

public partial class DigitalAssistantGetContextInformationViewModel : BaseViewModel
{
	private readonly IBleHearingSystemProvider _hearingSystemProvider;
	private readonly INavigationService _navigationService;
	[ObservableProperty] private ObservableCollection<DisplayProperty> _properties;
	[ObservableProperty] private string _contextInformationText;
	[ObservableProperty] private bool _isFitpacketSupported;
	public ICommand GetDigitalAssistantContextInformationCommand { get; set; }
	/// <summary>
	/// Joins a property name to an element index or key; element 2 of a list property named P gets
	/// the row name P__2 in both passes.
	/// </summary>
	private static readonly string _propertyNameSeparator = "__";
	
	/// <summary>
	/// Reused across runs; Restart clears the earlier elapsed time before each read.
	/// </summary>
	private readonly Stopwatch _stopwatch = new Stopwatch();
	
	public DigitalAssistantGetContextInformationViewModel(IBleHearingSystemProvider hearingSystemProvider,
		INavigationService navigationService)
	{
		_hearingSystemProvider = hearingSystemProvider;

		Properties = new ObservableCollection<DisplayProperty>();
		// Rows must exist before any read, because the read pass only sets values on rows found by
		// name and never adds rows.
		FillPropertyNames();
		
		// The command parameter is ignored; each execution runs a full left-then-right read.
		GetDigitalAssistantContextInformationCommand =  new AsyncCommand(x => GetDigitalAssistantContextInformation());
		_navigationService = navigationService;
	}

	[RelayCommand]
	public void OnShowFitPacketData()
	{
		_navigationService.NavigateAsync(DigitalAssistantNavigationPaths.DA_FIT_BIT_DATA_PAGE);
	}
	
	public async Task GetDigitalAssistantContextInformation()
	{
		try
		{
			// The sides are awaited one after another, so the elapsed time covers both reads,
			// including a side that returns early.
			_stopwatch.Restart();
			await GetContextInformationAsync(Side.Left);
			await GetContextInformationAsync(Side.Right);
			_stopwatch.Stop();
			
			ContextInformationText = $"Read context information in {_stopwatch.ElapsedMilliseconds} ms";
		}
		catch (Exception e)
		{
			Log.Exception(e);
		}
	}

	private async Task GetContextInformationAsync(Side side)
	{
		// A side the hearing system does not have is skipped silently, while a present side that
		// is not connected is logged as an error before skipping.
		if (_hearingSystemProvider.BleHearingSystem == null || !_hearingSystemProvider.BleHearingSystem.HasSide(side))
			return;
        if (_hearingSystemProvider.BleHearingSystem?.DeviceState().GetConnectionStatus(side) != ConnectionStatus.Connected)
        {
            Log.Error("Cannot get Digital Assistant Context Information as hearing aid is not connected",
                _hearingSystemProvider?.BleHearingSystem.ToString(side));
			return;
        }

        // One result object per side; every branch below reads its values from it by reflection.
        var contextInformationResult = await _hearingSystemProvider.BleHearingSystem.DigitalAssistant().GetContextInformationAsync(side);

        // Properties whose type matches none of the branches below get no row in FillPropertyNames
        // and are skipped here too.
        foreach (var contextProperty in typeof(DigitalAssistantContextInformationDto).GetRuntimeProperties())
        {
            var properyType = contextProperty.PropertyType;
            // These types are shown through their ToString text in a single row whose name is just
            // the property name.
            if (properyType == typeof(uint) ||
                properyType == typeof(int) ||
                properyType == typeof(float) ||
                properyType == typeof(bool) ||
                properyType == typeof(Guid) ||
                properyType == typeof(string) ||
                properyType == typeof(EnumBrand) ||
                properyType == typeof(GainValue))

            {
                var displayProperty =
                    Properties.FirstOrDefault(x => x.PropertyName.Equals(contextProperty.Name ?? ""));
                // A null value is shown as an empty string rather than clearing the row.
                var value = contextProperty.GetValue(contextInformationResult);
                if (side == Side.Left)
                    displayProperty.ValueLeft = value != null ? value.ToString() : "";
                if (side == Side.Right)
                    displayProperty.ValueRight = value != null ? value.ToString() : "";
            }

            else if (properyType == typeof(List<GainValue>))
            {
                var gains = (IList<GainValue>)contextProperty.GetValue(contextInformationResult);
                // Each index maps to the row named with that index, so a list of three gains fills
                // rows P__0, P__1 and P__2 for the property P.
                for (int i = 0; i < gains.Count; i++)
                {
                    var displayProperty =
                        Properties.FirstOrDefault(x => x.PropertyName
                            .Equals($"{contextProperty.Name}{_propertyNameSeparator}{i}"));
                    var gain = gains.ElementAt(i);
                    if (side == Side.Left)
                        displayProperty.ValueLeft = gain.ToString();
                    if (side == Side.Right)
                        displayProperty.ValueRight = gain.ToString();
                }
            }

            else if (properyType == typeof(IDictionary<ClassBasedFrequencyBands, int>))
            {
                var collection =
                    (IDictionary<ClassBasedFrequencyBands, int>)contextProperty.GetValue(contextInformationResult);
                // Rows are matched by the enum key's text, the same text FillPropertyNames used
                // when it named the rows.
                foreach (var value in collection)
                {
                    var displayProperty =
                        Properties.FirstOrDefault(x => x.PropertyName
                            .Equals($"{contextProperty.Name}{_propertyNameSeparator}{value.Key}"));
                    if (side == Side.Left)
                        displayProperty.ValueLeft = value.Value.ToString();
                    if (side == Side.Right)
                        displayProperty.ValueRight = value.Value.ToString();
                }
            }

            else if (properyType == typeof(FourBandLevelMeter))
            {
                var fourBandLevelMeter = (FourBandLevelMeter)contextProperty.GetValue(contextInformationResult);
                // Each level is matched to its row through the dictionary key, in the same way as
                // the frequency-band dictionary above.
                foreach (var value in fourBandLevelMeter.FourBandLevels)
                {
                    var displayProperty =
                        Properties.FirstOrDefault(x => x.PropertyName
                            .Equals($"{contextProperty.Name}{_propertyNameSeparator}{value.Key}"));
                    if (side == Side.Left)
                        displayProperty.ValueLeft = value.Value.ToString();
                    if (side == Side.Right)
                        displayProperty.ValueRight = value.Value.ToString();
                }
            }

            else if (properyType == typeof(AudiogramAirCondition))
            {
                var audiogramAirCondition = (AudiogramAirCondition)contextProperty.GetValue(contextInformationResult);
                // Air-condition values follow the same key-based naming as the level meter above.
                foreach (var value in audiogramAirCondition.AirConditioningValues)
                {
                    var displayProperty =
                        Properties.FirstOrDefault(x => x.PropertyName
                            .Equals($"{contextProperty.Name}{_propertyNameSeparator}{value.Key}"));
                    if (side == Side.Left)
                        displayProperty.ValueLeft = value.Value.ToString();
                    if (side == Side.Right)
                        displayProperty.ValueRight = value.Value.ToString();
                }
            }
        }
    }

    private void FillPropertyNames()
    {
        // A default-constructed DTO supplies the element counts and keys for collection
        // properties, so the rows created for lists and dictionaries follow whatever that DTO's
        // constructor puts into them.
        var contextInformationResult = new DigitalAssistantContextInformationDto();
        foreach (var contextProperty in typeof(DigitalAssistantContextInformationDto).GetRuntimeProperties())
        {
            var properyType = contextProperty.PropertyType;
            // This type list must match the one in GetContextInformationAsync, or rows and values
            // will no longer line up by name.
            if (properyType == typeof(uint) ||
                properyType == typeof(int) ||
                properyType == typeof(float) ||
                properyType == typeof(bool) ||
                properyType == typeof(Guid) ||
                properyType == typeof(string) ||
                properyType == typeof(EnumBrand) ||
                properyType == typeof(GainValue))
            {
                var displayProperty = new DisplayProperty();
                displayProperty.PropertyName = contextProperty.Name;
                Properties.Add(displayProperty);
            }

            else if (properyType == typeof(List<GainValue>))
            {
                var gains = (IList<GainValue>)contextProperty.GetValue(contextInformationResult);
                // One row per element of the default list, named by index from zero.
                for (int i = 0; i < gains.Count(); i++)
                {
                    var displayProperty = new DisplayProperty();
                    displayProperty.PropertyName = $"{contextProperty.Name}{_propertyNameSeparator}{i}";
                    Properties.Add(displayProperty);
                }
            }

            else if (properyType == typeof(IDictionary<ClassBasedFrequencyBands, int>))
            {
                var collection =
                    (IDictionary<ClassBasedFrequencyBands, int>)contextProperty.GetValue(contextInformationResult);
                // One row per key of the default dictionary; a key present only in later read
                // results has no row.
                foreach (var value in collection)
                {
                    var displayProperty = new DisplayProperty();
                    displayProperty.PropertyName = $"{contextProperty.Name}{_propertyNameSeparator}{value.Key}";
                    Properties.Add(displayProperty);
                }
            }

            else if (properyType == typeof(FourBandLevelMeter))
            {
                var fourBandLevelMeter = (FourBandLevelMeter)contextProperty.GetValue(contextInformationResult);
                // Rows are named from the keys of the default FourBandLevels dictionary.
                foreach (var value in fourBandLevelMeter.FourBandLevels)
                {
                    var displayProperty = new DisplayProperty();
                    displayProperty.PropertyName = $"{contextProperty.Name}{_propertyNameSeparator}{value.Key}";
                    Properties.Add(displayProperty);
                }
            }

            else if (properyType == typeof(AudiogramAirCondition))
            {
                var audiogramAirCondition = (AudiogramAirCondition)contextProperty.GetValue(contextInformationResult);
                // Rows are named from the keys of the default AirConditioningValues dictionary.
                foreach (var value in audiogramAirCondition.AirConditioningValues)
                {
                    var displayProperty = new DisplayProperty
                    {
                        PropertyName = $"{contextProperty.Name}{_propertyNameSeparator}{value.Key}"
                    };
                    Properties.Add(displayProperty);
                }
            }
        }
    }
    
}
