/*
 * Builds a template tree in code: a two-row grid whose first row holds two banners and whose
 * second row holds a ContentPresenter for the templated content. One banner prompts about
 * Bluetooth and has an action button; the other reports hearing aids and has none. The grid's
 * binding context comes from a ProvideViewModelExtension set to BannerAreaViewModel, and the
 * banners' visibility and command bind to that context by property name. Translated texts and the
 * view model are resolved through ProvideValue, which assembles the target chain and name scopes
 * each markup extension needs.
 */
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;
using Component.UI.Elements.MAUI.Views;
using Component.Wellbeing.NormeVan.MAUI.Extensions;
using Component.Wellbeing.NormeVan.ViewModel;

namespace Component.Wellbeing.NormeVan.MAUI.Resources {
    
    
    public partial class ControlTemplates : global::Microsoft.Maui.Controls.ResourceDictionary {
        
        private sealed partial class ac {
            
            /// <summary>
            /// Each call creates a new grid and name scope, so every templated instance gets its
            /// own element tree.
            /// </summary>
            internal object LoadDataTemplate() {
                var bannerAreaGrid = new Grid();
                var nameScope = new NameScope();
                // The scope is attached before the name is registered, so name lookups from inside
                // the template resolve to this grid's scope.
                NameScope.SetNameScope(bannerAreaGrid, nameScope);
                ((INameScope)nameScope).RegisterName("BannerAreaGrid", bannerAreaGrid);
                // An existing StyleId is kept; only a null one is set to the registered name.
                if (bannerAreaGrid.StyleId == null) {
                    bannerAreaGrid.StyleId = "BannerAreaGrid";
                }
                // Auto sizes the banner row to fit its visible banners, and Star gives the
                // remaining height to the content row. With RowSpacing 0, the only gap is each
                // banner's bottom padding of 5.
                bannerAreaGrid.SetValue(Grid.RowDefinitionsProperty, new RowDefinitionCollection(new RowDefinition[] {
                                new RowDefinition(GridLength.Auto),
                                new RowDefinition(GridLength.Star)}));
                bannerAreaGrid.SetValue(Grid.RowSpacingProperty, 0d);

                // The binding context is set before the banners are created, so their string
                // bindings resolve against the BannerAreaViewModel the extension provides.
                var viewModelExtension = new ProvideViewModelExtension();
                viewModelExtension.ViewModelType = typeof(BannerAreaViewModel);
                bannerAreaGrid.SetValue(BindableObject.BindingContextProperty,
                    ProvideValue(viewModelExtension, nameScope, BindableObject.BindingContextProperty, bannerAreaGrid));

                // Both banners sit in row 0, and their IsVisible bindings decide which of them
                // appear.
                var bluetoothBanner = new Banner();
                bluetoothBanner.SetValue(Grid.RowProperty, 0);
                bluetoothBanner.SetValue(Microsoft.Maui.Controls.Compatibility.Layout.PaddingProperty, new Thickness(0d, 0d, 0d, 5d));
                bluetoothBanner.SetBinding(VisualElement.IsVisibleProperty, "ShowBluetoothNotTurnedOnBanner");
                // Passing the grid after the banner makes the target chain the banner, then the
                // grid, then the stored parent values.
                bluetoothBanner.ActionButtonText = (string)ProvideValue(
                    new TranslateExtension { Text = "Wellbeing_BluetoothBanner_SwitchOnButton" },
                    nameScope, Banner.ActionButtonTextProperty, bluetoothBanner, bannerAreaGrid);
                bluetoothBanner.SetDynamicResource(VisualElement.BackgroundColorProperty, "Wellbeing.CustomBanner_BackgroundColor");
                bluetoothBanner.SetDynamicResource(Banner.ActionButtonTextFontSizeProperty, "Wellbeing.MediumFontSize");
                bluetoothBanner.SetValue(Banner.IconProperty, "\uE903");
                bluetoothBanner.SetDynamicResource(Banner.IconFontSizeProperty, "Wellbeing.DefaultIconSize");
                bluetoothBanner.SetValue(Banner.IconFontFamilyProperty, "CommonWellbeingFontIcons");
                bluetoothBanner.Message = (string)ProvideValue(
                    new TranslateExtension { Text = "Wellbeing_BluetoothBanner_Message" },
                    nameScope, Banner.MessageProperty, bluetoothBanner, bannerAreaGrid);
                bluetoothBanner.SetDynamicResource(Banner.MessageFontSizeProperty, "Wellbeing.MediumFontSize");
                bluetoothBanner.SetDynamicResource(Banner.TextColorProperty, "Wellbeing.CustomBanner_TextColor");
                // The action button runs NavigateToSettingsMenuCommand on the view model.
                bluetoothBanner.SetBinding(Banner.ActionButtonCommandProperty, "NavigateToSettingsMenuCommand");
                bluetoothBanner.SetValue(Banner.IsActionButtonVisibleProperty, true);
                bannerAreaGrid.Children.Add(bluetoothBanner);

                var hearingAidsBanner = new Banner();
                hearingAidsBanner.SetValue(Grid.RowProperty, 0);
                hearingAidsBanner.SetValue(Microsoft.Maui.Controls.Compatibility.Layout.PaddingProperty, new Thickness(0d, 0d, 0d, 5d));
                hearingAidsBanner.SetBinding(VisualElement.IsVisibleProperty, "ShowHearingAidsNotConnectedBanner");
                hearingAidsBanner.SetDynamicResource(VisualElement.BackgroundColorProperty, "Wellbeing.CustomBanner_BackgroundColor");
                hearingAidsBanner.SetDynamicResource(Banner.ActionButtonTextFontSizeProperty, "Wellbeing.MediumFontSize");
                hearingAidsBanner.SetValue(Banner.IconProperty, "\uE903");
                hearingAidsBanner.SetDynamicResource(Banner.IconFontSizeProperty, "Wellbeing.DefaultIconSize");
                hearingAidsBanner.SetValue(Banner.IconFontFamilyProperty, "CommonWellbeingFontIcons");
                hearingAidsBanner.Message = (string)ProvideValue(
                    new TranslateExtension { Text = "Wellbeing_HearingAidsBanner_Message" },
                    nameScope, Banner.MessageProperty, hearingAidsBanner, bannerAreaGrid);
                hearingAidsBanner.SetDynamicResource(Banner.MessageFontSizeProperty, "Wellbeing.MediumFontSize");
                hearingAidsBanner.SetDynamicResource(Banner.TextColorProperty, "Wellbeing.CustomBanner_TextColor");
                // This banner has no action button, so no command is bound.
                hearingAidsBanner.SetValue(Banner.IsActionButtonVisibleProperty, false);
                bannerAreaGrid.Children.Add(hearingAidsBanner);

                // Row 1 shows the content of the control that uses this template.
                var contentPresenter = new ContentPresenter();
                contentPresenter.SetValue(Grid.RowProperty, 1);
                bannerAreaGrid.Children.Add(contentPresenter);
                return bannerAreaGrid;
            }

            /// <summary>
            /// objectAndParents lists the given targets first and then parentValues, so the
            /// innermost object comes first. scopes has targets.Length + 3 slots. The loop fills
            /// targets.Length + 1 of them with nameScope, and the last two take _scope34 and
            /// _scope0. For example, targets (banner, grid) give three nameScope entries, then
            /// _scope34, then _scope0.
            /// </summary>
            private object ProvideValue(IMarkupExtension extension, NameScope nameScope, BindableProperty property, params object[] targets) {
                var objectAndParents = new object[targets.Length + parentValues.Length];
                Array.Copy(targets, 0, objectAndParents, 0, targets.Length);
                Array.Copy(parentValues, 0, objectAndParents, targets.Length, parentValues.Length);

                var scopes = new INameScope[targets.Length + 3];
                for (int i = 0; i <= targets.Length; i++) {
                    scopes[i] = nameScope;
                }
                scopes[targets.Length + 1] = _scope34;
                scopes[targets.Length + 2] = _scope0;

                // One provider answers both IProvideValueTarget and IReferenceProvider, so an
                // extension can read its target property and resolve names through the same
                // scopes.
                var valueTarget = new SimpleValueTargetProvider(objectAndParents, property, scopes, false);
                var serviceProvider = new XamlServiceProvider();
                serviceProvider.Add(typeof(IProvideValueTarget), valueTarget);
                serviceProvider.Add(typeof(IReferenceProvider), valueTarget);
                return extension.ProvideValue(serviceProvider);
            }
        }
    }
}
