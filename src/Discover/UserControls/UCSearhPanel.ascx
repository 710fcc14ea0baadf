<%@ Control Language="C#" Inherits="Discover_UserControls_UCSearhPanel" %>
