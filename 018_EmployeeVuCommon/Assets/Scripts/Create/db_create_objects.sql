CREATE TABLE [VersionInfo] (
	[AppID] nvarchar(50) NOT NULL PRIMARY KEY,
	[DatabaseVersion] nvarchar(50) NOT NULL
)
GO
INSERT INTO [VersionInfo] ([AppID], [DatabaseVersion]) VALUES ('EmployeeVu', '1.0.0.0')
GO
CREATE TABLE [Licensing] (
	[Expiry] datetime NULL,
	[LicenseData] varbinary(max) NULL
)
GO
CREATE TABLE [SysAdminLogins] (
	[LoginID] int IDENTITY(1,1) NOT NULL,
	[DomainLogin] nvarchar(256) NOT NULL PRIMARY KEY
)
GO
