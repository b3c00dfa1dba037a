/*
 * Lets a WPF RichTextBox take its document through data binding: a new Document dependency
 * property shadows the base property, and its change callback copies each new value into the base
 * control. The constructor turns the box into a borderless, read-only viewer that uses the theme's
 * localized font and a fixed foreground colour.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Agilent.OpenLab.Framework.UI.Themes;
using Fonts = Agilent.OpenLab.Framework.UI.Themes.Fonts;

namespace Agilent.Analytical.GC7890.CFTCalculators.CFTConverters
{
    public class BindableRichTextBox:RichTextBox
    {
        public static readonly System.Windows.DependencyProperty DocumentProperty =
        DependencyProperty.Register("Document", typeof(FlowDocument), typeof(BindableRichTextBox),
            new FrameworkPropertyMetadata(null, OnDocumentChanged));

        public new FlowDocument Document
        {
            get { return (FlowDocument)this.GetValue(DocumentProperty); }
            set { this.SetValue(DocumentProperty, value); }
        }

        public static void OnDocumentChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Casting to RichTextBox makes the assignment below set the base Document, which the
            // control renders, not the shadowing bound property.
            var richTextBox = (RichTextBox)obj;
            richTextBox.Document = (FlowDocument)args.NewValue;
        }

        public BindableRichTextBox()
        {
            BorderThickness = new Thickness(0);
            Margin = new Thickness(0);
            FontFamily = Fonts.LocalizedFont;
            FontSize = 14;
            IsReadOnly = true;
            IsDocumentEnabled = true;
            Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF384350"));
        }
    }
}
