/*
 * Code-behind that builds the lessons resource dictionary from its XAML.
 */
using Microsoft.Maui.Controls;

namespace Component.Telecare.Lessons.MAUI
{
    public partial class TelecareLessonsResources : ResourceDictionary
    {
        public TelecareLessonsResources() => InitializeComponent();
    }
}
