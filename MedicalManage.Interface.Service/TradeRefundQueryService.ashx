<%@ WebHandler Language="C#" Class="MedicalManage.Interface.Service.ServiceWindow.TradeRefundQueryService" %>
