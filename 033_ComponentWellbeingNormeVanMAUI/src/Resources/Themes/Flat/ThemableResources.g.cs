#pragma warning disable
namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Flat {
    using Microsoft.Maui.Controls;
    using global::System;
    
    
    public partial class ThemableResources : global::Microsoft.Maui.Controls.ResourceDictionary {
        
        private sealed partial class bp {
            
            internal object LoadDataTemplate() {
                global::Microsoft.Maui.Controls.Internals.NameScope scope0 = this._scope0;
                global::Microsoft.Maui.Controls.Internals.NameScope scope69 = this._scope69;
                global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension ext0 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
                global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension ext1 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
                global::System.String arg3 = (string)"\uE919";
                global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension ext2 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
                global::Microsoft.Maui.Controls.Label __mauifactory;
                global::Microsoft.Maui.Controls.Internals.NameScope __mauiscope;
                __mauifactory = new global::Microsoft.Maui.Controls.Label();
                __mauiscope = new global::Microsoft.Maui.Controls.Internals.NameScope();
                global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(__mauifactory, __mauiscope);
                ext0.Key = "Wellbeing.ThemedFontIconStyle";
                global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension ext3 = ext0;
                global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider service0 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                {
                    global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider service1 = service0;
                    global::System.Type typeFromHandle0 = typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
                    int parentValuesCount0;
                    object[] parentValuesAndSelf0 = new object[(parentValuesCount0 = this.parentValues.Length) + 1];
                    global::System.Array.Copy(this.parentValues, 0, parentValuesAndSelf0, 1, parentValuesCount0);
                    parentValuesAndSelf0[0] = __mauifactory;
                    global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider service3 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(parentValuesAndSelf0, global::Microsoft.Maui.Controls.VisualElement.StyleProperty, new global::Microsoft.Maui.Controls.Internals.NameScope[] { __mauiscope, __mauiscope, scope69, scope0 }, false);
                    object value1 = service3;
                    service1.Add(typeFromHandle0, service3);
                    service0.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), value1);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider service2 = service0;
                    global::System.Type typeFromHandle1 = typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver namespaceResolver0 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
                    namespaceResolver0.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                    namespaceResolver0.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                    namespaceResolver0.Add("d", "http://schemas.microsoft.com/dotnet/2021/maui/design");
                    namespaceResolver0.Add("mc", "http://schemas.openxmlformats.org/markup-compatibility/2006");
                    namespaceResolver0.Add("flat", "clr-namespace:Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Flat;assembly=Component.Wellbeing.NormeVan.MAUI");
                    service2.Add(typeFromHandle1, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(namespaceResolver0, typeof(bp).Assembly));
                    service0.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(155, 16)));
                }
                global::Microsoft.Maui.Controls.Internals.DynamicResource returnValue0 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)ext3).ProvideValue(service0);
                ((global::Microsoft.Maui.Controls.Internals.IDynamicResourceHandler)__mauifactory).SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, returnValue0.Key);
                ext1.Key = "Wellbeing.WelcomeImageSize";
                global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension ext4 = ext1;
                global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider service4 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                {
                    global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider service5 = service4;
                    global::System.Type typeFromHandle2 = typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
                    int parentValuesCount1;
                    object[] parentValuesAndSelf1 = new object[(parentValuesCount1 = this.parentValues.Length) + 1];
                    global::System.Array.Copy(this.parentValues, 0, parentValuesAndSelf1, 1, parentValuesCount1);
                    parentValuesAndSelf1[0] = __mauifactory;
                    global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider service6 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(parentValuesAndSelf1, global::Microsoft.Maui.Controls.Label.FontSizeProperty, new global::Microsoft.Maui.Controls.Internals.NameScope[] { __mauiscope, __mauiscope, scope69, scope0 }, false);
                    object value2 = service6;
                    service5.Add(typeFromHandle2, service6);
                    service4.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), value2);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider service7 = service4;
                    global::System.Type typeFromHandle3 = typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver namespaceResolver1 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
                    namespaceResolver1.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                    namespaceResolver1.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                    namespaceResolver1.Add("d", "http://schemas.microsoft.com/dotnet/2021/maui/design");
                    namespaceResolver1.Add("mc", "http://schemas.openxmlformats.org/markup-compatibility/2006");
                    namespaceResolver1.Add("flat", "clr-namespace:Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Flat;assembly=Component.Wellbeing.NormeVan.MAUI");
                    service7.Add(typeFromHandle3, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(namespaceResolver1, typeof(bp).Assembly));
                    service4.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(156, 16)));
                }
                global::Microsoft.Maui.Controls.Internals.DynamicResource returnValue1 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)ext4).ProvideValue(service4);
                ((global::Microsoft.Maui.Controls.Internals.IDynamicResourceHandler)__mauifactory).SetDynamicResource(global::Microsoft.Maui.Controls.Label.FontSizeProperty, returnValue1.Key);
                __mauifactory.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, arg3);
                ext2.Key = "Wellbeing.Welcome_ImageColor";
                global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension ext5 = ext2;
                global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider service8 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                {
                    global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider service9 = service8;
                    global::System.Type typeFromHandle4 = typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
                    int parentValuesCount2;
                    object[] parentValuesAndSelf2 = new object[(parentValuesCount2 = this.parentValues.Length) + 1];
                    global::System.Array.Copy(this.parentValues, 0, parentValuesAndSelf2, 1, parentValuesCount2);
                    parentValuesAndSelf2[0] = __mauifactory;
                    global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider service10 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(parentValuesAndSelf2, global::Microsoft.Maui.Controls.Label.TextColorProperty, new global::Microsoft.Maui.Controls.Internals.NameScope[] { __mauiscope, __mauiscope, scope69, scope0 }, false);
                    object value3 = service10;
                    service9.Add(typeFromHandle4, service10);
                    service8.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), value3);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider service11 = service8;
                    global::System.Type typeFromHandle5 = typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver namespaceResolver2 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
                    namespaceResolver2.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                    namespaceResolver2.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                    namespaceResolver2.Add("d", "http://schemas.microsoft.com/dotnet/2021/maui/design");
                    namespaceResolver2.Add("mc", "http://schemas.openxmlformats.org/markup-compatibility/2006");
                    namespaceResolver2.Add("flat", "clr-namespace:Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Flat;assembly=Component.Wellbeing.NormeVan.MAUI");
                    service11.Add(typeFromHandle5, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(namespaceResolver2, typeof(bp).Assembly));
                    service8.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(158, 16)));
                }
                global::Microsoft.Maui.Controls.Internals.DynamicResource returnValue2 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)ext5).ProvideValue(service8);
                ((global::Microsoft.Maui.Controls.Internals.IDynamicResourceHandler)__mauifactory).SetDynamicResource(global::Microsoft.Maui.Controls.Label.TextColorProperty, returnValue2.Key);
                return __mauifactory;
            }
        }
    }
}
#pragma warning restore
