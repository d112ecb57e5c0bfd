<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head><title>Examples</title></head>
<frameset rows="80,*">
  <frame name="TopBanner" src="TopBanner.aspx" />
  <frameset cols="280,*">
    <frame name="NavigationFrame" src="Navigation.aspx" />
    <frame name="ExampleViewFrame" src="NExampleFrame.aspx" />
  </frameset>
</frameset>
</html>
