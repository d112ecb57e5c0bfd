<%@ Page Language="C#" %>
<%@ Register Assembly="Nevron.ThinWeb" Namespace="Nevron.Chart.ThinWeb" TagPrefix="ncwc" %>
<%@ Import Namespace="Nevron.Chart" %>
<%@ Import Namespace="Nevron.ThinWeb" %>
<script runat="server">
    // Builds the chart the control shows: one cartesian chart with a bar series (the active chart), a toolbar
    // with the auto update, 3D and lighting toggles, and the data zoom tool.
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Chart1.Initialized)
            return;

        NCartesianChart chart = new NCartesianChart();
        chart.Title = "Sales";
        NSeries series = new NSeries();
        series.Name = "Sales";
        series.Values.AddRange(new double[] { 12, 30, 18, 42, 27 });
        chart.Series.Add(series);
        Chart1.Document.RootPanel.Panels.Add(chart);
        Chart1.Controller.SetActivePanel(chart);

        Chart1.ServerSettings.ImageServeMode = ImageServeMode.Request;
        Chart1.Toolbar.Items.Add(new NToolbarButton(new NToggleAutoUpdateAction()));
        Chart1.Toolbar.Items.Add(new NToolbarButton(new NToggleChart3DAction()));
        Chart1.Toolbar.Items.Add(new NToolbarButton(new NToggleChartLightingAction()));
        Chart1.Controller.Tools.Add(new NDataZoomTool());
    }
</script>
<html>
<head><title>Thin web chart</title></head>
<body>
    <form id="form1" runat="server">
        <ncwc:NThinChartControl ID="Chart1" runat="server" Width="400" Height="300" />
    </form>
</body>
</html>
