IF NOT EXISTS (SELECT name FROM sys.server_principals WHERE name = 'employeevu') CREATE LOGIN [employeevu] WITH PASSWORD = 'password_token', CHECK_POLICY = OFF ELSE ALTER LOGIN [employeevu] WITH PASSWORD = 'password_token'
GO
CREATE USER [employeevu] FOR LOGIN [employeevu]
GO
EXEC sp_addrolemember 'db_owner', 'employeevu'
GO
