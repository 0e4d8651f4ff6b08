/*
 * Plots recorder readings against time on a ZedGraph chart: temperature on the left Y axis,
 * humidity on the first Y2 axis and an additional temperature on a second Y2 axis. Device and
 * TemperatureConverter must be set before InitializeChart, because CreateGraph reads the device's
 * sensor flags and the converter's degree symbol to decide which axes and curves to build.
 * AddPoint then appends readings to the same point lists the curves were created over, and
 * refreshes the chart after each point. The context menu built here adds a report of the visible
 * window, a settings dialog and a single approximation curve computed from one data kind. Event
 * records loaded from a binary file are drawn as labelled arrows, with the types the file may
 * contain limited by a serialization binder.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ZedGraph;
using Data.View;
using Data.Enums;
using Common;
using Data;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using TranslateManager;
using SettingsLib;
using SettingsLib.Enum;
using DevComponents.DotNetBar;
using CalviRo.UI.Graph;
using Common.Approximation;


namespace CalviRo.UI.Controls
{
    public class ChartControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Created in InitializeComponent; every drawing method works through it and ends with
        /// AxisChange to recompute scales and Invalidate to repaint.
        /// </summary>
        private ZedGraphControl zgc;
        /// <summary>
        /// Wykres
        /// </summary>
        private GraphPane graphPane;
        /// <summary>
        /// Temperature points with X as an XDate (OLE automation date) and Y as the reading; the
        /// temperature curve is built over this list, so points added by AddPoint appear after the
        /// next refresh.
        /// </summary>
        private PointPairList temperatureList = new PointPairList();
        /// <summary>
        /// One list per humidity curve, created by HumidityCurve in the same order as
        /// humidityCurve, so index i in both lists refers to the same sensor; AddPoint indexes into
        /// it directly.
        /// </summary>
        private IList<PointPairList> humidityList = new List<PointPairList>();
        /// <summary>
        /// Filled by AddPoint whenever a reading carries an additional value, even if
        /// AdditionalCurve never ran and no curve shows it.
        /// </summary>
        private PointPairList additionalList = new PointPairList();

        //krzywa dla temperatury
        private LineItem temperatureCurve;
        //lista dla krzywej wilgotności
        private IList<LineItem> humidityCurve = new List<LineItem>();
        //krzywa dla temperatury dodatkowej
        private LineItem additionalCurve;
        //krzywa aproksymacji
        private LineItem approximationCurve;

        /// <summary>
        /// Must be set before InitializeChart: CreateGraph reads its description, name and sensor
        /// flags, and HumidityCurve reads the sensor type and the RS485 sensor count.
        /// </summary>
        private IDevice device;

        /// <summary>
        /// Supplies the degree-with-scale symbol used in the temperature and additional axis
        /// titles; it must also be set before InitializeChart.
        /// </summary>
        private TemperatureConverter temperatureConverter;


        /// <summary>
        /// Wykres
        /// </summary>
        public GraphPane GraphPane
        {
            get { return graphPane; }
            // CreateGraph overwrites this field with the ZedGraph control's own pane, so a pane
            // assigned before InitializeChart does not survive.
            set { graphPane = value; }
        }

        /// <summary>
        /// Urządzenie pomiarowe
        /// </summary>
        public IDevice Device
        {
            get { return device; }
            set { device = value; }
        }

        /// <summary>
        /// Konwerter temperatury
        /// </summary>
        public TemperatureConverter TemperatureConverter
        {
            get { return temperatureConverter; }
            set { temperatureConverter = value; }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the ZedGraph control is built here; axes and curves are built later by
        /// InitializeChart, once Device and TemperatureConverter are known.
        /// </summary>
        public ChartControl()
        {
            InitializeComponent();
        }

        private void TemperatureCurve(GraphPane pane)
        {
            // Temperature ticks: a minor tick every degree and a labelled major tick every 5
            // degrees.
            pane.YAxis.Scale.MinorStep = 1;
            pane.YAxis.Scale.MajorStep = 5;

            //skalowanie osi y
            pane.YAxis.Scale.FontSpec.FontColor = Color.Red;
            pane.YAxis.Title.FontSpec.FontColor = Color.Red;
            pane.YAxis.MajorTic.IsOpposite = false;
            pane.YAxis.MinorTic.IsOpposite = false;
            pane.YAxis.MajorGrid.IsZeroLine = false;
            pane.YAxis.Scale.Align = AlignP.Inside;

            //skalowanie osi x
            pane.XAxis.Scale.FontSpec.Size = 8f;
            // A date axis reads X values as OLE dates, which is how AddPoint stores times via
            // XDate.
            pane.XAxis.Type = AxisType.Date;
            pane.XAxis.Scale.Format = "yyyy-MM-dd \n HH:mm:ss";

            // The handler returns the label text from the configured format, so the Format set
            // above is not what appears on the axis labels.
            pane.XAxis.ScaleFormatEvent += new Axis.ScaleFormatHandler(XAxis_ScaleFormatEvent);


            //skalowanie osi temperatury
            string temperatureString = ResourceTranslateManager.Instance.GetString("Temperature", ConfigurationSettings.CurrentCulture);
            // For example the translated word "Temperature" followed by the converter's symbol in
            // square brackets.
            pane.YAxis.Title.Text = temperatureString + " [" + temperatureConverter.GetDegreeWithScaleSymbol() + "]";
            pane.YAxis.Scale.FontSpec.Size = 8f;
            // Added first in CreateGraph, so the temperature curve is the first item in the pane's
            // CurveList.
            temperatureCurve = pane.AddCurve(temperatureString, temperatureList, Color.Red, SymbolType.Circle);
            temperatureCurve.Symbol.Fill = new Fill(Color.Red);
            temperatureCurve.Symbol.Size = 2.2f;
            // Tag marks the kind of data the curve holds.
            temperatureCurve.Tag = ChartCurve.Temperature;
            pane.XAxis.Scale.IsSkipCrossLabel = true;
        }

        /// <summary>
        /// Sets up the pane's default Y2 axis as a fixed percent scale and creates the humidity
        /// curves on it, adding each list and curve to humidityList and humidityCurve at the same
        /// index.
        /// </summary>
        private void HumidityCurve(GraphPane pane)
        {
            string humidityString = ResourceTranslateManager.Instance.GetString("Humidity", ConfigurationSettings.CurrentCulture);
            pane.Y2Axis.Title.Text = humidityString + " [%]";
            pane.Y2Axis.IsVisible = true;
            pane.Y2Axis.Scale.FontSpec.Size = 8f;
            pane.Y2Axis.Scale.FontSpec.FontColor = Color.Blue;
            pane.Y2Axis.Title.FontSpec.FontColor = Color.Blue;
            pane.Y2Axis.MajorTic.IsOpposite = false;
            pane.Y2Axis.MinorTic.IsOpposite = false;
            pane.Y2Axis.MajorGrid.IsVisible = true;
            pane.Y2Axis.Scale.Align = AlignP.Inside;

            // Setting Min and Max explicitly fixes the range at 0–100 %, so AxisChange does not
            // rescale it to the data.
            pane.Y2Axis.Scale.Max = 100;
            pane.Y2Axis.Scale.Min = 0;
            pane.Y2Axis.Scale.MinorStep = 1;
            pane.Y2Axis.Scale.MajorStep = 5;


            // With an RS485 humidity sensor there is one curve per additional sensor, and each gets its
            // own colour and symbol. (SymbolType)i picks the enum values 0, 1, 2 in turn.
            if (device.HumiditySensor.Has(HumiditySensor.RS485))
            {
                // For example a count of 2 gives curves labelled with the humidity text plus " 1"
                // and " 2", and humidityList holds two lists.
                for (int i = 0; i < device.AdditionalRS485SensorsNumber; i++)
                {
                    PointPairList l = new PointPairList();
                    humidityList.Add(l);

                    Color[] colors = { Color.Blue, Color.BlueViolet, Color.CadetBlue };

                    LineItem lt = pane.AddCurve(humidityString + " " + (i + 1), l, colors[i], (SymbolType)i);
                    lt.Symbol.Fill = new Fill(colors[i]);
                    lt.Symbol.Size = 2.2f;
                    // With the default YAxisIndex of 0 this places the curve on the first Y2 axis,
                    // the percent scale set up above.
                    lt.IsY2Axis = true;

                    lt.Tag = ChartCurve.Humidity;
                    humidityCurve.Add(lt);
                }
            }
            else
            {
                // A single non-RS485 sensor gets one list at index 0, which is the one AddPoint
                // and ShowReport use.
                PointPairList l = new PointPairList();
                humidityList.Add(l);

                LineItem lt = pane.AddCurve(humidityString, l, Color.Blue, SymbolType.Square);
                lt.Symbol.Fill = new Fill(Color.Blue);
                lt.Symbol.Size = 2.2f;
                lt.IsY2Axis = true;
                lt.Tag = ChartCurve.Humidity;
                humidityCurve.Add(lt);
            }

        }

        /// <summary>
        /// Adds a second Y2 axis for the additional temperature. The pane's Y2AxisList already
        /// holds its default Y2 axis at index 0, so this new axis lands at index 1, which the
        /// YAxisIndex set below relies on.
        /// </summary>
        private void AdditionalCurve(GraphPane pane)
        {
            string additionString = ResourceTranslateManager.Instance.GetString("Additional", ConfigurationSettings.CurrentCulture);
            //dodajemy dodatkową oś Y2 dla temperatury dodatkowej
            Y2Axis y2Axis = new Y2Axis(additionString + " [" + temperatureConverter.GetDegreeWithScaleSymbol() + "]");
            y2Axis.IsVisible = true;
            // The axis is formatted after it has been added; the settings apply to the same object
            // held in the list.
            pane.Y2AxisList.Add(y2Axis);
            y2Axis.Scale.FontSpec.Size = 8f;
            y2Axis.Scale.FontSpec.FontColor = Color.Orange;
            y2Axis.Title.FontSpec.FontColor = Color.Orange;
            // Ticks are drawn on the outside of this axis only, keeping them clear of the plot
            // area.
            y2Axis.MajorTic.IsInside = false;
            y2Axis.MinorTic.IsInside = false;
            y2Axis.MajorTic.IsOpposite = false;
            y2Axis.MinorTic.IsOpposite = false;
            y2Axis.Scale.Align = AlignP.Inside;

            additionalCurve = pane.AddCurve(additionString, additionalList, Color.Orange, SymbolType.Circle);
            additionalCurve.Symbol.Fill = new Fill(Color.Orange);
            additionalCurve.Symbol.Size = 2.2f;
            // IsY2Axis alone would put the curve on the percent axis; YAxisIndex redirects it to
            // the new axis.
            additionalCurve.IsY2Axis = true;
            //określamy, które y axis chcemy - musimy odliczać od zera
            additionalCurve.YAxisIndex = 1;
            additionalCurve.Tag = ChartCurve.Additional;
        }

        /// <summary>
        /// Builds the whole pane once: title, then curves in the order temperature, humidity,
        /// additional, then the X axis units, fills, context menu, scrolling, grid and a first
        /// scale calculation.
        /// </summary>
        private void CreateGraph(ZedGraphControl zgc)
        {
            graphPane = zgc.GraphPane;
            // For example description "D" and name "N" give the title "D [N]"; with an empty name
            // only the description is used.
            string chartTitle = device.DeviceDescription;
            if (device.DeviceName != String.Empty)
                chartTitle += " [" + device.DeviceName + "]";

            graphPane.Title.Text = chartTitle;

            TemperatureCurve(graphPane);
            
            // Humidity and additional curves exist only when the device reports those sensors;
            // otherwise humidityCurve stays empty and additionalCurve stays null.
            if(device.IsHumiditySensor)
                HumidityCurve(graphPane);
            if(device.IsAdditionalTemperatureSensor)
                AdditionalCurve(graphPane);

            string timeString = ResourceTranslateManager.Instance.GetString("Time", ConfigurationSettings.CurrentCulture);
            graphPane.XAxis.Title.Text = timeString;
            // Major X steps fall on whole hours and minor steps on minutes.
            graphPane.XAxis.Scale.MajorUnit = DateUnit.Hour;
            graphPane.XAxis.Scale.MinorUnit = DateUnit.Minute;

            // Plot area is plain white; the surrounding pane has a 45° gradient from white to a
            // pale blue.
            graphPane.Chart.Fill = new Fill(Color.White, Color.White, 45F);
            graphPane.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45F);
            // ZedGraph calls this builder each time the context menu opens, so the extra items are
            // added anew on every opening.
            zgc.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder);

            // Applies the blue Y2 colours to the default Y2 axis whether or not HumidityCurve ran.
            graphPane.Y2Axis.Scale.FontSpec.FontColor = Color.Blue;
            graphPane.Y2Axis.Title.FontSpec.FontColor = Color.Blue;
            graphPane.XAxis.Scale.IsSkipCrossLabel = true;

            // IsAutoScrollRange derives the scroll range from the data, and IsScrollY2 makes the
            // vertical bar also scroll the Y2 axes.
            zgc.IsShowHScrollBar = true;
            zgc.IsShowVScrollBar = true;
            zgc.IsAutoScrollRange = true;
            zgc.IsScrollY2 = true;


            // Grid uses the graphPane field, which is only set at the top of this method, so Grid
            // cannot be called before InitializeChart.
            Grid(true, 1f, Color.LightGray);

            zgc.AxisChange();
        }

        /// <summary>
        /// Converts the reading's date to an XDate and appends each non-null value to its list;
        /// null values add no point rather than a zero. Humidity values are added only when
        /// humidity curves exist, which keeps the list indexes below in range for the single-sensor
        /// case.
        /// </summary>
        public void AddPoint(RecorderPointValue point)
        {
            XDate xPoint = new XDate(point.Date);

            if (point.Temperature != null)
                temperatureList.Add(xPoint, (double)point.Temperature);

            if (humidityCurve.Count > 0)
            {
                if (point.Humidity != null)
                    humidityList[0].Add(xPoint, (double)point.Humidity);
                if (point.HumidityAdditional1 != null)
                    humidityList[0].Add(xPoint, (double)point.HumidityAdditional1);
                if (point.HumidityAdditional2 != null)
                    humidityList[1].Add(xPoint, (double)point.HumidityAdditional2);
                if (point.HumidityAdditional3 != null)
                    humidityList[2].Add(xPoint, (double)point.HumidityAdditional3);
            }
            if (point.Additional != null)
                additionalList.Add(xPoint, (double)point.Additional);

            // Scales are recomputed and the chart repainted after every single point.
            zgc.AxisChange();
            zgc.Invalidate();
        }

        /// <summary>
        /// Metoda odpowiedzialna za utworzenie wykresu przy ustalonych parametrach systemowych
        /// </summary>
        public void SetSize()
        {
            // Leaves a 10-pixel margin: for example a client area of 858×465 gives the chart a
            // 838×445 size at (10, 10).
            zgc.Location = new Point(10, 10);
            // Leave a small margin around the outside of the control
            zgc.Size = new Size(ClientRectangle.Width - 20,
                                    ClientRectangle.Height - 20);
        }

        /// <summary>
        /// Akceptuje zmiany
        /// </summary>
        public void AcceptChanges()
        {
            // Called after the settings dialog returns OK, to recompute scales and repaint with
            // the changed pane.
            zgc.AxisChange();
            zgc.Invalidate();
        }

        /// <summary>
        /// Cały APARAT - wstawia informacje z aparatu na wykres
        /// </summary>
        /// <param name="eventData"></param>
        public void AddEventDataToChart(TopEventData eventData)
        {
            // Places the label 10 seconds before the event, in the same OLE date units as the data
            // points; right alignment puts the label's text to the left of that position.
            double barPositionOnXAxis = eventData.Date.Subtract(new TimeSpan(0, 0, 10)).ToOADate();
            double barPositionOnYAxis = zgc.GraphPane.YAxis.Scale.Max - (zgc.GraphPane.YAxis.Scale.MajorStep * 1);

            string labelText = eventData.Date.ToString() + System.Environment.NewLine + eventData.Description;
            // XScaleYChartFraction takes X in axis units but Y as a fraction of the chart
            // rectangle, so the label keeps its height (0.9) whatever the Y scale is.
            TextObj label = new TextObj(labelText, barPositionOnXAxis, (double)0.9f, CoordType.XScaleYChartFraction);
            label.Location.AlignH = AlignH.Right;
            label.Location.AlignV = AlignV.Center;
            label.FontSpec.Size = 9f;
            label.FontSpec.Fill = new Fill(Color.White, Color.PowderBlue, 45F);
            label.FontSpec.StringAlignment = System.Drawing.StringAlignment.Near;
            // Drawn behind the axes and clipped to the chart rectangle, so a label outside the
            // visible time range is not drawn over the rest of the pane.
            label.ZOrder = ZOrder.D_BehindAxis;
            label.IsClippedToChartRect = true;

            //ustawienie strzałki od wydarzenia
            double arrowStartX = label.Location.X;
            double arrowStartY = label.Location.Y;
            ArrowObj arrow = new ArrowObj(arrowStartX, arrowStartY, eventData.Date.ToOADate(), 0.7f);
            // The arrow uses the same mixed coordinate frame as the label, so both keep their
            // heights when the Y scale changes.
            arrow.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
            arrow.IsClippedToChartRect = true;

            //dodajemy obiekt do wykresu
            zgc.GraphPane.GraphObjList.Add(label);
            zgc.GraphPane.GraphObjList.Add(arrow);

            //ustawienie ID
            TextObj description = new TextObj(eventData.Id.ToString(), eventData.Date.ToOADate(), 0.0, CoordType.XScaleYChartFraction);
            description.FontSpec.Size = 9f;
            description.FontSpec.StringAlignment = System.Drawing.StringAlignment.Center;
            zgc.GraphPane.GraphObjList.Add(description);

            //odświeżanie wykresu
            zgc.AxisChange();
            zgc.Invalidate();
        }

        /// <summary>
        /// Usuwa krzywą aproksymacji
        /// </summary>
        public void DeleteCurve()
        {
            // The Contains check makes repeated calls harmless and covers the case where no
            // approximation was ever added. The field keeps referring to the removed curve, which
            // ApproximationTrend's own Contains check handles.
            if (graphPane.CurveList.Contains(approximationCurve))
            {
                graphPane.CurveList.Remove(approximationCurve);
                zgc.AxisChange();
                zgc.Invalidate();
            }
        }
        /// <summary>
        /// Dodaje krzywą aproksymacji
        /// </summary>
        /// <param name="m">Stopień</param>
        /// <param name="chartCurve">Krzywa, do której ma być zastosowana aproksymacja</param>
        public void ApproximationTrend(int m, ChartCurve chartCurve)
        {
            //Wykonanie aproksymacji
            if (graphPane.CurveList.Contains(approximationCurve))
            {
                graphPane.CurveList.Remove(approximationCurve);
            }

            PointPairList pointList = new PointPairList();
            //lista z danymi punktami pobranymi do aproksymacji
            ArrayList listArr = new ArrayList();
            // Any other ChartCurve value, such as Approximation, collects no points, and the empty
            // list is passed to the approximation.
            switch (chartCurve)
            {
                case ChartCurve.Temperature:
                    foreach (PointPair point in temperatureList)
                    {
                        listArr.Add(new ApproximationPoint(point.X, point.Y, point.X));
                    }
                    break;
                case ChartCurve.Humidity:
                    foreach (PointPairList pointList1 in humidityList)
                    {
                        foreach (PointPair point in pointList1)
                        {
                            listArr.Add(new ApproximationPoint(point.X, point.Y, point.X));
                        }
                    }
                    break;
                case ChartCurve.Additional:
                    foreach (PointPair point in additionalList)
                    {
                        listArr.Add(new ApproximationPoint(point.X, point.Y, point.X));
                    }
                    break;
            }

            //obliczamy aproksymację
            ApproximationTrend approximationTrend = new ApproximationTrend(listArr);
            List<ApproximationPoint> listArrApprox = approximationTrend.Approximate(m);

            foreach (ApproximationPoint p in listArrApprox)
            {
                pointList.Add(p.X, p.Y);
            }

            string approximationString = ResourceTranslateManager.Instance.GetString("Approximation", ConfigurationSettings.CurrentCulture);
            approximationCurve = graphPane.AddCurve(approximationString, pointList, System.Drawing.Color.Green, SymbolType.Default);
            // Humidity and additional results go to a Y2 axis; temperature results stay on the
            // left Y axis.
            if (chartCurve != ChartCurve.Temperature)
                approximationCurve.IsY2Axis = true;
            // Copies the additional curve's axis index (1) so the trend shares its scale; without
            // an additional curve it stays on the percent axis at index 0.
            if (chartCurve == ChartCurve.Additional && additionalCurve != null)
                approximationCurve.YAxisIndex = additionalCurve.YAxisIndex;
            // The Approximation tag lets this curve be told apart from the data curves.
            approximationCurve.Tag = ChartCurve.Approximation;
            zgc.AxisChange();

            //odswiezamy wykres 
            zgc.Invalidate();
        }

        /// <summary>
        /// Zaznaczenie siatki
        /// </summary>
        /// <param name="IsVisible"></param>
        /// <param name="PenWidth"></param>
        /// <param name="GridColor"></param>
        public void Grid(bool IsVisible, float PenWidth, Color GridColor)
        {
            // Sets the same visibility, pen width and colour on the major and minor grids of the X
            // and left Y axes only; the Y2 grid set by HumidityCurve is not touched. Nothing is
            // redrawn here, so callers outside CreateGraph need AcceptChanges afterwards.
            graphPane.XAxis.MajorGrid.IsVisible = IsVisible;
             graphPane.YAxis.MajorGrid.IsVisible = IsVisible;
            graphPane.XAxis.MinorGrid.IsVisible = IsVisible;
            graphPane.YAxis.MinorGrid.IsVisible = IsVisible;

            graphPane.XAxis.MajorGrid.PenWidth = PenWidth;
             graphPane.YAxis.MajorGrid.PenWidth = PenWidth;
            graphPane.XAxis.MinorGrid.PenWidth = PenWidth;
            graphPane.YAxis.MinorGrid.PenWidth = PenWidth;

            graphPane.XAxis.MajorGrid.Color = GridColor;
             graphPane.YAxis.MajorGrid.Color = GridColor;
            graphPane.XAxis.MinorGrid.Color = GridColor;
            graphPane.YAxis.MinorGrid.Color = GridColor;


        }

        //raport z widocznego zakresu wykresu
        public void ShowReport(object sender, EventArgs e)
        {
            // Context menu handler: collects statistics for temperature, the additional
            // temperature and the first humidity list, each limited to the visible window, and
            // shows them in one message box.
            string inf = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
            string newAlarm = "";

            // Only the temperature section is followed by an extra line break.
            if(temperatureList.Count > 0)
                newAlarm = GetReportForPoints(temperatureList, temperatureCurve) + "\n";
            if (additionalList.Count > 0)
                newAlarm += GetReportForPoints(additionalList, additionalCurve);
            // Only the first humidity list is reported, even when several RS485 curves exist.
            if (humidityList != null && humidityList.Count > 0 && humidityList[0].Count > 0)
                newAlarm += GetReportForPoints(humidityList[0], humidityCurve[0]);

            // GetReportForPoints returns an empty string when no points fall in the window, so a
            // report with nothing in view shows the NoData message instead.
            if (newAlarm.Trim() != "")
                MessageBoxEx.Show(newAlarm, inf, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("NoData", ConfigurationSettings.CurrentCulture),
                    inf, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Metoda odpowiedzialan za wyliczenie raportu dla danego punktu.
        /// </summary>
        /// <param name="pointList"></param>
        /// <param name="curve"></param>
        /// <returns></returns>
        private string GetReportForPoints(PointPairList pointList, LineItem curve)
        {
            // Counts only points inside both the current X range and the curve's own Y range, so
            // zoom and scroll define the report window. For example points of 20, 22 and 24 at
            // times t1, t2 and t3, all in view, give average 22.00, Min 20, Max 24, start t1 and
            // stop t3. Returns an empty string when no point qualifies.
            string startTimeString = ResourceTranslateManager.Instance.GetString("StartTime", ConfigurationSettings.CurrentCulture);
            string stopTimeString = ResourceTranslateManager.Instance.GetString("StopTime", ConfigurationSettings.CurrentCulture);
            string averageValueString = ResourceTranslateManager.Instance.GetString("Avg", ConfigurationSettings.CurrentCulture) + " = ";

            //wyliczamy releta
            string newAlarm = "";
            int pointNumber = 0;
            double avg = 0, minTemp = 0, maxTemp = 0;
            DateTime startTime = new DateTime(); DateTime stopTime = new DateTime();

            //zliczanie dla wskazanego okna, a nie dla całego wykresu
            Axis yAxis = curve.GetYAxis(graphPane); //Y or Y2 axis matching the specified curve
            // The limits are read from the current scales, which reflect zoom and scroll.
            double xMin = graphPane.XAxis.Scale.Min;
            double xMax = graphPane.XAxis.Scale.Max;
            double yMin = yAxis.Scale.Min;
            double yMax = yAxis.Scale.Max;
            foreach (PointPair point in pointList)
            {
                if (point.X >= xMin && point.X <= xMax && point.Y >= yMin && point.Y <= yMax)
                {
                    avg += point.Y;
                    pointNumber++;
                    if (pointNumber == 1)
                    {
                        // The first qualifying point seeds min, max and the start time; the zero
                        // values set at declaration are never compared.
                        minTemp = maxTemp = point.Y;
                        startTime = new XDate(point.X);
                    }
                    else
                    {
                        if (minTemp > point.Y)
                            minTemp = point.Y;
                        if (maxTemp < point.Y)
                            maxTemp = point.Y;
                        // Set for every later qualifying point in list order, so it ends as the
                        // time of the last one. With only one qualifying point it stays at the
                        // default DateTime.
                        stopTime = new XDate(point.X);
                    }
                }
            }

            if (pointNumber > 0)
            {
                avg = avg / pointNumber;
                // The average is shown with two decimals; Min and Max use the default number
                // format.
                newAlarm = curve.Label.Text + "\n" 
                    + startTimeString + startTime.ToString() + "\n" 
                    + stopTimeString + stopTime.ToString()
                    + "\n\n" + averageValueString + avg.ToString("0.00") + "\nMin = "
                        + minTemp.ToString() + "\nMax = " + maxTemp.ToString() + "\n";
            }
            return newAlarm;
        }

        public void InitializeChart()
        {
            // Order matters: CreateGraph builds the pane and curves from Device and
            // TemperatureConverter, then SetSize positions the chart, then the tooltip handler is
            // attached.
            CreateGraph(zgc);
            SetSize();
            // Supplies the text shown for a point when point values are displayed on hover.
            zgc.PointValueEvent += new ZedGraphControl.PointValueHandler(zgc_PointValueEvent);
        }

        //---------------------------------------------
        // Funkcje pomocnicze przy przygotowywaniu do parcia
        //---------------------------------------------
        // Page settings dialog shown
        // Dodano do poprawnego działania konfiguracji strony
        internal void DoPageSetup()
        {
            zgc.DoPageSetup();
        }

        // Print the document, with and without preview dialog
        // Dodano w celu poprawnego działania drukowania
        internal void DoPrint()
        {
            zgc.DoPrint();
        }
        //None other than a Save Dialog
        //Na potrzeby działania funkcji zapisz jako
        internal void SaveAs()
        {
            zgc.SaveAs();
        }

        //Odpowiedzialne za wczytanie danych z aparatu
        internal void LoadEventsFromFile(string filename)
        {
            try
            {
                // Reads a BindingList of TopEventData and adds each event to the chart; any
                // failure opening, reading or casting the file is passed on to the caller.
                FileStream fs = File.Open(filename, FileMode.Open);
                BinaryFormatter formatter = new BinaryFormatter();
                // The binder resolves each type name in the stream and rejects any type IsAllowed
                // refuses, so such a file ends in a SerializationException.
                formatter.Binder = new EventDataBinder();
                // If the stream's root object is another allowed type, the cast throws
                // InvalidCastException.
                BindingList<TopEventData> resultEvents =
                    (BindingList<TopEventData>)formatter.Deserialize(fs);
                fs.Close();

                //dodajemy dane o aparacie do wykresu
                foreach (TopEventData resultEvent in resultEvents)
                {
                    this.AddEventDataToChart(resultEvent);
                }

                zgc.Invalidate();
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Ogranicza typy odczytywane z pliku zdarzeń do danych zdarzeń i podstawowych typów
        /// </summary>
        private sealed class EventDataBinder : SerializationBinder
        {
            /// <summary>
            /// Type names are joined as "typeName, assemblyName"; a type that cannot be loaded
            /// returns null and is rejected the same way as a disallowed one.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !IsAllowed(type))
                    throw new SerializationException("Type not allowed: " + typeName);
                return type;
            }

            private static bool IsAllowed(Type type)
            {
                // Checked recursively: an array is allowed when its element type is, so an int[][]
                // passes through int[] down to int.
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());
                if (type.IsGenericType)
                {
                    Type definition = type.GetGenericTypeDefinition();
                    // Only BindingList, List and Nullable generics are accepted, and only when
                    // every type argument is allowed too: BindingList<TopEventData> passes, while
                    // a Dictionary of any types is rejected at this check.
                    if (definition != typeof(BindingList<>) && definition != typeof(List<>) && definition != typeof(Nullable<>))
                        return false;
                    foreach (Type argument in type.GetGenericArguments())
                    {
                        if (!IsAllowed(argument))
                            return false;
                    }
                    return true;
                }
                // Otherwise only primitives, any enum, string, DateTime, TimeSpan, decimal, Guid,
                // or types from the assembly that defines TopEventData are allowed.
                return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DateTime)
                    || type == typeof(TimeSpan) || type == typeof(decimal) || type == typeof(Guid)
                    || type.Assembly == typeof(TopEventData).Assembly;
            }
        }


        #region obśługa menu kontekstowego

        /// <summary>
        /// Rozszerzenie literału odnośnie kontekstów wykresu
        /// </summary>
        /// <param name="control"></param>
        /// <param name="menuStrip"></param>
        /// <param name="mousePt"></param>
        /// <param name="objState"></param>
        private void MyContextMenuBuilder(ZedGraphControl control, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            // Appends the report, settings and approximation items after ZedGraph's built-in
            // items, then retitles the built-in items by position with translated text.
            ToolStripMenuItem optionItem; string tekst;

            //opcja raport
            optionItem = new ToolStripMenuItem();
            optionItem = new ToolStripMenuItem();
            optionItem.Name = "wylacz";
            optionItem.Tag = "wylacz";
            tekst = ResourceTranslateManager.Instance.GetString("ContextMenu_Raport", ConfigurationSettings.CurrentCulture);
            optionItem.Text = tekst;
            optionItem.Click += new EventHandler(ShowReport);
            menuStrip.Items.Add(optionItem);

            //opcja ustawień wykresu
            optionItem = new ToolStripMenuItem();
            optionItem.Name = "wylacz";
            optionItem.Tag = "wylacz";
            tekst = ResourceTranslateManager.Instance.GetString("ChartSettings", ConfigurationSettings.CurrentCulture);
            optionItem.Text = tekst;
            optionItem.Click += new EventHandler(ChartSettings);
            menuStrip.Items.Add(optionItem);

            optionItem = new ToolStripMenuItem();
            optionItem.Name = "Aproksymacja";
            optionItem.Tag = "Aproksymacja";
            tekst = ResourceTranslateManager.Instance.GetString("Approximation", ConfigurationSettings.CurrentCulture);
            optionItem.Text = tekst;
            optionItem.Click += new EventHandler(Approximation);
            menuStrip.Items.Add(optionItem);

            // Positions 0 to 7 assume the built-in items come first in this order: copy, save as,
            // page setup, print, show point values, undo, undo all, default scale. Adding the new
            // items at the end leaves those positions unchanged.
            tekst = ResourceTranslateManager.Instance.GetString("ContextMenu_Copy", ConfigurationSettings.CurrentCulture);
            menuStrip.Items[0].Text = tekst;

            tekst = ResourceTranslateManager.Instance.GetString("SaveAs", ConfigurationSettings.CurrentCulture);
            menuStrip.Items[1].Text = tekst;

            tekst = ResourceTranslateManager.Instance.GetString("PageSettings", ConfigurationSettings.CurrentCulture);
            menuStrip.Items[2].Text = tekst;

            tekst = ResourceTranslateManager.Instance.GetString("Print", ConfigurationSettings.CurrentCulture);
            menuStrip.Items[3].Text = tekst;

            tekst = ResourceTranslateManager.Instance.GetString("ContextMenu_ShowValue", ConfigurationSettings.CurrentCulture);
            menuStrip.Items[4].Text = tekst;

            tekst = ResourceTranslateManager.Instance.GetString("ContextMenu_Undo", ConfigurationSettings.CurrentCulture);
            menuStrip.Items[5].Text = tekst;

            tekst = ResourceTranslateManager.Instance.GetString("ContextMenu_UndoAll", ConfigurationSettings.CurrentCulture);
            menuStrip.Items[6].Text = tekst;

            tekst = ResourceTranslateManager.Instance.GetString("ContextMenu_DefaultScale", ConfigurationSettings.CurrentCulture);
            menuStrip.Items[7].Text = tekst;

            menuStrip.Items.Add(optionItem);
        }



        /// <summary>
        /// Obsługa formatu etykiet osi XAxis.
        /// Określa, jaki format czasu należy wstawić na osi czasu
        /// </summary>
        /// <param name="pane"></param>
        /// <param name="axis"></param>
        /// <param name="val"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private string XAxis_ScaleFormatEvent(GraphPane pane, Axis axis, double val, int index)
        {
            // val arrives as an OLE date; it is formatted with the configured pattern, which is
            // read again for every label, so a change in the settings shows on the next redraw.
            DateTime time = DateTime.FromOADate(val);

            return time.ToString(ConfigurationSettings.ChartSettings.XAxisScaleFormat);
        }
        

        string zgc_PointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            // Returns, for example, "2020-01-31 14:05:00 21.5" for a point; a curve with no points
            // yields "Error".
            string time = "Error";
            if (curve.Points.Count > 0)
                time = DateTime.FromOADate(curve.Points[iPt].X).ToString("yyyy-MM-dd HH:mm:ss") + " " + curve.Points[iPt].Y;

            return time;
        }

        void ChartSettings(object sender, EventArgs args)
        {
            // The dialog receives the pane itself; on OK the chart is recalculated and repainted
            // through AcceptChanges, while any other result triggers no refresh.
            ChartSettings chartSettings = new CalviRo.UI.Controls.ChartSettings(graphPane);
            if (chartSettings.ShowDialog() == DialogResult.OK)
                AcceptChanges();
        }

        void Approximation(object sender, EventArgs args)
        {
            // The form is modal and receives this control.
            ApproximationForm approximationForm = new ApproximationForm(this);
            approximationForm.ShowDialog();
        }

        #endregion //koniec obsługi menu kontekstowego

        #region Kod wygenerowany przez Projektanta składników

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and a container exists; the base
            // class disposes child controls such as the chart.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zgc = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // zgc
            // 
            this.zgc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgc.Location = new System.Drawing.Point(0, 0);
            this.zgc.Name = "zgc";
            this.zgc.ScrollGrace = 0D;
            this.zgc.ScrollMaxX = 0D;
            this.zgc.ScrollMaxY = 0D;
            this.zgc.ScrollMaxY2 = 0D;
            this.zgc.ScrollMinX = 0D;
            this.zgc.ScrollMinY = 0D;
            this.zgc.ScrollMinY2 = 0D;
            this.zgc.Size = new System.Drawing.Size(858, 465);
            this.zgc.TabIndex = 1;
            // 
            // ChartControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zgc);
            this.Name = "ChartControl";
            this.Size = new System.Drawing.Size(858, 465);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
