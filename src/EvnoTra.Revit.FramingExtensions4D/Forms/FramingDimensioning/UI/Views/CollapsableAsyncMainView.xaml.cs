/*
 * A tool window that can shrink to a narrow strip and expand back through a button in its
 * template. The first real size change records the expanded width, and it may apply a collapse
 * that SetStartAsCollapsed asked for earlier. The button then toggles Width between that width and
 * _widthCollapsed, swaps the arrow icon, and clears or restores Title. When the native window
 * exists, its corners are set not to round and its minimize and maximize buttons are hidden.
 */
using EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using EvnoTra.Wpf.Extensions;
using EvnoTra.Wpf.Preload;
using EvnoTra.Wpf.Styles.Controls;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CollapsableAsyncMainView : Window
    {
        /// <summary>
        /// Width of the collapsed strip, in device-independent units.
        /// </summary>
        double _widthCollapsed = 59;
        /// <summary>
        /// Expanded width, where zero means it has not been recorded yet, which is the state
        /// OnWindowSizeChanged checks for.
        /// </summary>
        double _widthOnStart;
        /// <summary>
        /// Set by SetStartAsCollapsed so that the first recorded size change collapses the window.
        /// </summary>
        bool _startCollapsed;

        string _title = string.Empty;

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;
            Preloader.Load();
            InitializeComponent();
            this.DataContext = viewModel;

            SizeChanged += OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;
        }

        void OnSourceInitialized(object sender, EventArgs e)
        {
            var hwnd = new WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(hwnd);
        }

        [DllImport("dwmapi.dll")] private static extern int DwmSetWindowAttribute(nint hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);
        private enum DwmWindowCornerPreference : int { DWMWCP_DEFAULT = 0, DWMWCP_DONOTROUND = 1, DWMWCP_ROUND = 2, DWMWCP_ROUNDSMALL = 3 }

        private void SetWindowSharpCorners(nint hwnd)
        {
            var pref = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            DwmSetWindowAttribute(hwnd, 33, ref pref, sizeof(int));
        }

        /// <summary>
        /// Closes the window whose template holds the clicked element.
        /// </summary>
        void OnCloseClick(object sender, RoutedEventArgs e) => ((Window)((FrameworkElement)sender).TemplatedParent).Close();

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var width = e.NewSize.Width;
            var prevWidth = e.PreviousSize.Width;

            // Skips the first layout pass, whose previous width is 0: if the window goes from 0 to
            // 300 and then from 300 to 320, 320 is recorded. A non-zero _widthOnStart stops later
            // changes, including the collapse itself, from being recorded again.
            if (_widthOnStart == 0 && prevWidth != 0)
            {
                _widthOnStart = width;
                // From here on only the height follows the content, so the width set by the toggle
                // stays as set.
                SizeToContent = SizeToContent.Height;
                Width = width;

                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    // Cleared after the call because SetStartAsCollapsed sets the flag back to
                    // true.
                    _startCollapsed = false;
                }
            }
        }
        public override void OnApplyTemplate()
        {
            DependencyObject btnCollapse = GetTemplateChild("btnCollapse");
            if (btnCollapse != null)
            {
                (btnCollapse as Button).Click += btnCollapseClick;
            }
            base.OnApplyTemplate();
        }
        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;
            DependencyObject btnCollapse = GetTemplateChild("btnCollapse");
            Width = _widthCollapsed;

            if (btnCollapse != null)
            {
                FrameworkElement fe = (btnCollapse as Button).Content as XamlImage;
                fe.SetResourceReference(XamlImage.TemplateProperty, "Icon_ArrowsRight");
            }
        }

        /// <summary>
        /// Uses a tolerance of 1, so a width of 59.5 still counts as collapsed.
        /// </summary>
        public bool IsCollapsed() => Math.Abs(Width - _widthCollapsed) < 1;

        void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // When no title came through the constructor, the current Title is captured on the
            // first click, so it can be restored after collapsing clears it.
            _title ??= Title;
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;
                FrameworkElement fe = (sender as Button).Content as XamlImage;
                fe.SetResourceReference(XamlImage.TemplateProperty, "Icon_ArrowsLeft");
                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;
                FrameworkElement fe = (sender as Button).Content as XamlImage;
                fe.SetResourceReference(XamlImage.TemplateProperty, "Icon_ArrowsRight");
                Title = "";
            }
        }
        /// <summary>
        /// base raises SourceInitialized, so the corner handler runs before the buttons are hidden.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            this.HideMinimizeAndMaximizeButtons();
        }
    }
}
