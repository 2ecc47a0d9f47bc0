/*
 * WPF window whose constructor runs Preloader.Load and then loads its own XAML markup.
 */
using EvnoTra.Wpf.Preload;
using System.Windows;
using System.Windows.Controls;

namespace EvnoTra.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectWindow.xaml
    /// </summary>
    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
        {
            // Called before InitializeComponent, so it completes before the markup below is
            // loaded.
            Preloader.Load();
            InitializeComponent();
        }
    }
}
