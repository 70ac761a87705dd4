/*
 * Builds the program page in code, with named toolbar commands, a bound single-select program list
 * and a spinner shown while IsPageEnabled is false.
 */
using Component.RemoteControl.MAUI.Converters;
using Component.RemoteControl.MAUI.MarkupExtensions;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Component.RemoteControl.MAUI.Views
{
    public partial class ProgramListingView : ContentPage
    {
        /// <summary>
        /// The hidden switch follows IsEditingPrograms one way, so its Toggled handler runs
        /// whenever the view model changes editing mode.
        /// </summary>
        private void InitializeComponent()
        {
            var nameScope = (NameScope)(NameScope.GetNameScope(this) ?? new NameScope());
            NameScope.SetNameScope(this, nameScope);
            INameScope names = nameScope;

            var editToolbar = new ToolbarItem();
            var saveToolbar = new ToolbarItem();
            var toolbarHelper = new Switch();
            var programListView = new CollectionView();
            var helperLayout = new VerticalStackLayout();
            var activityIndicator = new ActivityIndicator();
            var rootGrid = new Grid();
            var boolToInverse = new BooleanToInverseConverter();

            names.RegisterName("ProgramPage", this);
            if (this.StyleId == null)
                this.StyleId = "ProgramPage";
            names.RegisterName("EditToolbar", editToolbar);
            if (editToolbar.StyleId == null)
                editToolbar.StyleId = "EditToolbar";
            names.RegisterName("SaveToolbar", saveToolbar);
            if (saveToolbar.StyleId == null)
                saveToolbar.StyleId = "SaveToolbar";
            names.RegisterName("ToolbarHelper", toolbarHelper);
            if (toolbarHelper.StyleId == null)
                toolbarHelper.StyleId = "ToolbarHelper";
            names.RegisterName("ProgramListView", programListView);
            if (programListView.StyleId == null)
                programListView.StyleId = "ProgramListView";

            this.ProgramPage = this;
            this.EditToolbar = editToolbar;
            this.SaveToolbar = saveToolbar;
            this.ToolbarHelper = toolbarHelper;
            this.ProgramListView = programListView;

            this.SetValue(Page.TitleProperty, ((IMarkupExtension)new TranslateExtension { Text = "HearingProgram_Title" }).ProvideValue(null));

            this.Resources.Add("BoolToInverse", boolToInverse);

            var labelView = new ControlTemplate();
            labelView.LoadTemplate = new LabelViewTemplate
            {
                _scope0 = nameScope, _scope1 = nameScope, _scope2 = nameScope, _scope3 = nameScope, _scope4 = nameScope, _scope5 = nameScope, _scope6 = nameScope, _scope7 = nameScope, _scope8 = nameScope, _scope9 = nameScope, _scope10 = nameScope, _scope11 = nameScope, _scope12 = nameScope, _scope13 = nameScope, _scope14 = nameScope, _scope15 = nameScope, _scope16 = nameScope, _scope17 = nameScope, _scope18 = nameScope, _scope19 = nameScope, _scope20 = nameScope, _scope21 = nameScope, _scope22 = nameScope, _scope23 = nameScope, _scope24 = nameScope, _scope25 = nameScope, _scope26 = nameScope, _scope27 = nameScope, _scope28 = nameScope, _scope29 = nameScope, _scope30 = nameScope, _scope31 = nameScope, _scope32 = nameScope, _scope33 = nameScope, _scope34 = nameScope, _scope35 = nameScope, _scope36 = nameScope, _scope37 = nameScope, _scope38 = nameScope, _scope39 = nameScope, _scope40 = nameScope, _scope41 = nameScope, _scope42 = nameScope, _scope43 = nameScope, _scope44 = nameScope, _scope45 = nameScope, _scope46 = nameScope, _scope47 = nameScope, _scope48 = nameScope, _scope49 = nameScope, _scope50 = nameScope, _scope51 = nameScope, _scope52 = nameScope, _scope53 = nameScope, _scope54 = nameScope, _scope55 = nameScope, _scope56 = nameScope, _scope57 = nameScope, _scope58 = nameScope, _scope59 = nameScope, _scope60 = nameScope, _scope61 = nameScope, _scope62 = nameScope, _scope63 = nameScope, _scope64 = nameScope, _scope65 = nameScope, _scope66 = nameScope, _scope67 = nameScope, _scope68 = nameScope, _scope69 = nameScope, _scope70 = nameScope, _scope71 = nameScope, _scope72 = nameScope,
                parentValues = new object[] { labelView, this },
                root = this,
            }.LoadDataTemplate;
            this.Resources.Add("LabelView", labelView);

            var entryView = new ControlTemplate();
            entryView.LoadTemplate = new EntryViewTemplate
            {
                _scope0 = nameScope, _scope1 = nameScope, _scope2 = nameScope, _scope3 = nameScope, _scope4 = nameScope, _scope5 = nameScope, _scope6 = nameScope, _scope7 = nameScope, _scope8 = nameScope, _scope9 = nameScope, _scope10 = nameScope, _scope11 = nameScope, _scope12 = nameScope, _scope13 = nameScope, _scope14 = nameScope, _scope15 = nameScope, _scope16 = nameScope, _scope17 = nameScope, _scope18 = nameScope, _scope19 = nameScope, _scope20 = nameScope, _scope21 = nameScope, _scope22 = nameScope, _scope23 = nameScope, _scope24 = nameScope, _scope25 = nameScope, _scope26 = nameScope, _scope27 = nameScope, _scope28 = nameScope, _scope29 = nameScope, _scope30 = nameScope, _scope31 = nameScope, _scope32 = nameScope, _scope33 = nameScope, _scope34 = nameScope, _scope35 = nameScope, _scope36 = nameScope, _scope37 = nameScope, _scope38 = nameScope, _scope39 = nameScope, _scope40 = nameScope, _scope41 = nameScope, _scope42 = nameScope, _scope43 = nameScope, _scope44 = nameScope, _scope45 = nameScope, _scope46 = nameScope, _scope47 = nameScope, _scope48 = nameScope, _scope49 = nameScope, _scope50 = nameScope, _scope51 = nameScope, _scope52 = nameScope, _scope53 = nameScope, _scope54 = nameScope, _scope55 = nameScope, _scope56 = nameScope, _scope57 = nameScope, _scope58 = nameScope, _scope59 = nameScope, _scope60 = nameScope, _scope61 = nameScope, _scope62 = nameScope, _scope63 = nameScope, _scope64 = nameScope, _scope65 = nameScope, _scope66 = nameScope, _scope67 = nameScope, _scope68 = nameScope, _scope69 = nameScope, _scope70 = nameScope, _scope71 = nameScope, _scope72 = nameScope,
                parentValues = new object[] { entryView, this },
                root = this,
            }.LoadDataTemplate;
            this.Resources.Add("EntryView", entryView);

            editToolbar.SetBinding(MenuItem.CommandProperty, new Binding("EditProgramsCommand"));
            var editIcon = new FontImageSource();
            editIcon.SetValue(FontImageSource.FontFamilyProperty, "Rc-Regular");
            editIcon.SetDynamicResource(FontImageSource.ColorProperty, "NavigationBarTextColor");
            editIcon.SetValue(FontImageSource.GlyphProperty, "\uE92C");
            editToolbar.SetValue(MenuItem.IconImageSourceProperty, editIcon);
            this.ToolbarItems.Add(editToolbar);

            saveToolbar.SetBinding(MenuItem.CommandProperty, new Binding("SaveProgramsCommand"));
            var saveIcon = new FontImageSource();
            saveIcon.SetValue(FontImageSource.FontFamilyProperty, "Rc-Regular");
            saveIcon.SetDynamicResource(FontImageSource.ColorProperty, "NavigationBarTextColor");
            saveIcon.SetValue(FontImageSource.GlyphProperty, "\uE92D");
            saveToolbar.SetValue(MenuItem.IconImageSourceProperty, saveIcon);
            this.ToolbarItems.Add(saveToolbar);

            rootGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryAppBackgroundColor");

            helperLayout.IsVisible = false;
            toolbarHelper.SetBinding(Switch.IsToggledProperty, new Binding("IsEditingPrograms", BindingMode.OneWay));
            toolbarHelper.Toggled += this.ToolbarHelper_ToggleChanged;
            helperLayout.Children.Add(toolbarHelper);
            rootGrid.Children.Add(helperLayout);

            programListView.SetValue(VisualElement.BackgroundColorProperty, Colors.Transparent);
            programListView.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsPageEnabled"));
            programListView.SetBinding(ItemsView.ItemsSourceProperty, new Binding("Programs"));
            programListView.SelectionChanged += this.ProgramSelectionChanged;
            programListView.SetBinding(SelectableItemsView.SelectionChangedCommandProperty, new Binding("ProgramChangedCommand"));
            programListView.SetBinding(SelectableItemsView.SelectionChangedCommandParameterProperty, new Binding("SelectedItem", source: RelativeBindingSource.Self));
            programListView.SetValue(SelectableItemsView.SelectionModeProperty, SelectionMode.Single);
            programListView.SetValue(StructuredItemsView.ItemSizingStrategyProperty, ItemSizingStrategy.MeasureAllItems);
            var itemTemplate = new DataTemplate();
            itemTemplate.LoadTemplate = new ProgramItemTemplate
            {
                _scope0 = nameScope, _scope1 = nameScope, _scope2 = nameScope, _scope3 = nameScope, _scope4 = nameScope, _scope5 = nameScope, _scope6 = nameScope, _scope7 = nameScope, _scope8 = nameScope, _scope9 = nameScope, _scope10 = nameScope, _scope11 = nameScope, _scope12 = nameScope, _scope13 = nameScope, _scope14 = nameScope, _scope15 = nameScope, _scope16 = nameScope, _scope17 = nameScope, _scope18 = nameScope, _scope19 = nameScope, _scope20 = nameScope, _scope21 = nameScope, _scope22 = nameScope, _scope23 = nameScope, _scope24 = nameScope, _scope25 = nameScope, _scope26 = nameScope, _scope27 = nameScope, _scope28 = nameScope, _scope29 = nameScope, _scope30 = nameScope, _scope31 = nameScope, _scope32 = nameScope, _scope33 = nameScope, _scope34 = nameScope, _scope35 = nameScope, _scope36 = nameScope, _scope37 = nameScope, _scope38 = nameScope, _scope39 = nameScope, _scope40 = nameScope, _scope41 = nameScope, _scope42 = nameScope, _scope43 = nameScope, _scope44 = nameScope, _scope45 = nameScope, _scope46 = nameScope, _scope47 = nameScope, _scope48 = nameScope, _scope49 = nameScope, _scope50 = nameScope, _scope51 = nameScope, _scope52 = nameScope, _scope53 = nameScope, _scope54 = nameScope, _scope55 = nameScope, _scope56 = nameScope, _scope57 = nameScope, _scope58 = nameScope, _scope59 = nameScope, _scope60 = nameScope, _scope61 = nameScope, _scope62 = nameScope, _scope63 = nameScope, _scope64 = nameScope, _scope65 = nameScope, _scope66 = nameScope, _scope67 = nameScope, _scope68 = nameScope, _scope69 = nameScope, _scope70 = nameScope, _scope71 = nameScope, _scope72 = nameScope,
                parentValues = new object[] { itemTemplate, programListView, rootGrid, this },
                root = this,
            }.LoadDataTemplate;
            programListView.SetValue(ItemsView.ItemTemplateProperty, itemTemplate);
            rootGrid.Children.Add(programListView);

            activityIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPageEnabled", converter: boolToInverse));
            activityIndicator.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Center);
            activityIndicator.SetValue(Element.AutomationIdProperty, "TA-ActivityIndicator");
            activityIndicator.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
            activityIndicator.SetValue(VisualElement.HeightRequestProperty, 60D);
            activityIndicator.SetValue(VisualElement.WidthRequestProperty, 60D);
            activityIndicator.SetValue(ActivityIndicator.IsRunningProperty, true);
            activityIndicator.SetValue(VisualElement.BackgroundColorProperty, Colors.Transparent);
            activityIndicator.SetValue(ActivityIndicator.ColorProperty, Colors.Gray);
            rootGrid.Children.Add(activityIndicator);

            this.SetValue(ContentPage.ContentProperty, rootGrid);
        }
    }
}
