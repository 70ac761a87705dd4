using System.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;
using Component.Telecare.Chat.ViewModels;

namespace Component.Telecare.Chat.Maui.Views
{
    /// <summary>
    /// AudiologistInfoView class.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AudiologistInfoView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AudiologistInfoView"/> class.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        public AudiologistInfoView(AudiologistInfoViewModel viewModel)
        {
            InitializeComponent();
            // The compiled XAML bindings are typed to AudiologistInfoViewModel via x:DataType, so
            // the BindingContext must be that type for the bound properties and tap commands to
            // resolve.
            BindingContext = viewModel;
        }
    }
}
