<%-- Stand-in for the hospital information system (HIS), which cannot be had here. --%>
<%@ WebService Language="C#" Class="HisStandIn.HIS_XXXXSoap" %>
