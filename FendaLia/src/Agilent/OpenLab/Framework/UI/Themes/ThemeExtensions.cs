/*
 * Declares theme attached properties: an inherited tick brush and tick size, an inherited expander
 * header style, and a set of properties that swap an element's tooltip for an error tooltip. For
 * each element, the swap keeps an ErrorToolTipInfo in a hidden attached property, created on first
 * need. It caches the normal tooltip, either as a value or as a binding, and a ToolTip styled from
 * a theme resource. The swap is driven by changes to the custom error content, by a data-bound
 * IsErrorState, and by outside tooltip changes reported through PropertyChangeNotifier.
 * SettingToolTipInternal marks the code's own tooltip writes so the change handler does not treat
 * them as outside edits.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Button = System.Windows.Controls.Button;
using ToolTip = System.Windows.Controls.ToolTip;

namespace Agilent.OpenLab.Framework.UI.Themes
{
    public static class ThemeExtensions
    {
        /// <summary>
        /// Because the property is inherited, descendants get the brush without setting it
        /// themselves. The default is black.
        /// </summary>
        public static readonly DependencyProperty AgGCTickBrushProperty = DependencyProperty.RegisterAttached(
            "AgGCTickBrush",
            typeof(Brush),
            typeof(ThemeExtensions),
            new FrameworkPropertyMetadata(Brushes.Black, FrameworkPropertyMetadataOptions.Inherits));

        public static void SetAgGCTickBrush(DependencyObject element, Brush value)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            element.SetValue(AgGCTickBrushProperty, value);
        }

        public static Brush GetAgGCTickBrush(DependencyObject element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            return (Brush)element.GetValue(AgGCTickBrushProperty);
        }

        /// <summary>
        /// The size is inherited, and the default is 12.0.
        /// </summary>
        public static readonly DependencyProperty AgGCTickSizeProperty = DependencyProperty.RegisterAttached(
            "AgGCTickSize",
            typeof(double),
            typeof(ThemeExtensions),
            new FrameworkPropertyMetadata(12.0, FrameworkPropertyMetadataOptions.Inherits));

        public static void SetAgGCTickSize(DependencyObject element, double value)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            element.SetValue(AgGCTickSizeProperty, value);
        }

        public static double GetAgGCTickSize(DependencyObject element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            return (double)element.GetValue(AgGCTickSizeProperty);
        }

        // This property does not inherit its value to allow a command bar's button implementation to reset this property to false.
        // When buttons for the same command are located both in the content area and in the footer, an inheritable value
        // would make both of them show the error state. By making it not inheritable the issue can be solved.
        public static readonly DependencyProperty AgGCIsErrorStateProperty = DependencyProperty.RegisterAttached(
            "AgGCIsErrorState",
            typeof(bool),
            typeof(ThemeExtensions),
            new PropertyMetadata((PropertyChangedCallback)OnIsErrorStateChanged));

        /// <summary>
        /// Unlike the other accessors here, a null element is ignored instead of throwing, and the
        /// getter returns false for null.
        /// </summary>
        public static void SetAgGCIsErrorState(DependencyObject dependencyObject, bool value)
        {
            dependencyObject?.SetValue(AgGCIsErrorStateProperty, value);
        }

        public static bool GetAgGCIsErrorState(DependencyObject dependencyObject)
        {
            return dependencyObject != null && (bool)dependencyObject.GetValue(AgGCIsErrorStateProperty);
        }

        /// <summary>
        /// The callback acts only once the info already exists and IsErrorState is data bound.
        /// ReadLocalValue gives UnsetValue when nothing is stored, the cast turns that into null,
        /// and a locally set IsErrorState therefore changes nothing here.
        /// </summary>
        private static void OnIsErrorStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as FrameworkElement;
            var info = element?.ReadLocalValue(AgGCCachedToolTipInfoProperty) as ErrorToolTipInfo;
            if (info == null || !BindingOperations.IsDataBound(element, AgGCIsErrorStateProperty))
            {
                return;
            }

            if ((bool)e.NewValue)
            {
                SetErrorToolTip(element, info);
            }
            else
            {
                SetNormalToolTip(element, info);
            }
        }

        public static readonly DependencyProperty AgGCUseValidationErrorInToolTipProperty = DependencyProperty.RegisterAttached(
            "AgGCUseValidationErrorInToolTip",
            typeof(bool),
            typeof(ThemeExtensions),
            new FrameworkPropertyMetadata(false, OnUseValidationErrorInToolTipChanged));

        public static void SetAgGCUseValidationErrorInToolTip(DependencyObject element, bool value)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            element.SetValue(AgGCUseValidationErrorInToolTipProperty, value);
        }

        /// <summary>
        /// Returns the boxed stored value rather than a bool.
        /// </summary>
        public static object GetAgGCUseValidationErrorInToolTip(DependencyObject element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            return element.GetValue(AgGCUseValidationErrorInToolTipProperty);
        }

        /// <summary>
        /// Changes to this content decide between the error tooltip and the normal tooltip in
        /// OnErrorToolTipContentChanged.
        /// </summary>
        public static readonly DependencyProperty AgGCCustomErrorToolTipContentProperty = DependencyProperty.RegisterAttached(
            "AgGCCustomErrorToolTipContent",
            typeof(object),
            typeof(ThemeExtensions),
            new FrameworkPropertyMetadata(null, OnErrorToolTipContentChanged));

        public static void SetAgGCCustomErrorToolTipContent(DependencyObject element, object value)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            element.SetValue(AgGCCustomErrorToolTipContentProperty, value);
        }

        public static object GetAgGCCustomErrorToolTipContent(DependencyObject element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            
            return element.GetValue(AgGCCustomErrorToolTipContentProperty);
        }

        /// <summary>
        /// The style is inherited, so one setting on a container styles the error tooltips of all
        /// its descendants.
        /// </summary>
        public static readonly DependencyProperty AgGCErrorToolTipStyleProperty = DependencyProperty.RegisterAttached(
            "AgGCErrorToolTipStyle",
            typeof(Style),
            typeof(ThemeExtensions),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, OnErrorToolTipStyleChanged));

        public static void SetAgGCErrorToolTipStyle(DependencyObject element, Style value)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            element.SetValue(AgGCErrorToolTipStyleProperty, value);
        }

        public static Style GetAgGCErrorToolTipStyle(DependencyObject element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            return (Style)element.GetValue(AgGCErrorToolTipStyleProperty);
        }

        /// <summary>
        /// Only a change to true has an effect here. The info is created first so the normal
        /// tooltip is cached before any error tooltip replaces it. The path "(0)/ErrorContent"
        /// reads ErrorContent of the current item of Validation.Errors. When there are no errors it
        /// yields null, which later selects the normal tooltip.
        /// </summary>
        private static void OnUseValidationErrorInToolTipChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as FrameworkElement;
            if (element == null)
            {
                return;
            }

            if ((bool)e.NewValue)
            {
                // Set the cached properties in the control extensions
                GetOrCreateErrorToolTipInfo(element);

                var b = new Binding { Source = element, Path = new PropertyPath("(0)/ErrorContent", Validation.ErrorsProperty) };
                element.SetBinding(AgGCCustomErrorToolTipContentProperty, b);
            }
        }

        /// <summary>
        /// The new content always goes into the cached error tooltip, even when the normal tooltip
        /// stays shown.
        /// </summary>
        private static void OnErrorToolTipContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as FrameworkElement;
            if (element == null)
            {
                return;
            }

            var info = GetOrCreateErrorToolTipInfo(element);

            info.CachedErrorToolTip.Content = e.NewValue;

            var newStr = e.NewValue as string;

            // A bound IsErrorState decides alone. Without a binding, the content itself decides.
            if (BindingOperations.IsDataBound(element, AgGCIsErrorStateProperty))
            {
                if (GetAgGCIsErrorState(element))
                {
                    SetErrorToolTip(element, info);
                }
                else
                {
                    SetNormalToolTip(element, info);
                }
            }
            else
            {
                // The whole condition is true whenever NewValue is not null. So content "" still
                // shows the error tooltip, and only null brings back the normal one.
                if (!string.IsNullOrEmpty(newStr) || e.NewValue != null)
                {
                    SetErrorToolTip(element, info);
                }
                else
                {
                    SetNormalToolTip(element, info);
                }
            }
        }

        /// <summary>
        /// A null style is ignored, so clearing the property leaves the last style on the cached
        /// error tooltip.
        /// </summary>
        private static void OnErrorToolTipStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as FrameworkElement;
            if (element == null)
            {
                return;
            }

            var newStyle = e.NewValue as Style;
            if (newStyle == null)
            {
                return;
            }

            var toolTipInfo = GetOrCreateErrorToolTipInfo(element);

            toolTipInfo.CachedErrorToolTip.Style = newStyle;
        }

        // Gets called when the tool tip changes.
        // Since we are setting the element's tool tip to 
        // an internal tool tip instance if there's a validation
        // error we need to detect when the tool tip used to be
        // changed and cache off the changed tool tip.
        private static void OnToolTipChanged(object sender, EventArgs e)
        {
            var element = sender as FrameworkElement;
            if (element == null)
            {
                return;
            }

            // An error means either a bound IsErrorState that is true or a WPF validation error.
            // During an error, a tooltip set from outside is cached as the normal tooltip and the
            // error tooltip is put back over it.
            if ((BindingOperations.IsDataBound(element, AgGCIsErrorStateProperty) && GetAgGCIsErrorState(element))
                || Validation.GetHasError(element))
            {
                var toolTipInfo = GetOrCreateErrorToolTipInfo(element);
                // SetErrorToolTip and SetNormalToolTip assign ToolTip themselves, which raises
                // this handler again. Their flag skips the caching, so the error tooltip is never
                // saved as the normal one.
                if (!toolTipInfo.SettingToolTipInternal)
                {
                    toolTipInfo.CachedNormalToolTip = element.ToolTip;
                    SetErrorToolTip(element, toolTipInfo);
                }
            }
            else
            {
                var toolTipInfo = GetOrCreateErrorToolTipInfo(element);
                if (!toolTipInfo.SettingToolTipInternal)
                {
                    toolTipInfo.CachedNormalToolTip = element.ToolTip;
                }
            }
        }

        /// <summary>
        /// Each call loads the dictionary again and returns a new ToolTip. If the key is missing,
        /// the style is null and the tooltip has no style.
        /// </summary>
        private static ToolTip GetDefaultErrorToolTip()
        {
            var themeDictionary = new ResourceDictionary
            {
                Source = new Uri("/FendaLia;component/UI/Themes/Lucid/BasicStyles/ToolTip.xaml", UriKind.RelativeOrAbsolute)
            };
            var style = themeDictionary["ErrorToolTipStyle"] as Style;
            var tooltip = new ToolTip { Style = style };
            return tooltip;
        }

        /// <summary>
        /// Runs at most once per element, because the result is stored as a local value and later
        /// calls return it.
        /// </summary>
        private static ErrorToolTipInfo GetOrCreateErrorToolTipInfo(FrameworkElement element)
        {
            var cachedObject = element.ReadLocalValue(AgGCCachedToolTipInfoProperty);

            ErrorToolTipInfo toolTipInfo;
            if (cachedObject == DependencyProperty.UnsetValue)
            {
                toolTipInfo = new ErrorToolTipInfo { CachedErrorToolTip = GetDefaultErrorToolTip() };

                // Whether the tooltip is bound is fixed when the info is created. A bound tooltip
                // keeps its binding and gets no change notifier, so OnToolTipChanged runs only for
                // tooltips that were not bound.
                toolTipInfo.IsNormalToolTipDataBound = BindingOperations.IsDataBound(element, FrameworkElement.ToolTipProperty);

                if (toolTipInfo.IsNormalToolTipDataBound)
                {
                    toolTipInfo.CachedNormalToolTipBinding = BindingOperations.GetBindingBase(element, FrameworkElement.ToolTipProperty);
                }
                else
                {
                    toolTipInfo.CachedNormalToolTip = element.ToolTip;

                    var notifier = new PropertyChangeNotifier(element, FrameworkElement.ToolTipProperty);
                    notifier.ValueChanged += OnToolTipChanged;
                }

                element.SetValue(AgGCCachedToolTipInfoProperty, toolTipInfo);
            }
            else
            {
                toolTipInfo = cachedObject as ErrorToolTipInfo;
            }

            return toolTipInfo;
        }

        /// <summary>
        /// Restores the cached binding or value while the flag tells OnToolTipChanged to ignore the
        /// write.
        /// </summary>
        private static void SetNormalToolTip(FrameworkElement element, ErrorToolTipInfo toolTipInfo)
        {
            toolTipInfo.SettingToolTipInternal = true;

            if (toolTipInfo.IsNormalToolTipDataBound)
            {
                element.SetBinding(FrameworkElement.ToolTipProperty, toolTipInfo.CachedNormalToolTipBinding);
            }
            else
            {
                element.ToolTip = toolTipInfo.CachedNormalToolTip;
            }

            toolTipInfo.SettingToolTipInternal = false;
        }

        private static void SetErrorToolTip(FrameworkElement element, ErrorToolTipInfo toolTipInfo)
        {
            toolTipInfo.SettingToolTipInternal = true;

            // The content is temporarily set to null to work
            // around a tool tip rendering issue with asterisk
            // in XAML.
            var tmpToolTipContent = toolTipInfo.CachedErrorToolTip.Content;
            toolTipInfo.CachedErrorToolTip.Content = null;

            // The same cached ToolTip instance is reused for every error on this element.
            element.ToolTip = toolTipInfo.CachedErrorToolTip;

            toolTipInfo.CachedErrorToolTip.Content = tmpToolTipContent;

            toolTipInfo.SettingToolTipInternal = false;
        }

        /// <summary>
        /// State kept for each element: the normal tooltip or its binding, the error tooltip, and
        /// the flag for internal writes.
        /// </summary>
        private class ErrorToolTipInfo
        {
            public object CachedNormalToolTip { get; set; }

            public BindingBase CachedNormalToolTipBinding { get; set; }

            public bool IsNormalToolTipDataBound { get; set; }

            public ToolTip CachedErrorToolTip { get; set; }

            /// <summary>
            /// True only during SetNormalToolTip and SetErrorToolTip.
            /// </summary>
            public bool SettingToolTipInternal { get; set; }
        }

        // hidden cached property
        private static readonly DependencyProperty AgGCCachedToolTipInfoProperty = DependencyProperty.RegisterAttached(
            "AgGCCachedToolTipInfo",
            typeof(ErrorToolTipInfo),
            typeof(ThemeExtensions),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.NotDataBindable));

        /// <summary>
        /// The style is inherited, so setting it once on a container reaches the expanders inside
        /// it.
        /// </summary>
        public static readonly DependencyProperty AgGCExpanderHeaderStyleProperty = DependencyProperty.RegisterAttached(
            "AgGCExpanderHeaderStyle",
            typeof(Style),
            typeof(ThemeExtensions),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static void SetAgGCExpanderHeaderStyle(DependencyObject element, Style value)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            element.SetValue(AgGCExpanderHeaderStyleProperty, value);
        }

        public static Style GetAgGCExpanderHeaderStyle(DependencyObject element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            return (Style)element.GetValue(AgGCExpanderHeaderStyleProperty);
        }
    }
}
