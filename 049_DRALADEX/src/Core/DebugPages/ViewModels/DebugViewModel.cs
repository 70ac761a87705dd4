/*
 * Shows the debug menu entries supplied by the item service and runs an entry's Open action as
 * soon as it is selected. The option list is fetched once, in the constructor, and no selection is
 * kept.
 */
using System.Collections.ObjectModel;
using DRALADEX.Core.DebugPages.Models;
using DRALADEX.DebugPages.Contracts;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.DebugPages.ViewModels
{
    public class DebugViewModel : PropertyChangedHandlerBase
    {
        private readonly IDebugViewItemService _debugViewItemService;

        private DebugViewItem _selectedOption;

        public DebugViewModel(IDebugViewItemService debugViewItemService)
        {
            _debugViewItemService = debugViewItemService;
            InitOptions();
            Title = "Debug Page";
        }

        public ObservableCollection<DebugViewItem> Options { get; private set; }

        public DebugViewItem SelectedOption
        {
            get => _selectedOption;

            set
            {
                // Open runs first and then the field is reset to null, so the getter reads null
                // afterwards and nothing stays selected once the action has run.
                _selectedOption = value;
                _selectedOption?.Open?.Invoke();
                SetValue(ref _selectedOption, null);
            }
        }

        public string Title { get; set; }

        private void InitOptions()
        {
            Options = _debugViewItemService.Options;
        }
    }
}
