<%@ Page Language="C#" Inherits="Nevron.Examples.Framework.WebForm.NTopBannerPage" %>
