<%@ Control Language="C#" %>
<p>Pick an example from the tree on the left.</p>
