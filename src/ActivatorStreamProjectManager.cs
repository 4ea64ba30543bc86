/*
 * Lays out item containers in rows of equal-sized cells, generating containers only for a range of
 * items worked out from the vertical offset and the available size, and reports scroll state
 * through IScrollInfo. Each measure pass first computes row metrics and clamps the vertical
 * offset. It then picks the range, deals with containers outside it and generates containers for
 * the range. A Rect for each generated container goes into childRects, and ArrangeOverride reads
 * those back. The ItemIndex attached value ties each container to its item: every child is reset
 * to -1, the generation loop stamps the ones it realizes, and any left at -1 are removed.
 * Horizontal placement comes from the layout delegate chosen by XMode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Controls.Primitives;

namespace Zallarex.CommonUtils.Windows
{
    public sealed class ActivatorStreamProjectManager : VirtualizingPanel, IScrollInfo
    {
        #region Public XMode property.

        /// <summary>
        /// Private attached value holding the logical item index of each container; the default of
        /// -1 marks a container that the current measure pass has not claimed.
        /// </summary>
        private static readonly DependencyProperty ItemIndexProperty = DependencyProperty.RegisterAttached(
            "ItemIndex",
            typeof(int),
            typeof(ActivatorStreamProjectManager),
            new FrameworkPropertyMetadata(-1));

        /// <summary>
        /// Set in InitializeItemsOwner together with itemsOwner; MeasureOverride checks only
        /// itemsOwner before using it.
        /// </summary>
        private IRecyclingItemContainerGenerator generator;
        /// <summary>
        /// True only while MeasureOverride runs; SetHorizontalOffset and SetVerticalOffset return
        /// at once while it is set, so the offset cannot change partway through a pass.
        /// </summary>
        private bool isMeasuring;
        private RealizedRange realizedRange;
        private XModes xMode = XModes.Start;
        /// <summary>
        /// One layout delegate per XModes value, built in the constructor and looked up by the
        /// current XMode in both MeasureOverride and ComputeRealizedRange.
        /// </summary>
        private Dictionary<XModes, XModeLayout> xModeLayouts;
        private bool canVerticallyScroll;
        private bool canHorizontallyScroll;
        private ScrollViewer scrollOwner;
        /// <summary>
        /// Rect for each container, filled during measure and keyed by the container;
        /// ArrangeOverride places children only from these, doing no layout math of its own.
        /// </summary>
        private readonly Dictionary<UIElement, Rect> childRects = new Dictionary<UIElement, Rect>();
        public enum XModes
        {
            /// <summary>
            /// Indicates that the virtualizing panel will position items from a fixed origin in a serial fashion.
            /// </summary>
            Start,

            /// <summary>
            /// Indicates that the virtualizing panel will position items moving along the available space.
            /// </summary>
            Divide
        }
        private static int GetItemIndex(object element)
        {
            return (int)(element as DependencyObject).GetValue(ItemIndexProperty);
        }
        private static void SetItemIndex(object element, int index)
        {
            (element as DependencyObject).SetValue(ItemIndexProperty, index);
        }
        /// <summary>
        /// Item height, backed by the property registered as ItemHeight: the height of every cell
        /// Rect and the step between rows.
        /// </summary>
        public double UncheckConnection
        {
            get { return (double)GetValue(sessionLength); }
            set { SetValue(sessionLength, value); }
        }

        /// <summary>
        /// Item width, backed by the property registered as ItemWidth: the width of every cell
        /// Rect, the divisor for itemsPerRow and the horizontal page step.
        /// </summary>
        public double SelectAddin
        {
            get { return (double)GetValue(firstFilter); }
            set { SetValue(firstFilter, value); }
        }

        /// <summary>
        /// Both this and sessionLength default to 1.0 and call HandleItemDimensionChanged when they
        /// change.
        /// </summary>
        public static readonly DependencyProperty firstFilter =
            DependencyProperty.Register("ItemWidth", typeof(double), typeof(ActivatorStreamProjectManager),
            new PropertyMetadata(1.0, HandleItemDimensionChanged));


        public static readonly DependencyProperty sessionLength =
            DependencyProperty.Register("ItemHeight", typeof(double), typeof(ActivatorStreamProjectManager),
            new PropertyMetadata(1.0, HandleItemDimensionChanged));
        #endregion

        private ItemsControl itemsOwner;
        private static double namesList;
        private Size extent;
        private Size viewport;
        private Point scrollOffset;

        /// <summary>
        /// Constructs a new instance of the ActivatorStreamProjectManager.
        /// </summary>
        public ActivatorStreamProjectManager()
        {
            // In Start mode the first column sits at 0 and each item follows the previous one
            // directly; the xcf of 2 makes the wrap test look one item past the current one.
            xModeLayouts = new Dictionary<XModes, XModeLayout>
            {
                { XModes.Start, (double itemWidth, double availableWidth, out double startx, out double incx, out double xcf) =>
                {
                    startx = 0;
                    incx = itemWidth;
                    xcf = 2;
                }},
                {
                    XModes.Divide, (double itemWidth, double availableWidth, out double startx, out double incx, out double xcf) =>
                    {
                        // Divide spreads the leftover width into equal gaps. For itemWidth 100 and
                        // availableWidth 350: nCols is 3, the remainder is 350 - 300 - 1 = 49,
                        // startx is 49 / 4 + 0.5 = 12.75, incx is 112.75, and xcf is 1.
                        int nCols = (int)(availableWidth / itemWidth);
                        double columnWidthRemaining = availableWidth - nCols * itemWidth - 1;
                        startx = columnWidthRemaining / (nCols + 1) +.5;
                        incx = itemWidth + startx;
                        xcf = 1;
                    }
                }
            };
            // Wiring is deferred when the panel is not yet ready, so InitializeItemsOwner runs once the
            // items owner and generator can be read.
            if (!ServerStackProjectManager.LoadWindow(this))
                EditorStreamProjectManager.LoadWindow(ControlProviderProjectManager.JoinWindow(this), new Action(InitializeItemsOwner), Array.Empty<object>());
        }


        /// <summary>
        /// Sets itemsOwner and generator, which MeasureOverride needs before it lays anything out.
        /// It then notifies the scroll owner and makes the same
        /// ContextQueueProjectManager.JoinWindow call that follows item and offset changes.
        /// </summary>
        private void InitializeItemsOwner()
        {
            // Read for its side effect: touching Children makes the panel create its item
            // container generator, which is read two lines below.
            SolutionProviderProjectManager.JoinWindow(this);
            itemsOwner = ToolbarCollectionProjectManager.LoadWindow(this);
            generator = (IRecyclingItemContainerGenerator)MenuTableProjectManager.LoadWindow(this);

            NotifyScrollOwner();
            ContextQueueProjectManager.JoinWindow(this);
        }
        /// <summary>
        /// Hands the change to ComponentEventArgsProjectManager, then makes the same JoinWindow
        /// call as the offset setters.
        /// </summary>
        protected override void OnItemsChanged(object sender, ItemsChangedEventArgs args)
        {
            ComponentEventArgsProjectManager.LoadWindow(this, sender, args);
            ContextQueueProjectManager.JoinWindow(this);
        }


        #region Measure Overrides

        /// <summary>
        /// Until itemsOwner is set, returns the available size with infinite dimensions replaced by
        /// 0 and generates nothing. Otherwise the steps keep a fixed order: row metrics feed both
        /// the offset clamp and the range; the range decides which children are reset before
        /// generation; and the viewport and extent are stored only after every container is placed.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            if (itemsOwner == null)
                return new Size(
                    double.IsInfinity(availableSize.Width) ? 0 : availableSize.Width,
                    double.IsInfinity(availableSize.Height) ? 0 : availableSize.Height);

            // When the owner is a DeploymentEditorProjectManager, its DetachAction here and its
            // LoadWindow at the end bracket the whole pass.
            if (itemsOwner is DeploymentEditorProjectManager)
                (itemsOwner as DeploymentEditorProjectManager).DetachAction();

            isMeasuring = true;
            ActivatorHelperProjectManager.LoadWindow(childRects);

            var rowMetrics = ComputeRowMetrics(availableSize, UncheckConnection);
            ClampVerticalOffset(rowMetrics);

            RealizedRange range = ComputeRealizedRange(availableSize, UncheckConnection, rowMetrics);
            realizedRange = range;

            RecycleContainersOutsideRange(range);

            // Generation starts at the generator position of firstIndex; passing true for
            // allowStartAtRealizedItem lets that position fall on an item that already has a
            // container.
            GeneratorPosition insertionPosition = SymbolAttributeProjectManager.LoadWindow(generator, range.firstIndex);
            // indexPos is the child slot for the current item, so children stay in item order
            // counting from firstIndex.
            int indexPos = 0;
            System.Windows.Controls.Primitives.GeneratorDirection direction = System.Windows.Controls.Primitives.GeneratorDirection.Forward;
            double xLocation = range.firstX;
            double yLocation = range.firstY;

            // startx is also where each wrapped row restarts, while the first item uses
            // range.firstX.
            xModeLayouts[XMode](SelectAddin, availableSize.Width, out var startx, out var incx, out double xcf);
            using (generator.StartAt(insertionPosition, direction, true))
            {
                for (int itemIndex = range.firstIndex; itemIndex <= range.lastIndex; itemIndex++, indexPos++)
                {
                    UIElement child = generator.GenerateNext(out bool newlyRealized) as UIElement;
                    // Stamps the logical index; anything still at -1 afterwards is removed by
                    // RemoveUnclaimedContainers.
                    SetItemIndex(child, itemIndex);
                    if (newlyRealized)
                    {
                        //item that was just created; record it as a child of this container
                        ClientQueueProjectManager.LoadWindow(this, indexPos, child);
                    }
                    else
                    {
                        //existing item found - there may be gaps that should be filled to maintain
                        //the proper order of children
                        if (indexPos < PackageListProjectManager.LoadWindow(SolutionProviderProjectManager.JoinWindow(this)))
                        {
                            if (GroupStackProjectManager.LoadWindow(SolutionProviderProjectManager.JoinWindow(this), indexPos) != child)
                            {
                                int existingIndex = VectorLoaderProjectManager.LoadWindow(SolutionProviderProjectManager.JoinWindow(this), child);
                                if (existingIndex >= 0)
                                {
                                    // child already exists, but is in wrong location. 
                                    //This scenario can happen if generator.GenerateNext() returns a recycled container.
                                    ControlCollectionProjectManager.LoadWindow(this, existingIndex, 1);
                                }

                                ClientQueueProjectManager.LoadWindow(this, indexPos, child);
                            }
                        }
                        else
                        {
                            //no more items in UIElementCollection - just add any new item to the end
                            BookmarkAttributeProjectManager.LoadWindow(this, child);
                        }
                    }

                    // Every container, new or reused, is prepared on each pass.
                    generator.PrepareItemContainer(child);

                    LineStreamProjectManager.LoadWindow(childRects, child, new Rect(xLocation, yLocation, SelectAddin, UncheckConnection));

                    // Wraps to startx on the next row once xLocation plus xcf steps reaches the
                    // bound that EditorLoaderProjectManager reads from availableSize. In Start
                    // mode, with item width 100 and a bound of 350, x runs 0, 100, 200; at 200 the
                    // test gives 200 + 2 * 100 = 400 >= 350, so the fourth item starts a new row.
                    // In Divide mode, using the constructor's figures, x runs 12.75, 125.5, 238.25
                    // and then wraps, since 238.25 + 112.75 = 351.
                    if (xLocation + xcf * incx >= EditorLoaderProjectManager.LoadWindow(ref availableSize))
                    {
                        yLocation += UncheckConnection;
                        xLocation = startx;
                    }
                    else
                    {
                        xLocation += incx;
                    }
                }
            }

            // Runs after generation, so any child that the loop did not stamp again is still at -1
            // and gets removed.
            RemoveUnclaimedContainers();

            // Viewport and extent are stored only after generation; NotifyScrollOwner then tells the
            // ScrollViewer.
            UpdateViewportAndExtent(availableSize, rowMetrics);

            var returnValue = new Size(
                double.IsInfinity(availableSize.Width) ? 0 : availableSize.Width,
                double.IsInfinity(availableSize.Height) ? 0 : availableSize.Height);

            isMeasuring = false;

            if (itemsOwner is DeploymentEditorProjectManager)
                (itemsOwner as DeploymentEditorProjectManager).LoadWindow();

            return returnValue;
        }

        /// <summary>
        /// The XMode which controls how this panel arranges its items.
        /// </summary>
        public XModes XMode
        {
            get => xMode;
            // Only stores the mode; the matching layout is looked up afresh by each
            // MeasureOverride and ComputeRealizedRange.
            set => xMode = value;
        }
        /// <summary>
        /// Clamps the value that VerticalOffset reports to the range from 0 to maxVerticalOffset
        /// and writes it back. This keeps the offset from staying past the content after the item
        /// count or the available size shrinks.
        /// </summary>
        private void ClampVerticalOffset(RowMetrics rowMetrics)
        {
            SymbolListProjectManager.LoadWindow(ref scrollOffset, Clamp(FileConverterProjectManager.LoadWindow(ref scrollOffset), 0, rowMetrics.maxVerticalOffset));
        }

        /// <summary>
        /// Each child whose index lies outside the range has its generator position looked up. That
        /// position goes to ToolboxFactoryProjectManager with a count of 1 when
        /// DialogProjectManager reports 0 or more. Every child, in range or not, is then reset to
        /// -1, so only containers that the generation loop stamps again survive
        /// RemoveUnclaimedContainers.
        /// </summary>
        private void RecycleContainersOutsideRange(RealizedRange range)
        {
            foreach (DependencyObject child in SolutionProviderProjectManager.JoinWindow(this))
            {
                int itemIndex = GetItemIndex(child);

                if (itemIndex < range.firstIndex || itemIndex > range.lastIndex)
                {
                    GeneratorPosition removePosition = SymbolAttributeProjectManager.LoadWindow(generator, itemIndex);

                    if (DialogProjectManager.LoadWindow(ref removePosition) >= 0)
                        ToolboxFactoryProjectManager.LoadWindow(generator, removePosition, 1);
                }

                SetItemIndex(child, -1);
            }
        }

        #endregion

        #region Arrange Overrides
        /// <summary>
        /// finalSize plays no part in placement and is returned unchanged.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            foreach (DependencyObject reference in SolutionProviderProjectManager.JoinWindow(this))
            {
                MemoryHelperProjectManager.LoadWindow(reference as UIElement, NodeAttributeProjectManager.LoadWindow(childRects, reference as UIElement));
            }

            return finalSize;
        }
        #endregion

        /// <summary>
        /// Stores the measure's available size as the viewport; the extent takes its first
        /// component from the same reading and its height from the row metrics.
        /// </summary>
        private void UpdateViewportAndExtent(Size viewportSize, RowMetrics rowMetrics)
        {
            viewport = viewportSize;
            extent = new Size(EditorLoaderProjectManager.LoadWindow(ref viewportSize), rowMetrics.extentHeight);
            NotifyScrollOwner();
        }

        #region Clean Container Heuristic
        /// <summary>
        /// Walks the children from the last index down to 0, so removing one does not shift the
        /// indices still to be visited.
        /// </summary>
        private void RemoveUnclaimedContainers()
        {
            //this needs to be done because the size of the item may have changed, 
            //in which case the number we thought would fit in the viewport originally 
            //may be different than the number now. if this is the case, remove the extraneous containers
            for (int childIndex = PackageListProjectManager.LoadWindow(SolutionProviderProjectManager.JoinWindow(this)) - 1; childIndex >= 0; childIndex--)
            {
                // container.ItemIndex is not reliable in some situations (eg. generator.GenerateNext() returns a recycled item)
                // so we call GetItemIndex to obtain the logical index
                int originalIndex = GetItemIndex(GroupStackProjectManager.LoadWindow(SolutionProviderProjectManager.JoinWindow(this), childIndex));
                if (originalIndex == -1)
                {
                    ControlCollectionProjectManager.LoadWindow(this, childIndex, 1);
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns a default range, with both indices 0, when itemsOwner is unset.
        /// </summary>
        private RealizedRange ComputeRealizedRange(Size availableSize, double itemHeight, RowMetrics rowMetrics)
        {
            if (itemsOwner == null)
                return new RealizedRange();

            // rowsScrolled is the offset read from ActivatorStackProjectManager, divided by the
            // item height and cast to int.
            var rowsScrolled = (int)AspectHelperProjectManager.LoadWindow(ActivatorStackProjectManager.LoadWindow(this) / itemHeight);
            xModeLayouts[XMode](SelectAddin, availableSize.Width, out var startx, out var incx, out var xcf);

            // firstIndex is one item before the first item of row rowsScrolled. For example, with
            // 3 items per row, item height 50, rowsScrolled 2 and an offset of 120: firstIndex = 3
            // * 2 - 1 = 5, and firstY = 5 / 3 * 50 - 120 = -70, because integer division puts item
            // 5 on row 1.
            int firstIndex = EditorProviderProjectManager.LoadWindow(rowMetrics.itemsPerRow * rowsScrolled - 1, 0);
            // The column comes from the remainder: 5 % 3 = 2 gives 2 * incx + startx, less the
            // reading from DriveTokenProjectManager.
            double firstX = firstIndex % rowMetrics.itemsPerRow * incx - DriveTokenProjectManager.LoadWindow(this) + startx;
            double firstY = firstIndex / rowMetrics.itemsPerRow * itemHeight - ActivatorStackProjectManager.LoadWindow(this);
            // When rowsScrolled is 0, the first row starts at firstY; otherwise firstIndex sits on
            // the row above, so the next row starts one item height lower (-20 in the example).
            double firstVisibleRowY = rowsScrolled == 0 ? firstY : firstY + this.UncheckConnection;
            var visibleRowCount = (int)TreeNodeOptionsProjectManager.LoadWindow((StubProviderProjectManager.LoadWindow(ref availableSize) - firstVisibleRowY) / itemHeight);
            // Covers the rows counted from firstVisibleRowY, plus two items past them. The result
            // is passed to IconFactoryProjectManager together with one less than the count read
            // from itemsOwner.
            int lastIndex = IconFactoryProjectManager.LoadWindow(firstIndex + visibleRowCount * rowMetrics.itemsPerRow + 2, SolutionLoaderProjectManager.LoadWindow(DockingPaneTreeProjectManager.LoadWindow(itemsOwner)) - 1);
            return new RealizedRange
            {
                firstIndex = firstIndex,
                firstX = firstX,
                firstY = firstY,
                lastIndex = lastIndex
            };
        }

        /// <summary>
        /// Returns a default instance, with every field 0, when itemsOwner is unset. Otherwise
        /// itemsPerRow divides the availableSize bound by the item width. rowCount divides the
        /// owner's count by itemsPerRow. extentHeight combines rowCount rows of item height with
        /// the second availableSize reading, and maxVerticalOffset is extentHeight less that
        /// reading.
        /// </summary>
        private RowMetrics ComputeRowMetrics(Size availableSize, double itemHeight)
        {
            if (itemsOwner == null)
                return new RowMetrics();

            var itemsPerRow = EditorProviderProjectManager.LoadWindow((int)AspectHelperProjectManager.LoadWindow(EditorLoaderProjectManager.LoadWindow(ref availableSize) / SelectAddin), 1);
            var rowCount = (int)TreeNodeOptionsProjectManager.LoadWindow((double)SolutionLoaderProjectManager.LoadWindow(DockingPaneTreeProjectManager.LoadWindow(itemsOwner)) / itemsPerRow);
            var extentHeight = DomainLayoutProjectManager.LoadWindow(rowCount * this.UncheckConnection, StubProviderProjectManager.LoadWindow(ref availableSize));

            return new RowMetrics
            {
                itemsPerRow = itemsPerRow,
                rowCount = rowCount,
                extentHeight = extentHeight,
                maxVerticalOffset = extentHeight - StubProviderProjectManager.LoadWindow(ref availableSize)
            };
        }

        #region IScrollInfo Members
        /// <summary>
        /// Line scrolling moves by a fixed 16 units; left and up lower the offset, as the wheel
        /// methods do.
        /// </summary>
        public void LineUp() { AssemblyProviderProjectManager.LoadWindow(this, ActivatorStackProjectManager.LoadWindow(this) - 16); }
        public void LineDown() { AssemblyProviderProjectManager.LoadWindow(this, ActivatorStackProjectManager.LoadWindow(this) + 16); }
        public void LineLeft() { ImageStackProjectManager.LoadWindow(this, DriveTokenProjectManager.LoadWindow(this) - 16); }
        public void LineRight() { ImageStackProjectManager.LoadWindow(this, DriveTokenProjectManager.LoadWindow(this) + 16); }
        public void PageUp() { AssemblyProviderProjectManager.LoadWindow(this, ActivatorStackProjectManager.LoadWindow(this) - LineScopeProjectManager.LoadWindow(this)); }
        public void PageDown() { AssemblyProviderProjectManager.LoadWindow(this, ActivatorStackProjectManager.LoadWindow(this) + LineScopeProjectManager.LoadWindow(this)); }
        /// <summary>
        /// Horizontal paging steps by one item width, while vertical paging uses the
        /// LineScopeProjectManager reading, which SetVerticalOffset also subtracts when clamping.
        /// </summary>
        public void PageLeft() { ImageStackProjectManager.LoadWindow(this, DriveTokenProjectManager.LoadWindow(this) - SelectAddin); }
        public void PageRight() { ImageStackProjectManager.LoadWindow(this, DriveTokenProjectManager.LoadWindow(this) + SelectAddin); }

        /// <summary>
        /// Wheel steps are 16 times the value GroupDictionaryProjectManager returns.
        /// </summary>
        public void MouseWheelUp() { AssemblyProviderProjectManager.LoadWindow(this, ActivatorStackProjectManager.LoadWindow(this) - 16 * GroupDictionaryProjectManager.LoadWindow()); }
        public void MouseWheelDown() { AssemblyProviderProjectManager.LoadWindow(this, ActivatorStackProjectManager.LoadWindow(this) + 16 * GroupDictionaryProjectManager.LoadWindow()); }
        public void MouseWheelLeft() { ImageStackProjectManager.LoadWindow(this, DriveTokenProjectManager.LoadWindow(this) - 16 * GroupDictionaryProjectManager.LoadWindow()); }
        public void MouseWheelRight() { ImageStackProjectManager.LoadWindow(this, DriveTokenProjectManager.LoadWindow(this) + 16 * GroupDictionaryProjectManager.LoadWindow()); }

        /// <summary>
        /// Once past the measure check, the offset is clamped between 0 and the difference of the
        /// two panel readings. The current vertical value is kept, and the scroll owner is notified
        /// before the follow-up JoinWindow call.
        /// </summary>
        public void SetHorizontalOffset(double offset)
        {
            if (isMeasuring) return;

            // set the horizontal offset to what WPF told us
            offset = Clamp(offset, 0, TemplateLoaderProjectManager.LoadWindow(this) - DialogInfoProjectManager.LoadWindow(this));
            scrollOffset = new Point(offset, FileConverterProjectManager.LoadWindow(ref scrollOffset));
            NotifyScrollOwner();

            ContextQueueProjectManager.JoinWindow(this);
        }

        /// <summary>
        /// Mirrors SetHorizontalOffset on the other axis, keeping the current horizontal value.
        /// </summary>
        public void SetVerticalOffset(double offset)
        {
            if (isMeasuring) return;

            // set the vertical offset to what WPF told us
            offset = Clamp(offset, 0, ControlTableProjectManager.LoadWindow(this) - LineScopeProjectManager.LoadWindow(this));
            scrollOffset = new Point(XmlFileCollectionProjectManager.LoadWindow(ref scrollOffset), offset);
            NotifyScrollOwner();

            ContextQueueProjectManager.JoinWindow(this);
        }




        /// <summary>
        /// Returns an empty Rect whatever element and rectangle are passed.
        /// </summary>
        public Rect DisconnectMemory(UIElement element, Rect rectangle)
        {
            return new Rect();
        }
        #endregion

        /// <summary>
        /// Row figures derived from the available size and the owner's count for one measure pass.
        /// </summary>
        internal sealed class RowMetrics
        {
            public int itemsPerRow;

            public int rowCount;

            public double extentHeight;

            /// <summary>
            /// Upper bound that ClampVerticalOffset applies to the vertical offset.
            /// </summary>
            public double maxVerticalOffset;
        }

        /// <summary>
        /// Rebuilds the range from the viewport stored by the last UpdateViewportAndExtent, not
        /// from a fresh available size.
        /// </summary>
        private RealizedRange RecomputeRealizedRange()
        {
            return ComputeRealizedRange(viewport, UncheckConnection, ComputeRowMetrics(viewport, UncheckConnection));
        }

        public bool CanVerticallyScroll
        {
            get => canVerticallyScroll;
            set => canVerticallyScroll = value;
        }

        public bool CanHorizontallyScroll
        {
            get => canHorizontallyScroll;
            set => canHorizontallyScroll = value;
        }

        public double ExtentWidth => EditorLoaderProjectManager.LoadWindow(ref extent);
        public double ExtentHeight => StubProviderProjectManager.LoadWindow(ref extent);
        public double ViewportWidth => EditorLoaderProjectManager.LoadWindow(ref viewport);

        public double ViewportHeight => StubProviderProjectManager.LoadWindow(ref viewport);
        public double HorizontalOffset => XmlFileCollectionProjectManager.LoadWindow(ref scrollOffset);
        public double VerticalOffset => FileConverterProjectManager.LoadWindow(ref scrollOffset);

        public ScrollViewer ScrollOwner
        {
            get => scrollOwner;
            set => scrollOwner = value;
        }

        /// <summary>
        /// Does nothing when StreamContextProjectManager.LoadWindow returns null for the panel;
        /// otherwise passes that value to VectorStackProjectManager.
        /// </summary>
        private void NotifyScrollOwner()
        {
            if (StreamContextProjectManager.LoadWindow(this) != null)
            {
                VectorStackProjectManager.LoadWindow(StreamContextProjectManager.LoadWindow(this));
            }
        }
        /// <summary>
        /// startx is where the first column and each wrapped row begin, incx is the step from one
        /// item to the next, and xcf is how many steps ahead of the current x the wrap test in
        /// MeasureOverride looks.
        /// </summary>
        private delegate void XModeLayout(double itemWidth, double availableWidth, out double startx, out double incx, out double xcf);

        /// <summary>
        /// Runs on a change to either item dimension and passes the panel to
        /// ContextQueueProjectManager.InsertDrive.
        /// </summary>
        private static void HandleItemDimensionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ContextQueueProjectManager.InsertDrive(d as ActivatorStreamProjectManager);
        }
        private double Clamp(double value, double minimum, double maximum)
        {
            return StoreResolverProjectManager.LoadWindow(DomainLayoutProjectManager.LoadWindow(value, minimum), maximum);
        }

        #region Make Visible
        /// <summary>
        /// Returns the requested rectangle unchanged and moves no offset.
        /// </summary>
        public Rect MakeVisible(Visual visual, Rect rectangle)
        {
            return rectangle;
        }
        #endregion

        // The panel's protected child operations, for the helpers that realize and drop containers.
        internal new void AddInternalChild(UIElement child) => base.AddInternalChild(child);
        internal new void InsertInternalChild(int index, UIElement child) => base.InsertInternalChild(index, child);
        internal new void RemoveInternalChildRange(int index, int range) => base.RemoveInternalChildRange(index, range);
    }
}
