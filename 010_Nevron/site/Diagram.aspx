<%@ Page Language="C#" %>
<%@ Register Assembly="Nevron.ThinWeb" Namespace="Nevron.Diagram.ThinWeb" TagPrefix="ndwc" %>
<%@ Import Namespace="Nevron.Diagram" %>
<%@ Import Namespace="Nevron.GraphicsCore" %>
<%@ Import Namespace="Nevron.ThinWeb" %>
<script runat="server">
    // Builds the drawing the control shows: two shapes on a 600 x 400 page; a toolbar with the zoom buttons and one
    // button for each layout of the view.
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Diagram1.Initialized)
            return;

        NDrawingDocument document = Diagram1.Document;
        document.Width = 600;
        document.Height = 400;
        document.Shapes.Add(new NShape(new NRectangleF(40, 40, 160, 80), "Order"));
        NShape invoice = new NShape(new NRectangleF(300, 200, 160, 80), "Invoice");
        invoice.Ellipse = true;
        document.Shapes.Add(invoice);

        Diagram1.ServerSettings.ImageServeMode = ImageServeMode.Request;
        Diagram1.Toolbar.Items.Add(new NToolbarButton(new NZoomInAction()));
        Diagram1.Toolbar.Items.Add(new NToolbarButton(new NZoomOutAction()));
        foreach (CanvasLayout layout in new[] { CanvasLayout.Normal, CanvasLayout.Fit, CanvasLayout.Stretch, CanvasLayout.StretchToWidth, CanvasLayout.StretchToHeight })
            Diagram1.Toolbar.Items.Add(new NToolbarButton(new NToggleViewLayoutAction(layout)));
    }
</script>
<html>
<head><title>Thin web diagram</title></head>
<body>
    <form id="form1" runat="server">
        <ndwc:NThinDiagramControl ID="Diagram1" runat="server" Width="500" Height="400" />
    </form>
</body>
</html>
