CREATE DATABASE [EmployeeVuModel] ON PRIMARY ( NAME = N'EmployeeVuModel', FILENAME = N'data_token\EmployeeVuModel.mdf' ) LOG ON ( NAME = N'EmployeeVuModel_log', FILENAME = N'data_token\EmployeeVuModel_log.ldf' )
GO
USE [EmployeeVuModel]
GO
