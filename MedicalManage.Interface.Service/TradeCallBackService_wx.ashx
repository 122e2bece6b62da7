<%@ WebHandler Language="C#" Class="MedicalManage.Interface.Service.ServiceWindow.TradeCallBackService_wx" %>
