CREATE DATABASE [EmployeeVuModel]
GO
USE [EmployeeVuModel]
GO
