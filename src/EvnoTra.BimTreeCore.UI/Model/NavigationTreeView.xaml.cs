/*
 * Code-behind that only loads the markup-defined content of the navigation tree view when it is
 * constructed.
 */
using System.Windows.Controls;
using EvnoTra.BimTreeCore.Models;

namespace EvnoTra.BimTreeCore.UI.Model
{
    /// <summary>
    /// Interaction logic for NavigationTreeView.xaml
    /// </summary>
    public partial class NavigationTreeView
    {
        public NavigationTreeView()
        {
            InitializeComponent();
        }

    }
}
