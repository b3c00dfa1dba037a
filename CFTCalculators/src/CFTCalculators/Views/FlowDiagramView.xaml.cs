/*
 * Draws a left-to-right flow diagram of a splitter's restrictor tree on FlowCanvas, rebuilding
 * every element from scratch on each Update. Update releases the old elements and their flow view
 * models, counts columns with GetMaxDepth to size the control, and places the inlet node. It then
 * hands the start restrictor to SetupRestrictor, which recurses through each restrictor's Outputs
 * drawing nodes, junctions, makeup feeds and second-inlet feeds. GeneratePath, CenterTextAtPoint
 * and AddEndArrow do the geometry and depend on Width and Height being set first. For a Deans
 * switch, a two-chip toggle bound to DeansSwitchIndex picks which branch gets the analyte colour,
 * and changing that index redraws the whole diagram.
 */
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using static Agilent.Analytical.GC7890.GCLists;
using CFTCalculators.Resources;
using CFTCalculators.ViewModels;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Xml.Linq;

namespace CFTCalculators.Views
{
    /// <summary>
    /// Interaction logic for FlowDiagramView.xaml
    /// </summary>
    public partial class FlowDiagramView : UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Horizontal distance from a node to the next node on its right; each column counted by
        /// GetMaxDepth adds this much to the control's width.
        /// </summary>
        const double WIDTHPERCOLUMN = 250;
        /// <summary>
        /// Multiplied by one less than the column count to give the control's height, so two
        /// columns give a height of 300.
        /// </summary>
        const double HEIGHTPERROW = 300;

        const double NODEDIAMETER = 12;
        const double NODESTROKE = 1.5;
        /// <summary>
        /// Also used as a vertical inset in SetupRestrictor, where the first and last split
        /// branches sit 50 inside the parent's span.
        /// </summary>
        const double MARGINX = 50;
        const double MARGINY = 50;
        /// <summary>
        /// Vertical gap between a node or connector and the label or flow value drawn above or
        /// below it.
        /// </summary>
        const double FLOWOFFSET = 15;
        const double CONNECTORSTROKE = 2;

        /// <summary>
        /// Kept so that DeansSwitchIndex and the Ctrl+Shift double-click can redraw without being
        /// given a model.
        /// </summary>
        private SplitterFlowDataModel _model;
        /// <summary>
        /// Number of node columns, filled in by GetMaxDepth and read by Update to size the control.
        /// </summary>
        private int _numOfCols;
        /// <summary>
        /// Branch index drawn in the analyte colour for a Deans switch; chip 0 (OFF) selects the
        /// restrictor with Index 0 and chip 1 (ON) selects the one with Index 1.
        /// </summary>
        private int _deansSwitchIndex;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public FlowDiagramView()
        {
            InitializeComponent();
        }

        public int DeansSwitchIndex
        {
            get { return _deansSwitchIndex; }
            // Notifies the chip binding and then redraws the full diagram from _model, so Update
            // must already have supplied a model; the redraw also recreates the chips themselves.
            set
            {
                _deansSwitchIndex = value;
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(DeansSwitchIndex)));
                Update(_model);
            }
        }

        /// <summary>
        /// Updates the flow diagram based on the given splitter model.
        /// </summary>
        public void Update(SplitterFlowDataModel model)
        {
            _model = model;
            // Old elements are released before anything is drawn, because every element is
            // recreated below and the flow view models bound to the old ones need their CleanUp
            // called.
            CleanUp();
            // GetMaxDepth only adds to this field, so without the reset each redraw would make the
            // control wider and taller.
            _numOfCols = 0;
            // A Deans switch gets a control panel at the canvas's top-left: a title, the OFF/ON
            // chips and a two-row legend for the connector colours chosen in SetupRestrictor.
            if (_model.ConfigurationData.CFTSplitterType == CFTSplitterType.DeansSwitch)
            {
                var sp = new StackPanel();
                var titleTx = new TextBlock()
                {
                    Text = CFTResources.SwitchingValveState,
                    FontWeight = FontWeights.Bold,
                    Margin = new Thickness(0,0,0,5)
                };
                sp.Children.Add(titleTx);
                var tc = new Agilent.OpenLab.Framework.UI.Common.ToggleChips()
                {
                    Cursor = Cursors.Hand,
                    Margin = new Thickness(0, 0, 0, 5)
                };
                // The chips' selected index is bound to DeansSwitchIndex on this control, and the
                // PropertyChanged raised by that setter keeps the chip in step with the current
                // index.
                tc.SetBinding(Agilent.OpenLab.Framework.UI.Common.ToggleChips.SelectedChipIndexProperty, new Binding(nameof(DeansSwitchIndex)) { Source = this });
                // Chip order matters: position 0 is OFF and position 1 is ON, and that position is
                // compared directly with each branch's Index.
                var chips = new System.Collections.ObjectModel.Collection<Agilent.OpenLab.Framework.UI.Common.ToggleChip>()
                {
                    new Agilent.OpenLab.Framework.UI.Common.ToggleChip() { Text = "     " + u18N.OFF + "     " },
                    new Agilent.OpenLab.Framework.UI.Common.ToggleChip() { Text = "     " + u18N.ON + "     " },
                };
                tc.Chips = chips;
                sp.Children.Add(tc);
                var legend = new Grid()
                {
                    Margin = new Thickness(0, 0, 0, 5)
                };
                legend.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
                legend.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
                legend.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                legend.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                // The blue swatch matches the connector colour of the selected branch, and the
                // grey swatch below matches the unselected branch.
                var sample = new Rectangle()
                {
                    Width = 45,
                    Height = 10,
                    VerticalAlignment = VerticalAlignment.Center,
                    HorizontalAlignment = HorizontalAlignment.Left,
                    Fill = FindResource("Agilent.Lucid.SolidColorBrush.AgilentBlue") as SolidColorBrush,
                    Margin = new Thickness(0, 0, 5, 0)
                };
                legend.Children.Add(sample);
                Grid.SetColumn(sample, 0);
                Grid.SetRow(sample, 0);
                var sampleTx = new TextBlock()
                {
                    Text = CFTResources.AnalyteFlow,
                    Foreground = FindResource("Agilent.Lucid.SolidColorBrush.DarkNavy") as SolidColorBrush,
                };
                legend.Children.Add(sampleTx);
                Grid.SetColumn(sampleTx, 1);
                Grid.SetRow(sampleTx, 0);
                var aux = new Rectangle()
                {
                    Width = 45,
                    Height = 10,
                    VerticalAlignment = VerticalAlignment.Center,
                    HorizontalAlignment = HorizontalAlignment.Left,
                    Fill = FindResource("Agilent.Lucid.SolidColorBrush.MediumGrey") as SolidColorBrush,
                    Margin = new Thickness(0, 0, 5, 0)
                };
                legend.Children.Add(aux);
                Grid.SetColumn(aux, 0);
                Grid.SetRow(aux, 1);
                var auxTx = new TextBlock()
                {
                    Text = CFTResources.Restrictor_MakeupFlow,
                    Foreground = FindResource("Agilent.Lucid.SolidColorBrush.DarkNavy") as SolidColorBrush,
                };
                legend.Children.Add(auxTx);
                Grid.SetColumn(auxTx, 1);
                Grid.SetRow(auxTx, 1);
                sp.Children.Add(legend);
                FlowCanvas.Children.Add(sp);
                Canvas.SetLeft(sp, 0);
                Canvas.SetTop(sp, 5);
            }
            // Sizing must come before any drawing, since node positions use this.Height and label
            // clamping uses this.Width. Example: a start restrictor with two leaf outputs counts 2
            // columns, giving Width 2*250+100 = 600 and Height 1*300 = 300.
            var maxRestrictor = GetMaxDepth(model);
            this.Width = (_numOfCols * WIDTHPERCOLUMN) + 100;
            this.Height = (_numOfCols - 1) * (HEIGHTPERROW);
            Point inStart;
            // With a 2x2 the front inlet sits at the top margin, leaving the bottom margin for the
            // second inlet drawn in SetupRestrictor; otherwise it sits at mid-height, so a level
            // first connector needs no bends.
            if (maxRestrictor.TwoByTwoOtherInlet != null)
            {
                inStart = new Point(MARGINX, MARGINY);
            }
            else
            {
                inStart = new Point(MARGINX, this.Height / 2);
            }
            var ellipse = new Ellipse()
            {
                Width = NODEDIAMETER,
                Height = NODEDIAMETER,
                 Stroke = FindResource("Agilent.Lucid.SolidColorBrush.AgilentBlue") as SolidColorBrush,
                StrokeThickness = NODESTROKE,
                Fill = Brushes.White
            };
            FlowCanvas.Children.Add(ellipse);
            // ZIndex 1 keeps nodes above connectors, which are set to -1, whatever order the
            // elements are added in.
            Panel.SetZIndex(ellipse, 1);
            CenterShapeAtPoint(ellipse, inStart);
            // Any selected flow path other than the front inlet is labelled as the back inlet.
            string srcTitle = _model.ConfigurationData.SelectedFlowPath == FlowPathSelectionLocation.FrontInlet ? CFTResources.FrontInlet : CFTResources.BackInlet;
            var txt = new TextBlock()
            {
                Text = srcTitle,
                Foreground = FindResource("Agilent.Lucid.SolidColorBrush.AgilentBlue") as SolidColorBrush
            };
            FlowCanvas.Children.Add(txt);
            CenterTextAtPoint(txt, inStart.X, inStart.Y + FLOWOFFSET);
            // Depth 0 marks the start restrictor; its outputs are drawn at depth 1, where a split
            // branch's span is the full height.
            SetupRestrictor(maxRestrictor, inStart, 0);
        }

        /// <summary>
        /// Counts the columns needed for the diagram and returns the start restrictor.
        /// </summary>
        private RestrictorDataModel GetMaxDepth(SplitterFlowDataModel model)
        {
            // A start restrictor has no Input and is not the second inlet of a 2x2. Each one adds
            // one column, plus one for every restrictor below it that has outputs. If several
            // qualify, the last one found is returned and drawn, and null is returned when none
            // do.
            RestrictorDataModel startRes = null;
            foreach (var res in model.Restrictors)
            {
                // Its a start node
                if (res.Input == null && !res.IsTwoByTwoInlet2)
                {
                    startRes = res;
                    _numOfCols++;
                    RecurseExploreBranch(startRes, 0);
                }
            }
            return startRes;
        }

        /// <summary>
        /// Adds one column for each restrictor in the branch that has outputs, whether they are
        /// siblings or nested, so two split restrictors under one junction count as two columns;
        /// leaf restrictors add nothing.
        /// </summary>
        private void RecurseExploreBranch(RestrictorDataModel restrictor, int depth)
        {
            if (restrictor.Outputs.Count > 0)
            {
                _numOfCols++;
                
                foreach (var r in restrictor.Outputs)
                {
                    RecurseExploreBranch(r, depth + 1);
                }
            }
        }

        /// <summary>
        /// Renders restrictors in a tree structure and connects them with lines.
        /// </summary>
        public void SetupRestrictor(RestrictorDataModel restrictor, Point start, int depth)
        {
            // Width of the shape drawn at stop, so that the arrowhead touches that shape's left
            // edge instead of its centre.
            double stopWidth = 0;
            // If restrictor is part of a split group, we need to setup location for node first, by finding avg y point of split.
            Point stop;
            // An Index of 0 or more marks a branch of a split, whose vertical slot is taken from
            // the parent's span; such a restrictor is expected to have an Input.
            if (restrictor.Index >= 0)
            {
                var numSplitters = restrictor.Input.Outputs.Count;
                // The span shrinks with depth: deltaY is Height divided by depth, centred on the
                // parent junction's y. Example with Height 600, a junction at y 300, depth 1 and
                // three branches: deltaY is 600 and avgY is 0, so branch 0 lands at 50, branch 2
                // at 550 and branch 1 at 0 + 150*2 = 300.
                var deltaY = this.Height / depth;
                var avgY = start.Y - (deltaY / 2);
                double nodeY = 0;
                if (restrictor.Index == 0)
                {
                    // The first branch is placed 50 below the top of the parent's span.
                    nodeY = avgY + MARGINX;
                }
                else if (restrictor.Index == numSplitters - 1)
                {
                    nodeY = avgY + deltaY - MARGINX;

                }
                else
                {
                    // Middle branches divide the span into numSplitters + 1 equal gaps and take
                    // gap Index + 1, so with four branches and a 600 span, branches 1 and 2 sit
                    // 240 and 360 below avgY.
                    nodeY = (avgY + ((deltaY/(numSplitters + 1)) * (restrictor.Index + 1)));
                }
                            
                stop = new Point(start.X + WIDTHPERCOLUMN, nodeY);
            } else if (restrictor.TwoByTwoOtherInlet != null)
            {
                // A 2x2 restrictor's junction goes to mid-height, between the front inlet at the
                // top margin and the second inlet at the bottom margin.
                stop = new Point(start.X + WIDTHPERCOLUMN, this.Height / 2);
            }
            else
            {
                // A restrictor that is neither a split branch nor a 2x2 continues level with its
                // start.
                stop = new Point(start.X + WIDTHPERCOLUMN, start.Y);
            }
            // draw inlet 2 if it's a 2x2
            if (restrictor.TwoByTwoOtherInlet != null)
            {
                // The second inlet shares the start's x and sits one margin above the bottom; its
                // feed line bends near stop and is labelled with the other inlet's title.
                Point p = new Point(start.X, this.Height - MARGINY);
                var ell = new Ellipse()
                {
                    Width = NODEDIAMETER,
                    Height = NODEDIAMETER,
                    Stroke = FindResource("Agilent.Lucid.SolidColorBrush.AgilentBlue") as SolidColorBrush,
                    StrokeThickness = NODESTROKE,
                    Fill = Brushes.White
                };
                FlowCanvas.Children.Add(ell);
                Panel.SetZIndex(ell, 1);
                CenterShapeAtPoint(ell, p);
                var txt = new TextBlock()
                {
                    Text = CFTResources.BackInlet,
                    Foreground = FindResource("Agilent.Lucid.SolidColorBrush.AgilentBlue") as SolidColorBrush
                };
                FlowCanvas.Children.Add(txt);
                CenterTextAtPoint(txt, p.X, p.Y + FLOWOFFSET);
                var path = new Path()
                {
                    Stroke = FindResource("Agilent.Lucid.SolidColorBrush.AgilentBlue") as SolidColorBrush,
                    StrokeThickness = 2
                };
                // build and draw connector
                var connectorMidpoint = GeneratePath(FlowCanvas, path, p, stop, false, restrictor.TwoByTwoOtherInlet.Title);
                // The returned midpoint lies on the feed's long level run, and the bound flow
                // value is centred just above it.
                Panel.SetZIndex(path, -1);
               
                var flowTx = new TextBlock()
                {
                    FontWeight = FontWeights.Bold
                };
                // Each flow text is bound to its own FlowDiagramFlowViewModel, which CleanUp finds
                // through this binding on the next redraw; the flag is false for every restrictor
                // flow here and true only for the makeup flow.
                flowTx.SetBinding(TextBlock.TextProperty, new Binding("Flow") { Source = (new FlowDiagramFlowViewModel(restrictor.TwoByTwoOtherInlet, false ))});
                FlowCanvas.Children.Add(flowTx);
                CenterTextAtPoint(flowTx, connectorMidpoint.X, connectorMidpoint.Y - FLOWOFFSET);
            } 
            // draw the aux flow
            if(restrictor.MakeupFlow.IsUsed)
            {
                // Example: with start.X 50 the makeup node sits at x 175, 50 below the incoming
                // line. For a 2x2 it moves to mid-height, level with stop, so its connector is a
                // straight line.
                Point p = new Point(start.X + WIDTHPERCOLUMN / 2, start.Y + MARGINY);
                if (restrictor.TwoByTwoOtherInlet != null)
                {
                    p.Y = this.Height / 2;
                }
                var ell = new Ellipse()
                {
                    Width = NODEDIAMETER,
                    Height = NODEDIAMETER,
                    Stroke = FindResource("Agilent.Lucid.SolidColorBrush.LightPeriwinkle") as SolidColorBrush,
                    StrokeThickness = NODESTROKE,
                    Fill = Brushes.White
                };
                FlowCanvas.Children.Add(ell);
                Panel.SetZIndex(ell, 1);
                CenterShapeAtPoint(ell, p);
                // The makeup node is labelled with the display name of the configuration's aux
                // pressure source type, placed above the node.
                var txt = new TextBlock()
                {
                    Text = ConnectionIds.Display(_model.ConfigurationData.AuxPressureSource.Type),
                    Foreground = FindResource("Agilent.Lucid.SolidColorBrush.AgilentBlue") as SolidColorBrush
                };
                FlowCanvas.Children.Add(txt);
                CenterTextAtPoint(txt, p.X, p.Y - FLOWOFFSET);
                var path = new Path()
                {
                    Stroke = FindResource("Agilent.Lucid.SolidColorBrush.LightPeriwinkle") as SolidColorBrush,
                    StrokeThickness = 2
                };
                // No connector label is passed, so only the bound flow value is shown, placed
                // below the midpoint, while the other flow values go above.
                var connectorMidPoint = GeneratePath(FlowCanvas, path, p, stop, false, "");
                
                Panel.SetZIndex(path, -1);
                var flowTx = new TextBlock()
                {
                    FontWeight = FontWeights.Bold
                };
                flowTx.SetBinding(TextBlock.TextProperty, new Binding("Flow") { Source = (new FlowDiagramFlowViewModel(restrictor, true)) });
                FlowCanvas.Children.Add(flowTx);
                CenterTextAtPoint(flowTx, connectorMidPoint.X, connectorMidPoint.Y + FLOWOFFSET);
            }
           
            // set color based on dean's switch location and restrictor
            SolidColorBrush strokeBrush;
            // Blue is used unless the restrictor is a Deans switch branch that is not the selected
            // one. Example: with DeansSwitchIndex 1, the branch with Index 0 is grey and the
            // branch with Index 1 is blue, the start restrictor (Index below 0) stays blue, and
            // non-Deans configurations are blue throughout.
            if (_model.ConfigurationData.CFTSplitterType != CFTSplitterType.DeansSwitch || restrictor.Index < 0 || (_model.ConfigurationData.CFTSplitterType == CFTSplitterType.DeansSwitch && restrictor.Index == _deansSwitchIndex))
            {
                strokeBrush = FindResource("Agilent.Lucid.SolidColorBrush.AgilentBlue") as SolidColorBrush;

            } 
            else
            {
                strokeBrush = FindResource("Agilent.Lucid.SolidColorBrush.MediumGrey") as SolidColorBrush;
            }
            // Output details
            if (restrictor.Outputs?.Count > 0)
            {
                // Draw junction circle and recurse
                var jcn = new Ellipse()
                {
                    Width = 24,
                    Height = 24,
                    Stroke = Brushes.Black,
                    StrokeThickness = 3,
                    Fill = Brushes.White
                };
                // A restrictor with outputs ends in a larger black junction, and its children are
                // drawn from the junction's centre one level deeper before this restrictor's own
                // connector is added.
                FlowCanvas.Children.Add(jcn);
                Panel.SetZIndex(jcn, 1);
                CenterShapeAtPoint(jcn, stop);
                stopWidth = jcn.Width;
                foreach (var r in restrictor.Outputs)
                {
                    SetupRestrictor(r, stop, depth + 1);
                }
            }
            else
            {
                //Draw node.
                var ell = new Ellipse()
                {
                    Width = NODEDIAMETER,
                    Height = NODEDIAMETER,
                    Stroke = strokeBrush,
                    StrokeThickness = NODESTROKE,
                    Fill = Brushes.White
                };
                // A leaf ends in a detector node with DetectorName below it, both in the branch
                // colour.
                FlowCanvas.Children.Add(ell);
                Panel.SetZIndex(ell, 1);
                CenterShapeAtPoint(ell, stop);
                string txtstr = restrictor.DetectorName;
                var txt = new TextBlock()
                {
                    Text = txtstr,
                    Foreground = strokeBrush
                };
                FlowCanvas.Children.Add(txt);
                CenterTextAtPoint(txt, stop.X, stop.Y + FLOWOFFSET);
                stopWidth = ell.Width;
            }
            // draw connector
            var connector = new Path()
            { 
                StrokeThickness = 2
            };
            // The connector bends near start, except for a 2x2, where the bend is near stop so
            // that both inlet feeds arrive level at the junction.
            connector.Stroke = strokeBrush;
            // build and draw connector
            var conStart = GeneratePath(FlowCanvas, connector, start, stop, restrictor.TwoByTwoOtherInlet == null, restrictor.GetTitle());
            // Connectors sit behind nodes at ZIndex -1. The arrowhead added next has its tip at
            // stop.X minus half of stopWidth, the left edge of the 12-wide node or the 24-wide
            // junction.
            Panel.SetZIndex(connector, -1);

            // add arrow at the end of the connector
            AddEndArrow(stop.X - (stopWidth / 2), stop.Y, connector);

            // conStart is the midpoint of the connector's long level run, and the flow value is
            // centred just above the line there.
            var textBlock = new TextBlock()
            {
                FontWeight = FontWeights.Bold
            };
            textBlock.SetBinding(TextBlock.TextProperty, new Binding("Flow") { Source = (new FlowDiagramFlowViewModel(restrictor, false)) });
            FlowCanvas.Children.Add(textBlock);
            CenterTextAtPoint(textBlock, conStart.X, conStart.Y - FLOWOFFSET); 
        }

        /// <summary>
        /// Adds an arrow to the end of the given path.
        /// </summary>
        private void AddEndArrow(double x , double y, Path path)
        {
            // The arms run 7 back and 7 up or down from the tip, giving a right-pointing chevron
            // with 45-degree arms; every connector's last segment runs rightward into its stop.
            var angle = 7;
            var arrow = new Path()
            {
                Stroke = path.Stroke,
                StrokeThickness = CONNECTORSTROKE,
                Data = new PathGeometry(
                    new PathFigureCollection()
                    {
                        new PathFigure()
                        {
                            StartPoint  = new Point(x - angle, y - angle),
                            Segments = new PathSegmentCollection()
                            {
                                new LineSegment(new Point(x, y), true ),
                                new LineSegment(new Point(x - angle, y + angle), true )
                            }
                        }
                    })
            };
            FlowCanvas.Children.Add(arrow);
        }

        /// <summary>
        /// Offsets the given shape's coordinates such that the center is located at the given point.
        /// </summary>
        private void CenterShapeAtPoint(Shape shape, Point p)
        {
            // Relies on the shape's explicit Width and Height, which every ellipse in this code
            // sets.
            Canvas.SetLeft(shape, p.X - (shape.Width / 2));
            Canvas.SetTop(shape, p.Y - (shape.Height / 2));
        }

        /// <summary>
        /// Centers the middle of the text at a given coordinate.
        /// </summary>
        private void CenterTextAtPoint(TextBlock text,  double x, double y)
        {
            // Text is measured directly rather than through layout, so it can be placed as soon as
            // it is created. The left edge is clamped into the control: with Width 600 and an
            // 80-wide label, x 20 gives 0 instead of -20, and x 590 gives 520 instead of 550. The
            // right clamp is applied last, so it wins when a label is wider than the control, and
            // the vertical position is never clamped.
            var measuredString = MeasureString(text);
            var leftPlacement = (x - measuredString.Width / 2);
            if ((x - measuredString.Width / 2) < 0) { leftPlacement = 0; }
            if ((x + measuredString.Width / 2) > this.Width) { leftPlacement = this.Width - measuredString.Width; }
            Canvas.SetLeft(text,  leftPlacement);
            Canvas.SetTop(text, y - (measuredString.Height / 2));
        }

        /// <summary>
        /// Measures a string's total width and height.
        /// </summary>
        private Size MeasureString(TextBlock tb)
        {
            // Built from the block's own font family, style, weight, stretch, size and DPI so that
            // the size matches the rendered TextBlock; the brush does not affect the size.
            var formattedText = new FormattedText(
                        tb.Text,
                        System.Globalization.CultureInfo.CurrentCulture,
                        FlowDirection.LeftToRight,
                        new Typeface(tb.FontFamily, tb.FontStyle, tb.FontWeight, tb.FontStretch),
                        tb.FontSize,
                        Brushes.Black,
                        new NumberSubstitution(),
                        VisualTreeHelper.GetDpi(tb).PixelsPerDip);

            return new Size(formattedText.Width, formattedText.Height);
        }


        /// <summary>
        /// Generates a path from the start node to stop node, by using piecewise lines.
        /// </summary>
        private Point GeneratePath(Canvas canvas, Path path, Point start, Point end, bool leftIsShort, string connectorStr = "")
        {
            // Adds the path to the canvas, and a white-backed label when connectorStr is not
            // empty. Returns the point where a label or flow value should be centred.
            Point connectorMidpoint;
            // horiztonal line, do quick work
            if (start.Y == end.Y)
            {
                // Level endpoints need no bends: one straight segment, with the midpoint halfway
                // along.
                path.Data = new PathGeometry(
                    new PathFigureCollection()
                    {
                        new PathFigure()
                        {
                            StartPoint  = start,
                            Segments = new PathSegmentCollection()
                            {
                                new LineSegment(end, true)
                            }
                        }
                    });
                canvas.Children.Add(path);
                connectorMidpoint = new Point((start.X + end.X)/2, start.Y);
                if (!string.IsNullOrEmpty(connectorStr))
                {
                    // The padded white background blanks out the line behind the label so that the
                    // text reads over it.
                    var cs = new TextBlock()
                    {
                        Text = " " + connectorStr + " ",
                        Background = Brushes.White,
                        Foreground = path.Stroke
                    };
                    canvas.Children.Add(cs);
                    CenterTextAtPoint(cs, connectorMidpoint.X, connectorMidpoint.Y);
                }
                return connectorMidpoint;
            }
            // just do some math to find the anchors
            var angle = Math.PI / 3; //60 deg
            // The sloped part runs at 60 degrees from horizontal, each bend is rounded over 10
            // units, and on the short side the bend is kept 25 from the node. Example: start
            // (50,300) to end (300,50) with leftIsShort gives diff 250, length 250/tan 60° ≈
            // 144.3, pt1 (75,300) and pt2 (≈219.3,50).
            var curve = 10;
            var gap = 25;
            var diff = Math.Abs(start.Y - end.Y);
            var length = diff / Math.Tan(angle);
            var yOffset = Math.Sin(angle) * curve;
            var xOffset = Math.Cos(angle) * curve;

            // Canvas y grows downward, so a downward connector negates the offset, placing pt1.Y -
            // yOffset below pt1 and pt2.Y + yOffset above pt2 and keeping both bend end points on
            // the slope.
            if (start.Y < end.Y)
            {
                yOffset = -yOffset;
            }

            Point pt1;
            Point pt2;
            // leftIsShort puts the bend 25 after start and leaves the long level run before end;
            // otherwise the bend ends 25 before end and the long run lies near start.
            if (leftIsShort)
            {
                pt1 = new Point(start.X + gap, start.Y );
                pt2 = new Point(pt1.X + length, end.Y);
            }
            else
            {
                pt2 = new Point(end.X - gap, end.Y);
                pt1 = new Point(pt2.X - length, start.Y);
            }

            // Each corner is a quadratic curve whose control point is the sharp corner (pt1 or
            // pt2). The curve starts 10 units before the corner and ends 10 units along the next
            // segment, so the line turns smoothly. In the example above, the first curve runs from
            // (65,300) to (80,≈291.3).
            path.Data = new PathGeometry(
                    new PathFigureCollection()
                    {
                        new PathFigure()
                        {
                            StartPoint  = start,
                            Segments = new PathSegmentCollection()
                            {
                                new LineSegment(new Point(pt1.X - curve, pt1.Y), true),
                                new QuadraticBezierSegment(pt1, new Point(pt1.X + xOffset, pt1.Y - yOffset), true ),
                                new LineSegment(new Point(pt2.X - xOffset, pt2.Y + yOffset), true),
                                new QuadraticBezierSegment(pt2, new Point(pt2.X + curve, pt2.Y), true),
                                new LineSegment(end, true)
                            }
                        }
                    });
            canvas.Children.Add(path);
            // The midpoint is taken on the long level run, away from the bend; in the example it
            // is ((219.3+300)/2, 50) ≈ (259.7, 50).
            if (leftIsShort)
            {
                connectorMidpoint = new Point((pt2.X + end.X) / 2, end.Y);
            }
            else
            {
                connectorMidpoint = new Point((start.X + pt1.X) / 2, start.Y);
            }
            if (!string.IsNullOrEmpty(connectorStr))
            {
                var cs = new TextBlock()
                {
                    Text = " " + connectorStr + " ",
                    Background = Brushes.White,
                    Foreground = path.Stroke
                };
                canvas.Children.Add(cs);
                CenterTextAtPoint(cs, connectorMidpoint.X, connectorMidpoint.Y);
            }
            return connectorMidpoint;
            
        }


        /// <summary>
        /// We need to explicitly clear all the bindings we added when we recreate the diagram, otherwise we'll leak memory.
        /// </summary>
        private void CleanUp()
        {
            // Every element this code adds is a FrameworkElement, which the foreach cast relies
            // on. A child whose Text is bound to a FlowDiagramFlowViewModel has that model cleaned
            // up before its bindings are cleared, and only then is the canvas emptied.
            foreach (FrameworkElement f in FlowCanvas.Children)
            {
                if (f.GetBindingExpression(TextBlock.TextProperty) is BindingExpression b)
                {
                    var flowModel = b.DataItem as FlowDiagramFlowViewModel;
                    flowModel?.CleanUp();
                }
                BindingOperations.ClearAllBindings(f);
            }
            FlowCanvas.Children.Clear();
        }

        private void UserControl_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Only the exact Ctrl+Shift combination, with no other modifier, redraws from the
            // stored model; any other double-click does nothing.
            if (System.Windows.Forms.Control.ModifierKeys == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift))
            {
                Update(_model);
            }
        }
    }
}
