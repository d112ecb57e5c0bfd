<%@ Application Language="C#" %>
<script runat="server">
    void Application_Start(object sender, System.EventArgs e)
    {
        // NFrameworkPage reads the theme's folder name from here.
        Application["themeName"] = "Default";
    }
</script>
