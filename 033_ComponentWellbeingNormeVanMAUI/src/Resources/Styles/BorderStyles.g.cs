namespace Component.Wellbeing.NormeVan.MAUI.Resources.Styles {
    using Microsoft.Maui.Controls;
    using Microsoft.Maui;
    using Microsoft.Maui.Graphics;
    using Microsoft.Maui.Controls.Shapes;
    using global::System;
    
    
    [global::Microsoft.Maui.Controls.Xaml.XamlFilePathAttribute("Resources/Styles/BorderStyles.xaml")]
    public class BorderStyles : global::Microsoft.Maui.Controls.ResourceDictionary {
        
        public BorderStyles() {
            this.InitializeComponent();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private void InitializeComponent() {
            global::Microsoft.Maui.Controls.Setter setter0;
            global::Microsoft.Maui.Controls.Setter setter1;
            global::Microsoft.Maui.Controls.Shapes.RoundRectangle constraint0;
            global::Microsoft.Maui.Controls.Setter setter2;
            global::Microsoft.Maui.Controls.Shadow constraint1;
            global::Microsoft.Maui.Controls.Setter setter3;
            global::Microsoft.Maui.Controls.Style target0;
            global::Microsoft.Maui.Controls.Setter setter4;
            global::Microsoft.Maui.Controls.Setter setter5;
            global::Microsoft.Maui.Controls.Shapes.RoundRectangle constraint2;
            global::Microsoft.Maui.Controls.Setter setter6;
            global::Microsoft.Maui.Controls.Shadow constraint3;
            global::Microsoft.Maui.Controls.Setter setter7;
            global::Microsoft.Maui.Controls.Style target1;
            BorderStyles resDict;
            setter0 = new global::Microsoft.Maui.Controls.Setter();
            setter1 = new global::Microsoft.Maui.Controls.Setter();
            constraint0 = new global::Microsoft.Maui.Controls.Shapes.RoundRectangle();
            setter2 = new global::Microsoft.Maui.Controls.Setter();
            constraint1 = new global::Microsoft.Maui.Controls.Shadow();
            setter3 = new global::Microsoft.Maui.Controls.Setter();
            target0 = new global::Microsoft.Maui.Controls.Style(typeof(global::Microsoft.Maui.Controls.Border));
            setter4 = new global::Microsoft.Maui.Controls.Setter();
            setter5 = new global::Microsoft.Maui.Controls.Setter();
            constraint2 = new global::Microsoft.Maui.Controls.Shapes.RoundRectangle();
            setter6 = new global::Microsoft.Maui.Controls.Setter();
            constraint3 = new global::Microsoft.Maui.Controls.Shadow();
            setter7 = new global::Microsoft.Maui.Controls.Setter();
            target1 = new global::Microsoft.Maui.Controls.Style(typeof(global::Microsoft.Maui.Controls.Border));
            resDict = this;
            setter0.Property = global::Microsoft.Maui.Controls.View.MarginProperty;
            setter0.Value = (global::System.Object)new Thickness(10.0);
            target0.Setters.Add(setter0);
            setter1.Property = global::Microsoft.Maui.Controls.Border.PaddingProperty;
            setter1.Value = (global::System.Object)new Thickness(0.0);
            target0.Setters.Add(setter1);
            setter2.Property = global::Microsoft.Maui.Controls.Border.StrokeShapeProperty;
            constraint0.SetValue(global::Microsoft.Maui.Controls.Shapes.RoundRectangle.CornerRadiusProperty, new global::Microsoft.Maui.CornerRadius(30.0));
            setter2.Value = (global::System.Object)constraint0;
            target0.Setters.Add(setter2);
            setter3.Property = global::Microsoft.Maui.Controls.VisualElement.ShadowProperty;
            constraint1.SetValue(global::Microsoft.Maui.Controls.Shadow.BrushProperty, global::Microsoft.Maui.Controls.Brush.Gray);
            constraint1.SetValue(global::Microsoft.Maui.Controls.Shadow.OffsetProperty, new global::Microsoft.Maui.Graphics.Point(0.0, 12.0));
            constraint1.SetValue(global::Microsoft.Maui.Controls.Shadow.OpacityProperty, 0.8f);
            setter3.Value = (global::System.Object)constraint1;
            target0.Setters.Add(setter3);
            resDict.Add("Wellbeing.BaseBorderTileStyle", target0);
            setter4.Property = global::Microsoft.Maui.Controls.View.MarginProperty;
            setter4.Value = (global::System.Object)new Thickness(10.0);
            target1.Setters.Add(setter4);
            setter5.Property = global::Microsoft.Maui.Controls.Border.PaddingProperty;
            setter5.Value = (global::System.Object)new Thickness(0.0);
            target1.Setters.Add(setter5);
            setter6.Property = global::Microsoft.Maui.Controls.Border.StrokeShapeProperty;
            constraint2.SetValue(global::Microsoft.Maui.Controls.Shapes.RoundRectangle.CornerRadiusProperty, new global::Microsoft.Maui.CornerRadius(30.0));
            setter6.Value = (global::System.Object)constraint2;
            target1.Setters.Add(setter6);
            setter7.Property = global::Microsoft.Maui.Controls.VisualElement.ShadowProperty;
            constraint3.SetValue(global::Microsoft.Maui.Controls.Shadow.BrushProperty, global::Microsoft.Maui.Controls.Brush.Gray);
            constraint3.SetValue(global::Microsoft.Maui.Controls.Shadow.OffsetProperty, new global::Microsoft.Maui.Graphics.Point(0.0, 1.0));
            constraint3.SetValue(global::Microsoft.Maui.Controls.Shadow.OpacityProperty, 0.8f);
            setter7.Value = (global::System.Object)constraint3;
            target1.Setters.Add(setter7);
            resDict.Add("Wellbeing.BaseBorderDashboardTileStyle", target1);
        }
    }
}
