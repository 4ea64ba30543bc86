/*
 * Lays out a WPF grid of Rows by Columns cells, rendering each through ItemTemplate with a
 * WindowFactoryProjectManager that carries its row, its column and the control's DataContext.
 * Changing Rows, Columns, ItemTemplate or DataContext rebuilds the whole grid from scratch. Each
 * cell writes its rendered width into ColumnWidths, which is replaced on every rebuild and is
 * given a callback that raises PropertyChanged for ColumnWidths. The size-changed handlers are
 * tracked so that a rebuild can detach those of the old cells first.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Collections.Generic;

namespace Zallarex.CommonUtils.Windows {
    public sealed class NetworkFactoryProjectManager : UserControl, INotifyPropertyChanged {
        public static readonly DependencyProperty RowsProperty =
            DependencyProperty.Register(
                "Rows", typeof(int), typeof(NetworkFactoryProjectManager),
                new PropertyMetadata(0));

        public static readonly DependencyProperty ColumnsProperty =
            DependencyProperty.Register(
                "Columns", typeof(int), typeof(NetworkFactoryProjectManager),
                new PropertyMetadata(0));

        public static readonly DependencyProperty ItemTemplateProperty =
            DependencyProperty.Register(
                "ItemTemplate", typeof(DataTemplate), typeof(NetworkFactoryProjectManager),
                new PropertyMetadata((DataTemplate)null));

        /// <summary>
        /// The empty delegate lets RaiseColumnWidthsChanged invoke this without a null check, even
        /// when nothing has subscribed.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged = delegate { };
        private PictureConverterProjectManager columnWidths;
        /// <summary>
        /// Holds one detach action per cell; Rebuild runs all of them and then clears the list
        /// before it creates new cells.
        /// </summary>
        private List<System.Action> sizeChangedUnsubscribers = new List<System.Action>();

        public NetworkFactoryProjectManager() {
            // Starts with zero columns and a no-op callback, so ColumnWidths is not null before
            // the first Rebuild.
            ColumnWidths = new PictureConverterProjectManager(0, () => { });
            var selectionGrid = new Grid();
            selectionGrid.HorizontalAlignment = HorizontalAlignment.Center;
            Content = selectionGrid;
        }

        public int Rows {
            get { return (int)GetValue(RowsProperty); }
            set { SetValue(RowsProperty, value); }
        }
        public int Columns {
            get { return (int)GetValue(ColumnsProperty); }
            set { SetValue(ColumnsProperty, value); }
        }
        public DataTemplate ItemTemplate {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        public event PropertyChangedEventHandler PropertyChanged { add { propertyChanged += value; } remove { propertyChanged -= value; } }
        public PictureConverterProjectManager ColumnWidths {
            get { return columnWidths; }
            private set { columnWidths = value; }
        }

        /// <summary>
        /// Does nothing while ItemTemplate is null. Otherwise it discards every cell and recreates
        /// them; for example, Rows 2 and Columns 3 give 2 auto-height rows, 3 auto-width columns
        /// and 6 cells.
        /// </summary>
        public void Rebuild() {
            if (ItemTemplate != null) {
                var selectionGrid = Content as Grid;
                // Detaching first stops the discarded cells from writing widths into ColumnWidths
                // after they are gone.
                foreach (var action in sizeChangedUnsubscribers) action();
                sizeChangedUnsubscribers.Clear();
                selectionGrid.Children.Clear();
                selectionGrid.RowDefinitions.Clear();
                selectionGrid.ColumnDefinitions.Clear();
                for (var i = 0; i < Rows; ++i) {
                    var rowDefinitions = selectionGrid.RowDefinitions;
                    var gridRowDefinition = new RowDefinition();
                    gridRowDefinition.Height = GridLength.Auto;
                    rowDefinitions.Add(gridRowDefinition);
                }
                for (var i = 0; i < Columns; ++i) {
                    var columnDefinitions = selectionGrid.ColumnDefinitions;
                    var gridColumnDefinition = new ColumnDefinition();
                    gridColumnDefinition.Width = GridLength.Auto;
                    columnDefinitions.Add(gridColumnDefinition);
                }

                // A fresh instance sized to the new column count, so old widths do not carry over.
                ColumnWidths = new PictureConverterProjectManager(Columns, RaiseColumnWidthsChanged);
                for (var r = 0; r < Rows; ++r) {
                    for (var c = 0; c < Columns; ++c) {
                        var cellControl = new ContentControl();
                        cellControl.ContentTemplate = ItemTemplate;
                        cellControl.Content = new WindowFactoryProjectManager { Row = r, Column = c, Data = DataContext };
                        // Copies c because the for loop shares one variable; without the copy,
                        // every handler would read c's final value, Columns.
                        int column = c;
                        // Cells in the same column all write to one slot, so whichever cell
                        // resized last sets that column's width.
                        SizeChangedEventHandler updateColumn = (s, e) => { ColumnWidths[column] = cellControl.ActualWidth; };
                        cellControl.SizeChanged += updateColumn;
                        sizeChangedUnsubscribers.Add(() => cellControl.SizeChanged -= updateColumn);
                        Grid.SetColumn(cellControl, c);
                        Grid.SetRow(cellControl, r);
                        selectionGrid.Children.Add(cellControl);
                    }
                }
            }
        }
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e) {
            base.OnPropertyChanged(e);
            // DataContext is included because each cell copies it only when the cell is created.
            if (e.Property == RowsProperty || e.Property == ColumnsProperty || e.Property == ItemTemplateProperty || e.Property == DataContextProperty)
                Rebuild();
        }

        private void RaiseColumnWidthsChanged() => propertyChanged(this, new PropertyChangedEventArgs("ColumnWidths"));
    }
}
