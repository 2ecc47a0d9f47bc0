// Stand-in for GongSolutions.Wpf.DragDrop, not served here: only the two setters the add-in calls.
// On a list that is both drag source and drop target, dragging an item onto another moves it to that place in the list's items.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GongSolutions.Wpf.DragDrop
{
    public static class DragDrop
    {
        const string DataFormat = "GongSolutions.Wpf.DragDrop";

        public static void SetIsDragSource(UIElement target, bool value)
        {
            target.PreviewMouseMove -= OnPreviewMouseMove;
            if (value)
                target.PreviewMouseMove += OnPreviewMouseMove;
        }

        public static void SetIsDropTarget(UIElement target, bool value)
        {
            target.AllowDrop = value;
            target.Drop -= OnDrop;
            if (value)
                target.Drop += OnDrop;
        }

        static void OnPreviewMouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts on any mouse move with the left button down. The library, by contrast,
            // waits for the system minimum drag distance.
            if (e.LeftButton != MouseButtonState.Pressed)
                return;
            var list = (ItemsControl)sender;
            object item = ItemUnder(list, e.OriginalSource);
            if (item != null)
                System.Windows.DragDrop.DoDragDrop(list, new DataObject(DataFormat, item), DragDropEffects.Move);
        }

        static void OnDrop(object sender, DragEventArgs e)
        {
            var list = (ItemsControl)sender;
            IList items = list.ItemsSource as IList ?? list.Items;
            object item = e.Data.GetData(DataFormat);
            int from = items.IndexOf(item);
            int to = items.IndexOf(ItemUnder(list, e.OriginalSource));
            // Only reorders items within the same list. The library's default drop handler also
            // moves items between different lists.
            if (from < 0 || to < 0 || from == to)
                return;
            items.RemoveAt(from);
            items.Insert(to, item);
        }

        static object ItemUnder(ItemsControl list, object source)
        {
            DependencyObject container = ItemsControl.ContainerFromElement(list, (DependencyObject)source);
            return container == null ? null : list.ItemContainerGenerator.ItemFromContainer(container);
        }
    }
}
