<%@ WebService Language="C#" Class="MedicalManage.Interface.Service.ServiceWindow.Bills" %>
