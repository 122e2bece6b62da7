<%@ Application Codebehind="src/Global.asax.cs" Inherits="MedicalManage.Interface.Service.Global" Language="C#" %>
