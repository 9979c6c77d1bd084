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
-- The web app's tables and views (typed DataSets CorData, EeData, OrgData, PcyData, RepData, SysData, WfData)
CREATE TABLE [EmployeeDirectory] (
	[EmployeeID] int NOT NULL,
	[OfficeLocationID] int NOT NULL DEFAULT (10),
	[DeskLocation] nvarchar(100) NULL,
	[OfficePhone] nvarchar(50) NULL,
	[MobilePhone] nvarchar(50) NULL,
	CONSTRAINT [PK_EmployeeDirectory] PRIMARY KEY ([EmployeeID])
)
GO
CREATE TABLE [EmployeeDemographics] (
	[EmployeeDemographicID] int IDENTITY(1,1) NOT NULL,
	[EmployeeID] int NOT NULL,
	[Effective] datetime NOT NULL,
	[HomePhone] nvarchar(50) NULL,
	[MobilePhone] nvarchar(50) NULL,
	[HomeEmail] nvarchar(255) NULL,
	[PhysicalStreet] nvarchar(255) NULL,
	[PhysicalCity] nvarchar(100) NULL,
	[PhysicalState] nvarchar(100) NULL,
	[PhysicalCountry] nvarchar(100) NULL,
	[PhysicalZip] nvarchar(20) NULL,
	[MailingIsSame] bit NOT NULL DEFAULT (1),
	[MailingStreet] nvarchar(255) NULL,
	[MailingCity] nvarchar(100) NULL,
	[MailingState] nvarchar(100) NULL,
	[MailingCountry] nvarchar(100) NULL,
	[MailingZip] nvarchar(20) NULL,
	[EmergencyName] nvarchar(255) NULL,
	[EmergencyRelationship] nvarchar(100) NULL,
	[EmergencyMobilePhone] nvarchar(50) NULL,
	[EmergencyWorkPhone] nvarchar(50) NULL,
	[EmergencyHomePhone] nvarchar(50) NULL,
	CONSTRAINT [PK_EmployeeDemographics] PRIMARY KEY ([EmployeeDemographicID])
)
GO
CREATE TABLE [EmployeeTimeBalances] (
	[EmployeeTimeBalanceID] int IDENTITY(1,1) NOT NULL,
	[EmployeeID] int NOT NULL,
	[Effective] datetime NOT NULL,
	[LeaveTypeID] int NOT NULL,
	[BalanceMinutes] int NOT NULL,
	CONSTRAINT [PK_EmployeeTimeBalances] PRIMARY KEY ([EmployeeTimeBalanceID])
)
GO
CREATE TABLE [EmployeeCategoryAssignments] (
	[EmployeeCategoryAssignmentID] int IDENTITY(1,1) NOT NULL,
	[EmployeeID] int NOT NULL,
	[Effective] datetime NOT NULL,
	[EmployeeCategoryID] int NOT NULL,
	CONSTRAINT [PK_EmployeeCategoryAssignments] PRIMARY KEY ([EmployeeCategoryAssignmentID])
)
GO
CREATE TABLE [Employees] (
	[EmployeeID] int IDENTITY(1,1) NOT NULL,
	[EmployeeNumber] nvarchar(50) NOT NULL,
	[LastName] nvarchar(100) NOT NULL,
	[FirstName] nvarchar(100) NOT NULL,
	[Domain] nvarchar(100) NULL,
	[Login] nvarchar(100) NULL,
	[Email] nvarchar(255) NULL,
	[UserRoleID] int NOT NULL DEFAULT (50),
	[CompanyStartDate] datetime NOT NULL,
	[ComputedStartDate] datetime NOT NULL,
	[EndDate] datetime NULL,
	[DisableLogin] bit NOT NULL DEFAULT (0),
	[EulaToken] nvarchar(500) NULL,
	[ConfirmationRequested] datetime NULL,
	[Modified] datetime NOT NULL DEFAULT (getdate()),
	CONSTRAINT [PK_Employees] PRIMARY KEY ([EmployeeID])
)
GO
CREATE TABLE [EmployeeGroups] (
	[EmployeeGroupID] int IDENTITY(1,1) NOT NULL,
	[EmployeeID] int NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_EmployeeGroups] PRIMARY KEY ([EmployeeGroupID])
)
GO
CREATE TABLE [EmployeeGroupItems] (
	[EmployeeGroupItemID] int IDENTITY(1,1) NOT NULL,
	[EmployeeGroupID] int NOT NULL,
	[EmployeeID] int NOT NULL,
	CONSTRAINT [PK_EmployeeGroupItems] PRIMARY KEY ([EmployeeGroupItemID])
)
GO
CREATE TABLE [EmployeeWorkScheduleStatus] (
	[EmployeeID] int NOT NULL,
	[WorkflowStateID] int NOT NULL DEFAULT (2300),
	CONSTRAINT [PK_EmployeeWorkScheduleStatus] PRIMARY KEY ([EmployeeID])
)
GO
CREATE TABLE [EmployeePositions] (
	[EmployeeID] int NOT NULL,
	[DepartmentID] int NOT NULL,
	[JobTitleID] int NOT NULL DEFAULT (10),
	[ManagerEmployeeID] int NULL,
	[ApprovalOptionID] int NOT NULL DEFAULT (10),
	[ApproverEmployeeID] int NULL,
	CONSTRAINT [PK_EmployeePositions] PRIMARY KEY ([EmployeeID])
)
GO
CREATE TABLE [EmployeeCalendars] (
	[EmployeeCalendarID] int IDENTITY(1,1) NOT NULL,
	[EmployeeID] int NOT NULL,
	[Effective] datetime NOT NULL,
	[CalendarID] int NOT NULL,
	CONSTRAINT [PK_EmployeeCalendars] PRIMARY KEY ([EmployeeCalendarID])
)
GO
CREATE TABLE [EmployeeTeleworkPolicies] (
	[EmployeeTeleworkPolicyID] int IDENTITY(1,1) NOT NULL,
	[EmployeeID] int NOT NULL,
	[Effective] datetime NOT NULL,
	[TeleworkPolicyID] int NOT NULL,
	CONSTRAINT [PK_EmployeeTeleworkPolicies] PRIMARY KEY ([EmployeeTeleworkPolicyID])
)
GO
CREATE TABLE [EmployeeWorkSchedulePolicies] (
	[EmployeeWorkSchedulePolicyID] int IDENTITY(1,1) NOT NULL,
	[EmployeeID] int NOT NULL,
	[Effective] datetime NOT NULL,
	[WorkSchedulePolicyID] int NOT NULL,
	CONSTRAINT [PK_EmployeeWorkSchedulePolicies] PRIMARY KEY ([EmployeeWorkSchedulePolicyID])
)
GO
CREATE TABLE [EmployeePreferences] (
	[EmployeeID] int NOT NULL,
	[DelegationEnabled] bit NOT NULL DEFAULT (0),
	[DelegateEmployeeID] int NULL,
	[DelegationStart] datetime NULL,
	[DelegationEnd] datetime NULL,
	CONSTRAINT [PK_EmployeePreferences] PRIMARY KEY ([EmployeeID])
)
GO
CREATE TABLE [Pages] (
	[PageID] int NOT NULL,
	[ParentPageID] int NULL,
	[Path] nvarchar(255) NOT NULL,
	[Title] nvarchar(100) NULL,
	[ImagePath] nvarchar(255) NULL,
	[Bookmark] nvarchar(255) NULL,
	[MinUserRoleID] int NOT NULL DEFAULT (50),
	[MaxUserRoleID] int NULL,
	[Tag1] nvarchar(50) NULL,
	[Tag2] nvarchar(50) NULL,
	[Tag3] nvarchar(50) NULL,
	[Description] nvarchar(max) NULL,
	[TaskState] bit NOT NULL DEFAULT (0),
	CONSTRAINT [PK_Pages] PRIMARY KEY ([PageID])
)
GO
CREATE TABLE [Configuration] (
	[ConfigurationID] int NOT NULL DEFAULT (1),
	[CultureID] int NOT NULL DEFAULT (1033),
	[SystemStartDate] datetime NOT NULL DEFAULT ('2010-01-01'),
	[SystemEndDate] datetime NOT NULL DEFAULT ('2030-12-31'),
	[FirstDayOfWeekID] int NOT NULL DEFAULT (1),
	[NameFormatID] int NOT NULL DEFAULT (10),
	[ServiceYearOptionID] int NOT NULL DEFAULT (10),
	[EnableDemographics] bit NOT NULL DEFAULT (1),
	[EnableDirectory] bit NOT NULL DEFAULT (1),
	[EnableOrgTree] bit NOT NULL DEFAULT (1),
	[EnableLeaveAlerts] bit NOT NULL DEFAULT (1),
	[EnableScheduleAlerts] bit NOT NULL DEFAULT (1),
	[SmtpAddress] nvarchar(255) NULL,
	[SmtpPort] int NOT NULL DEFAULT (25),
	[SmtpEnableSsl] bit NOT NULL DEFAULT (0),
	[SmtpUseCredentials] bit NOT NULL DEFAULT (0),
	[SmtpUseDefaultCredentials] bit NOT NULL DEFAULT (0),
	[SmtpUser] nvarchar(255) NULL,
	[SmtpPassword] nvarchar(max) NULL,
	[SystemEmailAddress] nvarchar(255) NULL,
	[ErrorEmailAddress] nvarchar(255) NULL,
	[ErrorAlertsHighPriority] bit NOT NULL DEFAULT (0),
	[SubmitAgreementText] nvarchar(max) NULL,
	[BusinessAdminContact] nvarchar(max) NULL,
	[TechnicalAdminContact] nvarchar(max) NULL,
	[MaxErrorEvents] int NOT NULL DEFAULT (1000),
	[MaxSentAlerts] int NOT NULL DEFAULT (1000),
	CONSTRAINT [PK_Configuration] PRIMARY KEY ([ConfigurationID])
)
GO
CREATE TABLE [Cultures] (
	[CultureID] int NOT NULL,
	[CultureShortName] nvarchar(20) NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_Cultures] PRIMARY KEY ([CultureID])
)
GO
CREATE TABLE [NameFormats] (
	[NameFormatID] int NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_NameFormats] PRIMARY KEY ([NameFormatID])
)
GO
CREATE TABLE [ServiceYearOptions] (
	[ServiceYearOptionID] int NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_ServiceYearOptions] PRIMARY KEY ([ServiceYearOptionID])
)
GO
CREATE TABLE [ApprovalOptions] (
	[ApprovalOptionID] int NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_ApprovalOptions] PRIMARY KEY ([ApprovalOptionID])
)
GO
CREATE TABLE [DaysOfWeek] (
	[DayOfWeekID] int NOT NULL,
	[Description] nvarchar(20) NOT NULL,
	[IsWorking] bit NOT NULL,
	[Ordinal] int NOT NULL DEFAULT (0),
	CONSTRAINT [PK_DaysOfWeek] PRIMARY KEY ([DayOfWeekID])
)
GO
CREATE TABLE [EmployeeNumber] (
	[EmployeeNumberID] int NOT NULL DEFAULT (1),
	[NextEmployeeNumber] int NOT NULL DEFAULT (1000),
	CONSTRAINT [PK_EmployeeNumber] PRIMARY KEY ([EmployeeNumberID])
)
GO
CREATE TABLE [EventLog] (
	[EventLogID] int IDENTITY(1,1) NOT NULL,
	[EventDateTime] datetime NOT NULL,
	[EventLevelID] int NOT NULL,
	[UserEmployeeID] int NULL,
	[Machine] nvarchar(255) NULL,
	[RecordTypeID] int NULL,
	[RecordID] int NULL,
	[EventLabel] nvarchar(255) NULL,
	[EventDetail] nvarchar(max) NULL,
	[EventData] nvarchar(max) NULL,
	CONSTRAINT [PK_EventLog] PRIMARY KEY ([EventLogID])
)
GO
CREATE TABLE [EventLevels] (
	[EventLevelID] int NOT NULL,
	[Description] nvarchar(50) NOT NULL,
	CONSTRAINT [PK_EventLevels] PRIMARY KEY ([EventLevelID])
)
GO
CREATE TABLE [RecordTypes] (
	[RecordTypeID] int NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_RecordTypes] PRIMARY KEY ([RecordTypeID])
)
GO
CREATE TABLE [ImportLog] (
	[ImportLogID] int IDENTITY(1,1) NOT NULL,
	[EmployeeID] int NOT NULL,
	[Imported] datetime NOT NULL,
	[ImportType] nvarchar(100) NOT NULL,
	[RecordCount] int NOT NULL,
	[Records] nvarchar(max) NULL,
	CONSTRAINT [PK_ImportLog] PRIMARY KEY ([ImportLogID])
)
GO
CREATE TABLE [InternalState] (
	[InternalStateID] int NOT NULL DEFAULT (1),
	[MailEnabled] bit NOT NULL DEFAULT (1),
	[MailGuid] uniqueidentifier NULL,
	[MailPingDateTime] datetime2 NULL,
	[ShowSetupTasks] bit NOT NULL DEFAULT (1),
	[ProcessingDateFormat] nvarchar(50) NULL,
	CONSTRAINT [PK_InternalState] PRIMARY KEY ([InternalStateID])
)
GO
CREATE TABLE [LocalResources] (
	[LocalResourceID] int IDENTITY(1,1) NOT NULL,
	[Description] nvarchar(255) NOT NULL,
	[Url] nvarchar(1000) NOT NULL,
	[Ordinal] int NOT NULL DEFAULT (0),
	CONSTRAINT [PK_LocalResources] PRIMARY KEY ([LocalResourceID])
)
GO
CREATE TABLE [CustomizableListFields] (
	[CustomizableListID] int NOT NULL,
	[FieldName] nvarchar(100) NOT NULL,
	[Caption] nvarchar(100) NULL,
	[Visible] bit NOT NULL DEFAULT (1),
	[DefaultVisible] bit NOT NULL DEFAULT (1),
	[Ordinal] int NULL,
	[DefaultOrdinal] int NULL,
	[Length] int NULL,
	[DefaultLength] int NULL,
	CONSTRAINT [PK_CustomizableListFields] PRIMARY KEY ([CustomizableListID], [FieldName])
)
GO
CREATE TABLE [SystemStates] (
	[SystemStateID] int NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	[Message] nvarchar(max) NULL,
	CONSTRAINT [PK_SystemStates] PRIMARY KEY ([SystemStateID])
)
GO
CREATE TABLE [SystemStateData] (
	[SystemStateDataID] int NOT NULL DEFAULT (1),
	[SystemStateID] int NOT NULL DEFAULT (10),
	[CustomMessage] nvarchar(max) NULL,
	[Modified] datetime NULL,
	[ModifiedByEmployeeID] int NULL,
	CONSTRAINT [PK_SystemStateData] PRIMARY KEY ([SystemStateDataID])
)
GO
CREATE TABLE [UserActivity] (
	[EmployeeID] int NOT NULL,
	[LastAccessDateTime] datetime NOT NULL,
	[Machine] nvarchar(255) NULL,
	[Url] nvarchar(max) NULL,
	CONSTRAINT [PK_UserActivity] PRIMARY KEY ([EmployeeID])
)
GO
CREATE TABLE [Alerts] (
	[AlertID] int IDENTITY(1,1) NOT NULL,
	[Queued] datetime NOT NULL,
	[AlertTypeID] int NOT NULL,
	[FromAddress] nvarchar(255) NULL,
	[ToAddress] nvarchar(max) NULL,
	[CcAddress] nvarchar(max) NULL,
	[Priority] int NOT NULL DEFAULT (0),
	[IsHtml] bit NOT NULL DEFAULT (0),
	[Subject] nvarchar(500) NULL,
	[Body] nvarchar(max) NULL,
	[Retries] int NULL,
	[LastSendAttempt] datetime NULL,
	[Sent] datetime NULL,
	[Error] nvarchar(max) NULL,
	CONSTRAINT [PK_Alerts] PRIMARY KEY ([AlertID])
)
GO
CREATE TABLE [AlertRecipientTypes] (
	[AlertRecipientTypeID] int NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_AlertRecipientTypes] PRIMARY KEY ([AlertRecipientTypeID])
)
GO
CREATE TABLE [AlertTypes] (
	[AlertTypeID] int NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_AlertTypes] PRIMARY KEY ([AlertTypeID])
)
GO
CREATE TABLE [ConcurrencyStates] (
	[RecordTypeID] int NOT NULL,
	[RecordID] int NOT NULL,
	[Version] int NOT NULL,
	CONSTRAINT [PK_ConcurrencyStates] PRIMARY KEY ([RecordTypeID], [RecordID])
)
GO
CREATE TABLE [UserRoles] (
	[UserRoleID] int NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_UserRoles] PRIMARY KEY ([UserRoleID])
)
GO
CREATE TABLE [Workflows] (
	[WorkflowID] int NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_Workflows] PRIMARY KEY ([WorkflowID])
)
GO
CREATE TABLE [WorkflowStates] (
	[WorkflowStateID] int NOT NULL,
	[RecordTypeID] int NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	[ImageFile] nvarchar(255) NULL,
	[ImageFileBig] nvarchar(255) NULL,
	CONSTRAINT [PK_WorkflowStates] PRIMARY KEY ([WorkflowStateID])
)
GO
CREATE TABLE [WorkflowActions] (
	[WorkflowActionID] int NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_WorkflowActions] PRIMARY KEY ([WorkflowActionID])
)
GO
CREATE TABLE [WorkflowTransitions] (
	[WorkflowTransitionID] int NOT NULL,
	[WorkflowID] int NOT NULL DEFAULT (10),
	[RecordTypeID] int NOT NULL,
	[FromWorkflowStateID] int NOT NULL,
	[ToWorkflowStateID] int NOT NULL,
	[WorkflowActionID] int NOT NULL,
	[UserRoleID] int NOT NULL,
	[EventDescription] nvarchar(255) NOT NULL,
	CONSTRAINT [PK_WorkflowTransitions] PRIMARY KEY ([WorkflowTransitionID])
)
GO
CREATE TABLE [WorkflowAlerts] (
	[WorkflowAlertID] int NOT NULL,
	[WorkflowTransitionID] int NOT NULL,
	[AlertTypeID] int NOT NULL,
	CONSTRAINT [PK_WorkflowAlerts] PRIMARY KEY ([WorkflowAlertID])
)
GO
CREATE TABLE [WorkflowAlertRecipients] (
	[WorkflowAlertRecipientID] int IDENTITY(1,1) NOT NULL,
	[WorkflowAlertID] int NOT NULL,
	[AlertRecipientTypeID] int NOT NULL,
	[UserRoleID] int NULL,
	[Recipients] nvarchar(max) NULL,
	CONSTRAINT [PK_WorkflowAlertRecipients] PRIMARY KEY ([WorkflowAlertRecipientID])
)
GO
CREATE TABLE [WorkflowStatelessAlerts] (
	[WorkflowStatelessAlertID] int IDENTITY(1,1) NOT NULL,
	[RecordTypeID] int NOT NULL,
	[WorkflowActionID] int NOT NULL,
	[AlertTypeID] int NOT NULL,
	[Recipients] nvarchar(max) NULL,
	CONSTRAINT [PK_WorkflowStatelessAlerts] PRIMARY KEY ([WorkflowStatelessAlertID])
)
GO
CREATE TABLE [Calendars] (
	[CalendarID] int IDENTITY(1,1) NOT NULL,
	[Active] bit NOT NULL DEFAULT (1),
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_Calendars] PRIMARY KEY ([CalendarID])
)
GO
CREATE TABLE [CalendarYears] (
	[CalendarYearID] int IDENTITY(1,1) NOT NULL,
	[CalendarID] int NOT NULL,
	[Year] int NOT NULL,
	[CalendarYearStateID] int NOT NULL DEFAULT (3100),
	CONSTRAINT [PK_CalendarYears] PRIMARY KEY ([CalendarYearID])
)
GO
CREATE TABLE [CalendarDays] (
	[CalendarDayID] int IDENTITY(1,1) NOT NULL,
	[CalendarID] int NOT NULL,
	[Year] int NOT NULL,
	[DayDate] datetime NULL,
	[Description] nvarchar(255) NOT NULL,
	[Minutes] int NULL,
	CONSTRAINT [PK_CalendarDays] PRIMARY KEY ([CalendarDayID])
)
GO
CREATE TABLE [Departments] (
	[DepartmentID] int IDENTITY(1,1) NOT NULL,
	[Active] bit NOT NULL DEFAULT (1),
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_Departments] PRIMARY KEY ([DepartmentID])
)
GO
CREATE TABLE [EmployeeCategories] (
	[EmployeeCategoryID] int IDENTITY(1,1) NOT NULL,
	[Active] bit NOT NULL DEFAULT (1),
	[Description] nvarchar(100) NOT NULL,
	[IsOnPayroll] bit NOT NULL DEFAULT (1),
	CONSTRAINT [PK_EmployeeCategories] PRIMARY KEY ([EmployeeCategoryID])
)
GO
CREATE TABLE [JobTitles] (
	[JobTitleID] int IDENTITY(1,1) NOT NULL,
	[Active] bit NOT NULL DEFAULT (1),
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_JobTitles] PRIMARY KEY ([JobTitleID])
)
GO
CREATE TABLE [OfficeLocations] (
	[OfficeLocationID] int IDENTITY(1,1) NOT NULL,
	[Active] bit NOT NULL DEFAULT (1),
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_OfficeLocations] PRIMARY KEY ([OfficeLocationID])
)
GO
CREATE TABLE [AwayTypes] (
	[AwayTypeID] int NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	[ImageFile] nvarchar(255) NULL,
	[InUse] bit NOT NULL DEFAULT (1),
	[Ordinal] int NOT NULL DEFAULT (0),
	CONSTRAINT [PK_AwayTypes] PRIMARY KEY ([AwayTypeID])
)
GO
CREATE TABLE [AccrualTypes] (
	[AccrualTypeID] int NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_AccrualTypes] PRIMARY KEY ([AccrualTypeID])
)
GO
CREATE TABLE [LeaveTypes] (
	[LeaveTypeID] int IDENTITY(1,1) NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	[AccrualTypeID] int NOT NULL DEFAULT (10),
	[IsExtended] bit NOT NULL DEFAULT (0),
	[IsPaid] bit NOT NULL DEFAULT (1),
	[IsIllness] bit NOT NULL DEFAULT (0),
	[PayrollCode] nvarchar(50) NULL,
	CONSTRAINT [PK_LeaveTypes] PRIMARY KEY ([LeaveTypeID])
)
GO
CREATE TABLE [LeaveTypeSubTypes] (
	[LeaveTypeSubTypeID] int IDENTITY(1,1) NOT NULL,
	[LeaveTypeID] int NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_LeaveTypeSubTypes] PRIMARY KEY ([LeaveTypeSubTypeID])
)
GO
CREATE TABLE [LeaveTypePolicies] (
	[LeaveTypePolicyID] int IDENTITY(1,1) NOT NULL,
	[LeaveTypeID] int NOT NULL,
	[EmployeeCategoryID] int NOT NULL,
	[MinServiceYears] int NOT NULL DEFAULT (0),
	[AccrueHours] int NOT NULL DEFAULT (0),
	[CanCarryOver] bit NOT NULL DEFAULT (0),
	[OverdrawLimit] int NOT NULL DEFAULT (0),
	CONSTRAINT [PK_LeaveTypePolicies] PRIMARY KEY ([LeaveTypePolicyID])
)
GO
CREATE TABLE [CalendarLeaveTypes] (
	[CalendarID] int NOT NULL,
	[LeaveTypeID] int NOT NULL,
	[IsDefault] bit NOT NULL DEFAULT (0),
	CONSTRAINT [PK_CalendarLeaveTypes] PRIMARY KEY ([CalendarID], [LeaveTypeID])
)
GO
CREATE TABLE [TeleworkPolicies] (
	[TeleworkPolicyID] int IDENTITY(1,1) NOT NULL,
	[Active] bit NOT NULL DEFAULT (1),
	[Description] nvarchar(100) NOT NULL,
	[WorkSchedulePeriodID] int NOT NULL DEFAULT (1),
	[MaxDays] int NOT NULL DEFAULT (0),
	[ApprovalRequired] bit NOT NULL DEFAULT (0),
	CONSTRAINT [PK_TeleworkPolicies] PRIMARY KEY ([TeleworkPolicyID])
)
GO
CREATE TABLE [WorkSchedulePeriods] (
	[WorkSchedulePeriodID] int NOT NULL,
	[Description] nvarchar(100) NOT NULL,
	CONSTRAINT [PK_WorkSchedulePeriods] PRIMARY KEY ([WorkSchedulePeriodID])
)
GO
CREATE TABLE [WorkSchedulePolicies] (
	[WorkSchedulePolicyID] int IDENTITY(1,1) NOT NULL,
	[Active] bit NOT NULL DEFAULT (1),
	[Description] nvarchar(100) NOT NULL,
	[WorkSchedulePeriodID] int NOT NULL DEFAULT (1),
	[OfficeClosureMinutes] int NOT NULL DEFAULT (0),
	[ApprovalRequired] bit NOT NULL DEFAULT (0),
	[RateFactor] decimal(9, 4) NOT NULL DEFAULT (1),
	[DefaultPolicyRuleID] int NULL,
	CONSTRAINT [PK_WorkSchedulePolicies] PRIMARY KEY ([WorkSchedulePolicyID])
)
GO
CREATE TABLE [WorkSchedulePolicyRules] (
	[WorkSchedulePolicyRuleID] int IDENTITY(1,1) NOT NULL,
	[WorkSchedulePolicyID] int NOT NULL,
	[MinutesInDay] int NOT NULL,
	[DayCount] int NOT NULL DEFAULT (0),
	CONSTRAINT [PK_WorkSchedulePolicyRules] PRIMARY KEY ([WorkSchedulePolicyRuleID])
)
GO
CREATE TABLE [AwayDates] (
	[AwayDateID] int IDENTITY(1,1) NOT NULL,
	[EmployeeID] int NOT NULL,
	[DayDate] datetime NOT NULL,
	[AwayTypeID] int NOT NULL,
	CONSTRAINT [PK_AwayDates] PRIMARY KEY ([AwayDateID])
)
GO
CREATE TABLE [WorkSchedule] (
	[WorkScheduleID] int IDENTITY(1,1) NOT NULL,
	[EmployeeID] int NOT NULL,
	[IsDraft] bit NOT NULL,
	[DayDate] datetime NOT NULL,
	[MinutesInDay] int NULL,
	[IsTelework] bit NOT NULL DEFAULT (0),
	CONSTRAINT [PK_WorkSchedule] PRIMARY KEY ([WorkScheduleID])
)
GO
CREATE TABLE [LeaveRequests] (
	[LeaveRequestID] int IDENTITY(1,1) NOT NULL,
	[EmployeeID] int NOT NULL,
	[LeaveTypeID] int NOT NULL,
	[LeaveTypeSubTypeID] int NULL,
	[WorkflowStateID] int NOT NULL,
	[IsIllness] bit NOT NULL DEFAULT (0),
	[IsPublic] bit NOT NULL DEFAULT (1),
	[StartDate] datetime NOT NULL,
	[EndDate] datetime NOT NULL,
	[Notes] nvarchar(max) NULL,
	[Modified] datetime NOT NULL DEFAULT (getdate()),
	[PreProcessWorkflowStateID] int NULL,
	[ProcessPending] bit NOT NULL DEFAULT (0),
	CONSTRAINT [PK_LeaveRequests] PRIMARY KEY ([LeaveRequestID])
)
GO
CREATE TABLE [LeaveRequestDates] (
	[LeaveRequestDateID] int IDENTITY(1,1) NOT NULL,
	[LeaveRequestID] int NOT NULL,
	[EmployeeID] int NOT NULL,
	[DayDate] datetime NOT NULL,
	[LeaveTypeID] int NOT NULL,
	[WorkflowStateID] int NOT NULL,
	[Minutes] int NULL,
	[Processed] bit NOT NULL DEFAULT (0),
	CONSTRAINT [PK_LeaveRequestDates] PRIMARY KEY ([LeaveRequestDateID])
)
GO
CREATE TABLE [ProcessingStateData] (
	[ProcessingStateDataID] int NOT NULL DEFAULT (1),
	[InProgress] datetime NULL,
	[LastProcessed] datetime NULL,
	[Modified] datetime NULL,
	[ModifiedByEmployeeID] int NULL,
	[ProcessingArchiveID] int NULL,
	CONSTRAINT [PK_ProcessingStateData] PRIMARY KEY ([ProcessingStateDataID])
)
GO
CREATE TABLE [ProcessingArchives] (
	[ProcessingArchiveID] int IDENTITY(1,1) NOT NULL,
	[ProcessDate] datetime NOT NULL,
	[EmployeeID] int NOT NULL,
	[ProcessedDateTime] datetime NOT NULL,
	[ExportFormat] nvarchar(10) NOT NULL,
	[ExportData] varbinary(max) NULL,
	CONSTRAINT [PK_ProcessingArchives] PRIMARY KEY ([ProcessingArchiveID])
)
GO
CREATE TABLE [ProcessingArchiveData] (
	[ProcessingArchiveDataID] int IDENTITY(1,1) NOT NULL,
	[ProcessingArchiveID] int NOT NULL,
	[EmployeeNumber] nvarchar(50) NULL,
	[EmployeeFullName] nvarchar(255) NULL,
	[Department] nvarchar(100) NULL,
	[Calendar] nvarchar(100) NULL,
	[EmployeeCategory] nvarchar(100) NULL,
	[OfficeLocation] nvarchar(100) NULL,
	[LeaveType] nvarchar(100) NULL,
	[LeaveTypeSubType] nvarchar(100) NULL,
	[PayrollCode] nvarchar(50) NULL,
	[StartDate] datetime NULL,
	[EndDate] datetime NULL,
	[PreProcessWorkflowState] nvarchar(100) NULL,
	[ComputedHours] decimal(18, 2) NULL,
	CONSTRAINT [PK_ProcessingArchiveData] PRIMARY KEY ([ProcessingArchiveDataID])
)
GO
CREATE TABLE [CustomReports] (
	[CustomReportID] int IDENTITY(1,1) NOT NULL,
	[CustomReportTypeID] int NOT NULL,
	[Description] nvarchar(255) NOT NULL,
	[ShowChart] bit NOT NULL DEFAULT (0),
	[ReportData] nvarchar(max) NULL,
	CONSTRAINT [PK_CustomReports] PRIMARY KEY ([CustomReportID])
)
GO
-- Foreign keys: a row that an employee or another row uses can't be deleted (SQL Server's error
-- 547, which the list editors show as "currently used by other records, or it is a default"); an
-- employee with leave requests or schedules is not deleted (BasicDetailsControl says so).
ALTER TABLE [EmployeePositions] ADD CONSTRAINT [FK_EmployeePositions_Departments] FOREIGN KEY ([DepartmentID]) REFERENCES [Departments] ([DepartmentID])
ALTER TABLE [EmployeePositions] ADD CONSTRAINT [FK_EmployeePositions_JobTitles] FOREIGN KEY ([JobTitleID]) REFERENCES [JobTitles] ([JobTitleID])
ALTER TABLE [EmployeeDirectory] ADD CONSTRAINT [FK_EmployeeDirectory_OfficeLocations] FOREIGN KEY ([OfficeLocationID]) REFERENCES [OfficeLocations] ([OfficeLocationID])
ALTER TABLE [EmployeeCalendars] ADD CONSTRAINT [FK_EmployeeCalendars_Calendars] FOREIGN KEY ([CalendarID]) REFERENCES [Calendars] ([CalendarID])
ALTER TABLE [EmployeeCategoryAssignments] ADD CONSTRAINT [FK_EmployeeCategoryAssignments_EmployeeCategories] FOREIGN KEY ([EmployeeCategoryID]) REFERENCES [EmployeeCategories] ([EmployeeCategoryID])
ALTER TABLE [EmployeeTeleworkPolicies] ADD CONSTRAINT [FK_EmployeeTeleworkPolicies_TeleworkPolicies] FOREIGN KEY ([TeleworkPolicyID]) REFERENCES [TeleworkPolicies] ([TeleworkPolicyID])
ALTER TABLE [EmployeeWorkSchedulePolicies] ADD CONSTRAINT [FK_EmployeeWorkSchedulePolicies_WorkSchedulePolicies] FOREIGN KEY ([WorkSchedulePolicyID]) REFERENCES [WorkSchedulePolicies] ([WorkSchedulePolicyID])
ALTER TABLE [EmployeeTimeBalances] ADD CONSTRAINT [FK_EmployeeTimeBalances_LeaveTypes] FOREIGN KEY ([LeaveTypeID]) REFERENCES [LeaveTypes] ([LeaveTypeID])
ALTER TABLE [LeaveTypeSubTypes] ADD CONSTRAINT [FK_LeaveTypeSubTypes_LeaveTypes] FOREIGN KEY ([LeaveTypeID]) REFERENCES [LeaveTypes] ([LeaveTypeID])
ALTER TABLE [LeaveTypePolicies] ADD CONSTRAINT [FK_LeaveTypePolicies_LeaveTypes] FOREIGN KEY ([LeaveTypeID]) REFERENCES [LeaveTypes] ([LeaveTypeID])
ALTER TABLE [LeaveTypePolicies] ADD CONSTRAINT [FK_LeaveTypePolicies_EmployeeCategories] FOREIGN KEY ([EmployeeCategoryID]) REFERENCES [EmployeeCategories] ([EmployeeCategoryID])
ALTER TABLE [CalendarLeaveTypes] ADD CONSTRAINT [FK_CalendarLeaveTypes_LeaveTypes] FOREIGN KEY ([LeaveTypeID]) REFERENCES [LeaveTypes] ([LeaveTypeID])
ALTER TABLE [LeaveRequests] ADD CONSTRAINT [FK_LeaveRequests_Employees] FOREIGN KEY ([EmployeeID]) REFERENCES [Employees] ([EmployeeID])
ALTER TABLE [WorkSchedule] ADD CONSTRAINT [FK_WorkSchedule_Employees] FOREIGN KEY ([EmployeeID]) REFERENCES [Employees] ([EmployeeID])
ALTER TABLE [LeaveRequests] ADD CONSTRAINT [FK_LeaveRequests_LeaveTypes] FOREIGN KEY ([LeaveTypeID]) REFERENCES [LeaveTypes] ([LeaveTypeID])
ALTER TABLE [LeaveRequests] ADD CONSTRAINT [FK_LeaveRequests_LeaveTypeSubTypes] FOREIGN KEY ([LeaveTypeSubTypeID]) REFERENCES [LeaveTypeSubTypes] ([LeaveTypeSubTypeID])
ALTER TABLE [LeaveRequestDates] ADD CONSTRAINT [FK_LeaveRequestDates_LeaveTypes] FOREIGN KEY ([LeaveTypeID]) REFERENCES [LeaveTypes] ([LeaveTypeID])
ALTER TABLE [WorkSchedulePolicyRules] ADD CONSTRAINT [FK_WorkSchedulePolicyRules_WorkSchedulePolicies] FOREIGN KEY ([WorkSchedulePolicyID]) REFERENCES [WorkSchedulePolicies] ([WorkSchedulePolicyID])
ALTER TABLE [WorkSchedulePolicies] ADD CONSTRAINT [FK_WorkSchedulePolicies_WorkSchedulePolicyRules] FOREIGN KEY ([DefaultPolicyRuleID]) REFERENCES [WorkSchedulePolicyRules] ([WorkSchedulePolicyRuleID])
GO
CREATE TABLE [Digits] ( [N] int NOT NULL PRIMARY KEY )
GO
INSERT INTO [Digits] ([N]) SELECT 0 UNION ALL SELECT 1 UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5 UNION ALL SELECT 6 UNION ALL SELECT 7 UNION ALL SELECT 8 UNION ALL SELECT 9
GO
CREATE VIEW [ViewNumbers] AS
SELECT a.N + 10 * b.N + 100 * c.N + 1000 * d.N AS N FROM Digits a CROSS JOIN Digits b CROSS JOIN Digits c CROSS JOIN Digits d
GO
CREATE VIEW [ViewEmployeeNames] AS
SELECT e.EmployeeID, CASE WHEN (SELECT MAX(NameFormatID) FROM Configuration) = 20 THEN CONCAT(e.FirstName, ' ', e.LastName) ELSE CONCAT(e.LastName, ', ', e.FirstName) END AS FullName FROM Employees e
GO
CREATE VIEW [ViewReportingChain] AS
SELECT p1.EmployeeID, p1.ManagerEmployeeID, 1 AS Depth FROM EmployeePositions p1 WHERE p1.ManagerEmployeeID IS NOT NULL
UNION ALL SELECT p1.EmployeeID, p2.ManagerEmployeeID, 2 FROM EmployeePositions p1 JOIN EmployeePositions p2 ON p2.EmployeeID = p1.ManagerEmployeeID WHERE p2.ManagerEmployeeID IS NOT NULL
UNION ALL SELECT p1.EmployeeID, p3.ManagerEmployeeID, 3 FROM EmployeePositions p1 JOIN EmployeePositions p2 ON p2.EmployeeID = p1.ManagerEmployeeID JOIN EmployeePositions p3 ON p3.EmployeeID = p2.ManagerEmployeeID WHERE p3.ManagerEmployeeID IS NOT NULL
UNION ALL SELECT p1.EmployeeID, p4.ManagerEmployeeID, 4 FROM EmployeePositions p1 JOIN EmployeePositions p2 ON p2.EmployeeID = p1.ManagerEmployeeID JOIN EmployeePositions p3 ON p3.EmployeeID = p2.ManagerEmployeeID JOIN EmployeePositions p4 ON p4.EmployeeID = p3.ManagerEmployeeID WHERE p4.ManagerEmployeeID IS NOT NULL
UNION ALL SELECT p1.EmployeeID, p5.ManagerEmployeeID, 5 FROM EmployeePositions p1 JOIN EmployeePositions p2 ON p2.EmployeeID = p1.ManagerEmployeeID JOIN EmployeePositions p3 ON p3.EmployeeID = p2.ManagerEmployeeID JOIN EmployeePositions p4 ON p4.EmployeeID = p3.ManagerEmployeeID JOIN EmployeePositions p5 ON p5.EmployeeID = p4.ManagerEmployeeID WHERE p5.ManagerEmployeeID IS NOT NULL
UNION ALL SELECT p1.EmployeeID, p6.ManagerEmployeeID, 6 FROM EmployeePositions p1 JOIN EmployeePositions p2 ON p2.EmployeeID = p1.ManagerEmployeeID JOIN EmployeePositions p3 ON p3.EmployeeID = p2.ManagerEmployeeID JOIN EmployeePositions p4 ON p4.EmployeeID = p3.ManagerEmployeeID JOIN EmployeePositions p5 ON p5.EmployeeID = p4.ManagerEmployeeID JOIN EmployeePositions p6 ON p6.EmployeeID = p5.ManagerEmployeeID WHERE p6.ManagerEmployeeID IS NOT NULL
UNION ALL SELECT p1.EmployeeID, p7.ManagerEmployeeID, 7 FROM EmployeePositions p1 JOIN EmployeePositions p2 ON p2.EmployeeID = p1.ManagerEmployeeID JOIN EmployeePositions p3 ON p3.EmployeeID = p2.ManagerEmployeeID JOIN EmployeePositions p4 ON p4.EmployeeID = p3.ManagerEmployeeID JOIN EmployeePositions p5 ON p5.EmployeeID = p4.ManagerEmployeeID JOIN EmployeePositions p6 ON p6.EmployeeID = p5.ManagerEmployeeID JOIN EmployeePositions p7 ON p7.EmployeeID = p6.ManagerEmployeeID WHERE p7.ManagerEmployeeID IS NOT NULL
UNION ALL SELECT p1.EmployeeID, p8.ManagerEmployeeID, 8 FROM EmployeePositions p1 JOIN EmployeePositions p2 ON p2.EmployeeID = p1.ManagerEmployeeID JOIN EmployeePositions p3 ON p3.EmployeeID = p2.ManagerEmployeeID JOIN EmployeePositions p4 ON p4.EmployeeID = p3.ManagerEmployeeID JOIN EmployeePositions p5 ON p5.EmployeeID = p4.ManagerEmployeeID JOIN EmployeePositions p6 ON p6.EmployeeID = p5.ManagerEmployeeID JOIN EmployeePositions p7 ON p7.EmployeeID = p6.ManagerEmployeeID JOIN EmployeePositions p8 ON p8.EmployeeID = p7.ManagerEmployeeID WHERE p8.ManagerEmployeeID IS NOT NULL
UNION ALL SELECT p1.EmployeeID, p9.ManagerEmployeeID, 9 FROM EmployeePositions p1 JOIN EmployeePositions p2 ON p2.EmployeeID = p1.ManagerEmployeeID JOIN EmployeePositions p3 ON p3.EmployeeID = p2.ManagerEmployeeID JOIN EmployeePositions p4 ON p4.EmployeeID = p3.ManagerEmployeeID JOIN EmployeePositions p5 ON p5.EmployeeID = p4.ManagerEmployeeID JOIN EmployeePositions p6 ON p6.EmployeeID = p5.ManagerEmployeeID JOIN EmployeePositions p7 ON p7.EmployeeID = p6.ManagerEmployeeID JOIN EmployeePositions p8 ON p8.EmployeeID = p7.ManagerEmployeeID JOIN EmployeePositions p9 ON p9.EmployeeID = p8.ManagerEmployeeID WHERE p9.ManagerEmployeeID IS NOT NULL
UNION ALL SELECT p1.EmployeeID, p10.ManagerEmployeeID, 10 FROM EmployeePositions p1 JOIN EmployeePositions p2 ON p2.EmployeeID = p1.ManagerEmployeeID JOIN EmployeePositions p3 ON p3.EmployeeID = p2.ManagerEmployeeID JOIN EmployeePositions p4 ON p4.EmployeeID = p3.ManagerEmployeeID JOIN EmployeePositions p5 ON p5.EmployeeID = p4.ManagerEmployeeID JOIN EmployeePositions p6 ON p6.EmployeeID = p5.ManagerEmployeeID JOIN EmployeePositions p7 ON p7.EmployeeID = p6.ManagerEmployeeID JOIN EmployeePositions p8 ON p8.EmployeeID = p7.ManagerEmployeeID JOIN EmployeePositions p9 ON p9.EmployeeID = p8.ManagerEmployeeID JOIN EmployeePositions p10 ON p10.EmployeeID = p9.ManagerEmployeeID WHERE p10.ManagerEmployeeID IS NOT NULL
UNION ALL SELECT p1.EmployeeID, p11.ManagerEmployeeID, 11 FROM EmployeePositions p1 JOIN EmployeePositions p2 ON p2.EmployeeID = p1.ManagerEmployeeID JOIN EmployeePositions p3 ON p3.EmployeeID = p2.ManagerEmployeeID JOIN EmployeePositions p4 ON p4.EmployeeID = p3.ManagerEmployeeID JOIN EmployeePositions p5 ON p5.EmployeeID = p4.ManagerEmployeeID JOIN EmployeePositions p6 ON p6.EmployeeID = p5.ManagerEmployeeID JOIN EmployeePositions p7 ON p7.EmployeeID = p6.ManagerEmployeeID JOIN EmployeePositions p8 ON p8.EmployeeID = p7.ManagerEmployeeID JOIN EmployeePositions p9 ON p9.EmployeeID = p8.ManagerEmployeeID JOIN EmployeePositions p10 ON p10.EmployeeID = p9.ManagerEmployeeID JOIN EmployeePositions p11 ON p11.EmployeeID = p10.ManagerEmployeeID WHERE p11.ManagerEmployeeID IS NOT NULL
UNION ALL SELECT p1.EmployeeID, p12.ManagerEmployeeID, 12 FROM EmployeePositions p1 JOIN EmployeePositions p2 ON p2.EmployeeID = p1.ManagerEmployeeID JOIN EmployeePositions p3 ON p3.EmployeeID = p2.ManagerEmployeeID JOIN EmployeePositions p4 ON p4.EmployeeID = p3.ManagerEmployeeID JOIN EmployeePositions p5 ON p5.EmployeeID = p4.ManagerEmployeeID JOIN EmployeePositions p6 ON p6.EmployeeID = p5.ManagerEmployeeID JOIN EmployeePositions p7 ON p7.EmployeeID = p6.ManagerEmployeeID JOIN EmployeePositions p8 ON p8.EmployeeID = p7.ManagerEmployeeID JOIN EmployeePositions p9 ON p9.EmployeeID = p8.ManagerEmployeeID JOIN EmployeePositions p10 ON p10.EmployeeID = p9.ManagerEmployeeID JOIN EmployeePositions p11 ON p11.EmployeeID = p10.ManagerEmployeeID JOIN EmployeePositions p12 ON p12.EmployeeID = p11.ManagerEmployeeID WHERE p12.ManagerEmployeeID IS NOT NULL
UNION ALL SELECT p1.EmployeeID, p13.ManagerEmployeeID, 13 FROM EmployeePositions p1 JOIN EmployeePositions p2 ON p2.EmployeeID = p1.ManagerEmployeeID JOIN EmployeePositions p3 ON p3.EmployeeID = p2.ManagerEmployeeID JOIN EmployeePositions p4 ON p4.EmployeeID = p3.ManagerEmployeeID JOIN EmployeePositions p5 ON p5.EmployeeID = p4.ManagerEmployeeID JOIN EmployeePositions p6 ON p6.EmployeeID = p5.ManagerEmployeeID JOIN EmployeePositions p7 ON p7.EmployeeID = p6.ManagerEmployeeID JOIN EmployeePositions p8 ON p8.EmployeeID = p7.ManagerEmployeeID JOIN EmployeePositions p9 ON p9.EmployeeID = p8.ManagerEmployeeID JOIN EmployeePositions p10 ON p10.EmployeeID = p9.ManagerEmployeeID JOIN EmployeePositions p11 ON p11.EmployeeID = p10.ManagerEmployeeID JOIN EmployeePositions p12 ON p12.EmployeeID = p11.ManagerEmployeeID JOIN EmployeePositions p13 ON p13.EmployeeID = p12.ManagerEmployeeID WHERE p13.ManagerEmployeeID IS NOT NULL
UNION ALL SELECT p1.EmployeeID, p14.ManagerEmployeeID, 14 FROM EmployeePositions p1 JOIN EmployeePositions p2 ON p2.EmployeeID = p1.ManagerEmployeeID JOIN EmployeePositions p3 ON p3.EmployeeID = p2.ManagerEmployeeID JOIN EmployeePositions p4 ON p4.EmployeeID = p3.ManagerEmployeeID JOIN EmployeePositions p5 ON p5.EmployeeID = p4.ManagerEmployeeID JOIN EmployeePositions p6 ON p6.EmployeeID = p5.ManagerEmployeeID JOIN EmployeePositions p7 ON p7.EmployeeID = p6.ManagerEmployeeID JOIN EmployeePositions p8 ON p8.EmployeeID = p7.ManagerEmployeeID JOIN EmployeePositions p9 ON p9.EmployeeID = p8.ManagerEmployeeID JOIN EmployeePositions p10 ON p10.EmployeeID = p9.ManagerEmployeeID JOIN EmployeePositions p11 ON p11.EmployeeID = p10.ManagerEmployeeID JOIN EmployeePositions p12 ON p12.EmployeeID = p11.ManagerEmployeeID JOIN EmployeePositions p13 ON p13.EmployeeID = p12.ManagerEmployeeID JOIN EmployeePositions p14 ON p14.EmployeeID = p13.ManagerEmployeeID WHERE p14.ManagerEmployeeID IS NOT NULL
UNION ALL SELECT p1.EmployeeID, p15.ManagerEmployeeID, 15 FROM EmployeePositions p1 JOIN EmployeePositions p2 ON p2.EmployeeID = p1.ManagerEmployeeID JOIN EmployeePositions p3 ON p3.EmployeeID = p2.ManagerEmployeeID JOIN EmployeePositions p4 ON p4.EmployeeID = p3.ManagerEmployeeID JOIN EmployeePositions p5 ON p5.EmployeeID = p4.ManagerEmployeeID JOIN EmployeePositions p6 ON p6.EmployeeID = p5.ManagerEmployeeID JOIN EmployeePositions p7 ON p7.EmployeeID = p6.ManagerEmployeeID JOIN EmployeePositions p8 ON p8.EmployeeID = p7.ManagerEmployeeID JOIN EmployeePositions p9 ON p9.EmployeeID = p8.ManagerEmployeeID JOIN EmployeePositions p10 ON p10.EmployeeID = p9.ManagerEmployeeID JOIN EmployeePositions p11 ON p11.EmployeeID = p10.ManagerEmployeeID JOIN EmployeePositions p12 ON p12.EmployeeID = p11.ManagerEmployeeID JOIN EmployeePositions p13 ON p13.EmployeeID = p12.ManagerEmployeeID JOIN EmployeePositions p14 ON p14.EmployeeID = p13.ManagerEmployeeID JOIN EmployeePositions p15 ON p15.EmployeeID = p14.ManagerEmployeeID WHERE p15.ManagerEmployeeID IS NOT NULL
UNION ALL SELECT p1.EmployeeID, p16.ManagerEmployeeID, 16 FROM EmployeePositions p1 JOIN EmployeePositions p2 ON p2.EmployeeID = p1.ManagerEmployeeID JOIN EmployeePositions p3 ON p3.EmployeeID = p2.ManagerEmployeeID JOIN EmployeePositions p4 ON p4.EmployeeID = p3.ManagerEmployeeID JOIN EmployeePositions p5 ON p5.EmployeeID = p4.ManagerEmployeeID JOIN EmployeePositions p6 ON p6.EmployeeID = p5.ManagerEmployeeID JOIN EmployeePositions p7 ON p7.EmployeeID = p6.ManagerEmployeeID JOIN EmployeePositions p8 ON p8.EmployeeID = p7.ManagerEmployeeID JOIN EmployeePositions p9 ON p9.EmployeeID = p8.ManagerEmployeeID JOIN EmployeePositions p10 ON p10.EmployeeID = p9.ManagerEmployeeID JOIN EmployeePositions p11 ON p11.EmployeeID = p10.ManagerEmployeeID JOIN EmployeePositions p12 ON p12.EmployeeID = p11.ManagerEmployeeID JOIN EmployeePositions p13 ON p13.EmployeeID = p12.ManagerEmployeeID JOIN EmployeePositions p14 ON p14.EmployeeID = p13.ManagerEmployeeID JOIN EmployeePositions p15 ON p15.EmployeeID = p14.ManagerEmployeeID JOIN EmployeePositions p16 ON p16.EmployeeID = p15.ManagerEmployeeID WHERE p16.ManagerEmployeeID IS NOT NULL
GO
CREATE VIEW [ViewEmployeeCurrent] AS
SELECT e.EmployeeID,
(SELECT MAX(x.CalendarID) FROM EmployeeCalendars x WHERE x.EmployeeID = e.EmployeeID AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeCalendars y WHERE y.EmployeeID = e.EmployeeID AND y.Effective <= GETDATE())) AS CalendarID,
(SELECT MAX(x.EmployeeCategoryID) FROM EmployeeCategoryAssignments x WHERE x.EmployeeID = e.EmployeeID AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeCategoryAssignments y WHERE y.EmployeeID = e.EmployeeID AND y.Effective <= GETDATE())) AS EmployeeCategoryID,
(SELECT MAX(x.WorkSchedulePolicyID) FROM EmployeeWorkSchedulePolicies x WHERE x.EmployeeID = e.EmployeeID AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeWorkSchedulePolicies y WHERE y.EmployeeID = e.EmployeeID AND y.Effective <= GETDATE())) AS WorkSchedulePolicyID,
(SELECT MAX(x.TeleworkPolicyID) FROM EmployeeTeleworkPolicies x WHERE x.EmployeeID = e.EmployeeID AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeTeleworkPolicies y WHERE y.EmployeeID = e.EmployeeID AND y.Effective <= GETDATE())) AS TeleworkPolicyID
FROM Employees e
GO
CREATE VIEW [ViewEmployeesDetailed] AS
SELECT e.EmployeeID, e.EmployeeNumber, e.FirstName, e.LastName, n.FullName, e.Domain, e.Login, CONCAT(e.Domain, '\', e.Login) AS DomainLogin, e.Email,
e.UserRoleID, ur.Description AS UserRole, e.CompanyStartDate, e.ComputedStartDate, e.EndDate, e.DisableLogin, e.EulaToken, e.Modified,
CAST(CASE WHEN e.EndDate IS NULL OR e.EndDate >= GETDATE() THEN 1 ELSE 0 END AS bit) AS Active,
ISNULL(wst.WorkflowStateID, 2300) AS WorkScheduleStateID, wss.Description AS WorkScheduleState, wss.ImageFile AS WorkScheduleStateImageFile,
ISNULL(p.DepartmentID, -1) AS DepartmentID, d.Description AS Department, p.JobTitleID, jt.Description AS JobTitle,
p.ManagerEmployeeID, mn.FullName AS ManagerFullName, ISNULL(p.ApprovalOptionID, 10) AS ApprovalOptionID, ao.Description AS ApprovalOption,
p.ApproverEmployeeID, an.FullName AS ApproverFullName, an.FullName AS Approver,
ISNULL(c.CalendarID, -1) AS CalendarID, cal.Description AS Calendar, ISNULL(c.EmployeeCategoryID, -1) AS EmployeeCategoryID, cat.Description AS EmployeeCategory,
ISNULL(c.WorkSchedulePolicyID, -1) AS WorkSchedulePolicyID, wsp.Description AS WorkSchedulePolicy, ISNULL(c.TeleworkPolicyID, -1) AS TeleworkPolicyID, tp.Description AS TeleworkPolicy,
dir.OfficeLocationID, ol.Description AS OfficeLocation, dir.DeskLocation, dir.OfficePhone, dir.MobilePhone,
CAST(YEAR(GETDATE()) - YEAR(e.CompanyStartDate) AS int) AS ServiceYears
FROM Employees e JOIN ViewEmployeeNames n ON n.EmployeeID = e.EmployeeID LEFT JOIN UserRoles ur ON ur.UserRoleID = e.UserRoleID
LEFT JOIN EmployeePositions p ON p.EmployeeID = e.EmployeeID LEFT JOIN Departments d ON d.DepartmentID = p.DepartmentID LEFT JOIN JobTitles jt ON jt.JobTitleID = p.JobTitleID
LEFT JOIN ViewEmployeeNames mn ON mn.EmployeeID = p.ManagerEmployeeID LEFT JOIN ViewEmployeeNames an ON an.EmployeeID = p.ApproverEmployeeID
LEFT JOIN ApprovalOptions ao ON ao.ApprovalOptionID = p.ApprovalOptionID LEFT JOIN ViewEmployeeCurrent c ON c.EmployeeID = e.EmployeeID
LEFT JOIN Calendars cal ON cal.CalendarID = c.CalendarID LEFT JOIN EmployeeCategories cat ON cat.EmployeeCategoryID = c.EmployeeCategoryID
LEFT JOIN WorkSchedulePolicies wsp ON wsp.WorkSchedulePolicyID = c.WorkSchedulePolicyID LEFT JOIN TeleworkPolicies tp ON tp.TeleworkPolicyID = c.TeleworkPolicyID
LEFT JOIN EmployeeDirectory dir ON dir.EmployeeID = e.EmployeeID LEFT JOIN OfficeLocations ol ON ol.OfficeLocationID = dir.OfficeLocationID
LEFT JOIN EmployeeWorkScheduleStatus wst ON wst.EmployeeID = e.EmployeeID LEFT JOIN WorkflowStates wss ON wss.WorkflowStateID = wst.WorkflowStateID
GO
CREATE VIEW [ViewEmployeeCategoryAssignments] AS
SELECT a.EmployeeCategoryAssignmentID, a.EmployeeID, a.Effective, a.EmployeeCategoryID, c.Description AS EmployeeCategory
FROM EmployeeCategoryAssignments a LEFT JOIN EmployeeCategories c ON c.EmployeeCategoryID = a.EmployeeCategoryID
GO
CREATE VIEW [ViewEmployeeTeleworkPolicies] AS
SELECT a.EmployeeTeleworkPolicyID, a.EmployeeID, a.Effective, a.TeleworkPolicyID, p.Description AS TeleworkPolicy, p.MaxDays
FROM EmployeeTeleworkPolicies a LEFT JOIN TeleworkPolicies p ON p.TeleworkPolicyID = a.TeleworkPolicyID
GO
CREATE VIEW [ViewEmployeeWorkSchedulePolicies] AS
SELECT a.EmployeeWorkSchedulePolicyID, a.EmployeeID, a.Effective, a.WorkSchedulePolicyID, p.Description AS WorkSchedulePolicy
FROM EmployeeWorkSchedulePolicies a LEFT JOIN WorkSchedulePolicies p ON p.WorkSchedulePolicyID = a.WorkSchedulePolicyID
GO
CREATE VIEW [ViewEmployeeCalendars] AS
SELECT a.EmployeeCalendarID, a.EmployeeID, a.Effective, a.CalendarID, c.Description AS Calendar FROM EmployeeCalendars a LEFT JOIN Calendars c ON c.CalendarID = a.CalendarID
GO
CREATE VIEW [ViewEmployeeDirectory] AS
SELECT e.EmployeeID, e.EmployeeNumber, e.Login, n.FullName, e.FirstName, e.LastName, e.Email, p.DepartmentID, d.Description AS Department, jt.Description AS JobTitle, mn.FullName AS ManagerFullName,
dir.OfficeLocationID, ol.Description AS OfficeLocation, dir.DeskLocation, dir.OfficePhone, dir.MobilePhone,
CAST(CASE WHEN e.EndDate IS NULL OR e.EndDate >= GETDATE() THEN 1 ELSE 0 END AS bit) AS IsActive
FROM Employees e JOIN ViewEmployeeNames n ON n.EmployeeID = e.EmployeeID LEFT JOIN EmployeePositions p ON p.EmployeeID = e.EmployeeID
LEFT JOIN Departments d ON d.DepartmentID = p.DepartmentID LEFT JOIN JobTitles jt ON jt.JobTitleID = p.JobTitleID LEFT JOIN ViewEmployeeNames mn ON mn.EmployeeID = p.ManagerEmployeeID
LEFT JOIN EmployeeDirectory dir ON dir.EmployeeID = e.EmployeeID LEFT JOIN OfficeLocations ol ON ol.OfficeLocationID = dir.OfficeLocationID WHERE e.EmployeeID <> 10
GO
CREATE VIEW [ViewEmployeeList] AS
SELECT e.EmployeeID, e.EmployeeNumber, n.FullName, e.FirstName, e.LastName, e.Email, e.UserRoleID, e.CompanyStartDate, e.ComputedStartDate, e.EndDate,
CAST(CASE WHEN e.EndDate IS NULL OR e.EndDate >= GETDATE() THEN 1 ELSE 0 END AS bit) AS IsActive,
ISNULL(p.DepartmentID, -1) AS DepartmentID, d.Description AS Department, p.ManagerEmployeeID, p.ApproverEmployeeID, ISNULL(p.ApprovalOptionID, 10) AS ApprovalOptionID
FROM Employees e JOIN ViewEmployeeNames n ON n.EmployeeID = e.EmployeeID LEFT JOIN EmployeePositions p ON p.EmployeeID = e.EmployeeID LEFT JOIN Departments d ON d.DepartmentID = p.DepartmentID
GO
CREATE VIEW [ViewEmployeeGroupItems] AS
SELECT i.EmployeeGroupItemID, i.EmployeeGroupID, i.EmployeeID, n.FullName AS EmployeeFullName FROM EmployeeGroupItems i JOIN ViewEmployeeNames n ON n.EmployeeID = i.EmployeeID
GO
CREATE VIEW [ViewEmployeeDemographics] AS
SELECT e.EmployeeID, e.EmployeeNumber, n.FullName, d.Description AS Department, e.EndDate, m.Effective, m.HomePhone, m.MobilePhone, m.HomeEmail, m.PhysicalStreet, m.PhysicalCity,
m.PhysicalState, m.PhysicalCountry, m.PhysicalZip, m.MailingIsSame, m.MailingStreet, m.MailingCity, m.MailingState, m.MailingCountry, m.MailingZip, m.EmergencyName,
m.EmergencyRelationship, m.EmergencyMobilePhone, m.EmergencyWorkPhone, m.EmergencyHomePhone
FROM Employees e JOIN ViewEmployeeNames n ON n.EmployeeID = e.EmployeeID LEFT JOIN EmployeePositions p ON p.EmployeeID = e.EmployeeID LEFT JOIN Departments d ON d.DepartmentID = p.DepartmentID
LEFT JOIN EmployeeDemographics m ON m.EmployeeDemographicID = (SELECT MAX(x.EmployeeDemographicID) FROM EmployeeDemographics x WHERE x.EmployeeID = e.EmployeeID
AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeDemographics y WHERE y.EmployeeID = e.EmployeeID))
GO
CREATE VIEW [ViewConfiguration] AS
SELECT c.*, cu.CultureShortName, d.Description AS FirstDayOfWeek
FROM Configuration c LEFT JOIN Cultures cu ON cu.CultureID = c.CultureID LEFT JOIN DaysOfWeek d ON d.DayOfWeekID = c.FirstDayOfWeekID
GO
CREATE VIEW [ViewEventLog] AS
SELECT l.*, lv.Description AS EventLevel, n.FullName AS EmployeeFullName, rt.Description AS RecordType
FROM EventLog l LEFT JOIN EventLevels lv ON lv.EventLevelID = l.EventLevelID LEFT JOIN ViewEmployeeNames n ON n.EmployeeID = l.UserEmployeeID LEFT JOIN RecordTypes rt ON rt.RecordTypeID = l.RecordTypeID
GO
CREATE VIEW [ViewImportLog] AS
SELECT l.*, n.FullName AS Employee FROM ImportLog l LEFT JOIN ViewEmployeeNames n ON n.EmployeeID = l.EmployeeID
GO
CREATE VIEW [ViewUserActivity] AS
SELECT a.EmployeeID, n.FullName AS EmployeeFullName, a.LastAccessDateTime, a.Machine, a.Url
FROM UserActivity a JOIN ViewEmployeeNames n ON n.EmployeeID = a.EmployeeID
GO
CREATE VIEW [ViewAlerts] AS
SELECT a.*, t.Description AS AlertType FROM Alerts a LEFT JOIN AlertTypes t ON t.AlertTypeID = a.AlertTypeID
GO
CREATE VIEW [ViewWorkflowTransitions] AS
SELECT t.WorkflowTransitionID, t.WorkflowID, t.RecordTypeID, t.FromWorkflowStateID, fs.Description AS FromState, t.ToWorkflowStateID, ts.Description AS ToState,
t.WorkflowActionID, a.Description AS Action, t.UserRoleID, t.EventDescription
FROM WorkflowTransitions t LEFT JOIN WorkflowStates fs ON fs.WorkflowStateID = t.FromWorkflowStateID LEFT JOIN WorkflowStates ts ON ts.WorkflowStateID = t.ToWorkflowStateID
LEFT JOIN WorkflowActions a ON a.WorkflowActionID = t.WorkflowActionID
GO
CREATE VIEW [ViewWorkflowAlertRecipients] AS
SELECT r.WorkflowAlertRecipientID, r.WorkflowAlertID, r.AlertRecipientTypeID, rt.Description AS RecordType, t.FromState, t.Action, t.ToState, r.Recipients
FROM WorkflowAlertRecipients r JOIN WorkflowAlerts wa ON wa.WorkflowAlertID = r.WorkflowAlertID JOIN ViewWorkflowTransitions t ON t.WorkflowTransitionID = wa.WorkflowTransitionID
LEFT JOIN RecordTypes rt ON rt.RecordTypeID = t.RecordTypeID WHERE r.UserRoleID IS NULL
GO
CREATE VIEW [ViewCalendarYears] AS
SELECT y.CalendarYearID, y.CalendarID, c.Description AS Calendar, y.[Year], y.CalendarYearStateID, s.Description AS CalendarYearState
FROM CalendarYears y JOIN Calendars c ON c.CalendarID = y.CalendarID LEFT JOIN WorkflowStates s ON s.WorkflowStateID = y.CalendarYearStateID
GO
CREATE VIEW [ViewLeaveTypes] AS
SELECT t.LeaveTypeID, t.Description, t.AccrualTypeID, t.IsExtended, t.IsPaid, t.IsIllness, t.PayrollCode, c.CalendarID, c.IsDefault
FROM LeaveTypes t JOIN CalendarLeaveTypes c ON c.LeaveTypeID = t.LeaveTypeID
GO
CREATE VIEW [ViewWorkSchedulePolicyRules] AS
SELECT r.WorkSchedulePolicyRuleID, r.WorkSchedulePolicyID, p.Description AS Policy, r.MinutesInDay, r.DayCount,
CAST(CASE WHEN p.DefaultPolicyRuleID = r.WorkSchedulePolicyRuleID THEN 1 ELSE 0 END AS bit) AS IsDefault,
CONCAT(r.DayCount, ' day(s) of ', r.MinutesInDay, ' minutes') AS Description
FROM WorkSchedulePolicyRules r JOIN WorkSchedulePolicies p ON p.WorkSchedulePolicyID = r.WorkSchedulePolicyID
GO
CREATE VIEW [ViewWorkSchedulePoliciesUnitsInPeriod] AS
SELECT p.WorkSchedulePolicyID, p.WorkSchedulePeriodID,
CAST(COALESCE((SELECT r.MinutesInDay FROM WorkSchedulePolicyRules r WHERE r.WorkSchedulePolicyRuleID = p.DefaultPolicyRuleID), 0) * (SELECT COUNT(*) FROM DaysOfWeek d WHERE d.IsWorking = 1) * p.WorkSchedulePeriodID AS int) AS MinutesInPeriod
FROM WorkSchedulePolicies p
GO
CREATE VIEW [ViewLeaveRequestDates] AS
SELECT b.LeaveRequestDateID, b.LeaveRequestID, b.EmployeeID, b.DayDate, b.LeaveTypeID, b.WorkflowStateID, b.Minutes, b.Processed,
CAST(ISNULL(b.Minutes, b.MinutesInDay) AS int) AS ComputedMinutes, CAST(ISNULL(b.Minutes, b.MinutesInDay) / 60.0 AS decimal(18, 2)) AS ComputedHours
FROM (SELECT a.*,
 CAST(CASE WHEN a.DayDate >= a.EmpStart AND (a.EmpEnd IS NULL OR a.DayDate <= a.EmpEnd) AND a.CalID IS NOT NULL
 AND EXISTS (SELECT 1 FROM CalendarYears cy WHERE cy.CalendarID = a.CalID AND cy.[Year] = YEAR(a.DayDate) AND cy.CalendarYearStateID = 3200) THEN 1 ELSE 0 END AS bit) AS ActiveDate,
 cd.DayDate AS CalendarDate, cd.Description AS CalendarDateDescription, CAST(ISNULL(dw.IsWorking, 0) AS bit) AS IsWorking,
 CAST(ISNULL(dr.MinutesInDay, 0) AS int) AS DefaultMinutesInDay, CAST(CASE WHEN ISNULL(dw.IsWorking, 0) = 0 THEN 0 WHEN cd.CalendarDayID IS NOT NULL THEN ISNULL(cd.Minutes, 0) ELSE ISNULL(dr.MinutesInDay, 0) END AS int) AS WorkingDefaultMinutesInDay,
 ws.MinutesInDay AS ExplicitMinutesInDay, ws.IsTelework, CAST(ISNULL(ws.MinutesInDay, CASE WHEN ISNULL(dw.IsWorking, 0) = 0 THEN 0 WHEN cd.CalendarDayID IS NOT NULL THEN ISNULL(cd.Minutes, 0) ELSE ISNULL(dr.MinutesInDay, 0) END) AS int) AS MinutesInDay,
 CAST(ISNULL(wsp.OfficeClosureMinutes, 0) AS int) AS OfficeClosureMinutes,
 DATEDIFF(day, '2001-01-01', a.DayDate) / (7 * ISNULL(wsp.WorkSchedulePeriodID, 1)) AS SchedulePeriodID,
 DATEDIFF(day, '2001-01-01', a.DayDate) / (7 * ISNULL(tp.WorkSchedulePeriodID, 1)) AS TeleworkPeriodID,
 ad.AwayTypeID, awt.Description AS AwayType, awt.ImageFile AS AwayImageFile
 FROM (SELECT s.*, e.CompanyStartDate, e.ComputedStartDate AS EmpStart, e.EndDate AS EmpEnd, (SELECT MAX(x.CalendarID) FROM EmployeeCalendars x WHERE x.EmployeeID = s.EmployeeID AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeCalendars y WHERE y.EmployeeID = s.EmployeeID AND y.Effective <= s.DayDate)) AS CalID, (SELECT MAX(x.EmployeeCategoryID) FROM EmployeeCategoryAssignments x WHERE x.EmployeeID = s.EmployeeID AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeCategoryAssignments y WHERE y.EmployeeID = s.EmployeeID AND y.Effective <= s.DayDate)) AS CatID, (SELECT MAX(x.WorkSchedulePolicyID) FROM EmployeeWorkSchedulePolicies x WHERE x.EmployeeID = s.EmployeeID AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeWorkSchedulePolicies y WHERE y.EmployeeID = s.EmployeeID AND y.Effective <= s.DayDate)) AS WspID, (SELECT MAX(x.TeleworkPolicyID) FROM EmployeeTeleworkPolicies x WHERE x.EmployeeID = s.EmployeeID AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeTeleworkPolicies y WHERE y.EmployeeID = s.EmployeeID AND y.Effective <= s.DayDate)) AS TpID FROM (SELECT * FROM LeaveRequestDates) s JOIN Employees e ON e.EmployeeID = s.EmployeeID) a LEFT JOIN CalendarDays cd ON cd.CalendarID = a.CalID AND cd.DayDate = a.DayDate
 LEFT JOIN DaysOfWeek dw ON dw.DayOfWeekID = DATEPART(weekday, a.DayDate)
 LEFT JOIN WorkSchedulePolicies wsp ON wsp.WorkSchedulePolicyID = a.WspID LEFT JOIN WorkSchedulePolicyRules dr ON dr.WorkSchedulePolicyRuleID = wsp.DefaultPolicyRuleID
 LEFT JOIN TeleworkPolicies tp ON tp.TeleworkPolicyID = a.TpID
 LEFT JOIN WorkSchedule ws ON ws.EmployeeID = a.EmployeeID AND ws.DayDate = a.DayDate AND ws.IsDraft = 0
 LEFT JOIN AwayDates ad ON ad.EmployeeID = a.EmployeeID AND ad.DayDate = a.DayDate LEFT JOIN AwayTypes awt ON awt.AwayTypeID = ad.AwayTypeID) b
GO
CREATE VIEW [ViewLeaveRequests] AS
SELECT r.LeaveRequestID, r.WorkflowStateID, ws.Description AS WorkflowState, ws.ImageFile AS WorkflowStateImageFile, ws.ImageFileBig AS WorkflowStateImageFileBig,
r.EmployeeID, n.FullName AS EmployeeFullName, e.EmployeeNumber, r.LeaveTypeID, t.Description AS LeaveType, r.LeaveTypeSubTypeID, st.Description AS LeaveTypeSubType,
r.IsIllness, r.StartDate, r.EndDate, r.IsPublic, r.Notes, r.Modified, r.PreProcessWorkflowStateID, r.ProcessPending,
CAST((SELECT COUNT(*) FROM ViewLeaveRequestDates d WHERE d.LeaveRequestID = r.LeaveRequestID AND d.Minutes IS NULL AND d.ComputedMinutes > 0) AS int) AS DayCount,
CAST(ISNULL((SELECT SUM(d.Minutes) FROM LeaveRequestDates d WHERE d.LeaveRequestID = r.LeaveRequestID AND d.Minutes IS NOT NULL), 0) / 60.0 AS decimal(18, 2)) AS HourCount,
CAST(ISNULL((SELECT SUM(d.ComputedMinutes) FROM ViewLeaveRequestDates d WHERE d.LeaveRequestID = r.LeaveRequestID), 0) / 60.0 AS decimal(18, 2)) AS TotalHours
FROM LeaveRequests r JOIN Employees e ON e.EmployeeID = r.EmployeeID JOIN ViewEmployeeNames n ON n.EmployeeID = r.EmployeeID LEFT JOIN WorkflowStates ws ON ws.WorkflowStateID = r.WorkflowStateID
LEFT JOIN LeaveTypes t ON t.LeaveTypeID = r.LeaveTypeID LEFT JOIN LeaveTypeSubTypes st ON st.LeaveTypeSubTypeID = r.LeaveTypeSubTypeID
GO
CREATE VIEW [ViewProcessing] AS
SELECT v.LeaveRequestID, v.EmployeeNumber, v.EmployeeFullName, d.Description AS Department, cal.Description AS Calendar, cat.Description AS EmployeeCategory, ol.Description AS OfficeLocation,
v.LeaveType, v.LeaveTypeSubType, t.PayrollCode, v.StartDate, v.EndDate, ps.Description AS PreProcessWorkflowState, v.TotalHours AS ComputedHours
FROM ViewLeaveRequests v JOIN LeaveTypes t ON t.LeaveTypeID = v.LeaveTypeID LEFT JOIN EmployeePositions p ON p.EmployeeID = v.EmployeeID LEFT JOIN Departments d ON d.DepartmentID = p.DepartmentID
LEFT JOIN ViewEmployeeCurrent c ON c.EmployeeID = v.EmployeeID LEFT JOIN Calendars cal ON cal.CalendarID = c.CalendarID LEFT JOIN EmployeeCategories cat ON cat.EmployeeCategoryID = c.EmployeeCategoryID
LEFT JOIN EmployeeDirectory dir ON dir.EmployeeID = v.EmployeeID LEFT JOIN OfficeLocations ol ON ol.OfficeLocationID = dir.OfficeLocationID
LEFT JOIN WorkflowStates ps ON ps.WorkflowStateID = v.PreProcessWorkflowStateID WHERE v.ProcessPending = 1
GO
CREATE VIEW [Report_LeaveDates] AS
SELECT d.LeaveRequestDateID, d.LeaveRequestID, d.EmployeeID, e.EmployeeNumber, e.FullName AS Employee, e.Active, e.Department, e.ManagerFullName AS Manager, e.Calendar,
e.EmployeeCategory AS Category, t.Description AS LeaveType, st.Description AS LeaveSubType, r.IsIllness, ws.Description AS State, d.DayDate AS LeaveDate, d.ComputedHours AS Hours
FROM ViewLeaveRequestDates d JOIN LeaveRequests r ON r.LeaveRequestID = d.LeaveRequestID JOIN ViewEmployeesDetailed e ON e.EmployeeID = d.EmployeeID
LEFT JOIN LeaveTypes t ON t.LeaveTypeID = d.LeaveTypeID LEFT JOIN LeaveTypeSubTypes st ON st.LeaveTypeSubTypeID = r.LeaveTypeSubTypeID
LEFT JOIN WorkflowStates ws ON ws.WorkflowStateID = d.WorkflowStateID WHERE d.WorkflowStateID NOT IN (100, 200, 800, 900)
GO

-- Rows the program needs to start: pages, workflow states and transitions, configuration,
-- system and internal state, customizable list fields and the built-in employee 10. IDs follow
-- the enums in 016_Vallanor/src/Enums.cs.
-- Pages: one row per page the app serves (PageManager throws for a path without a row).
-- MinUserRoleID/MaxUserRoleID: lower role ID = more privileged; Max 20 keeps the built-in
-- administrator (employee 10, role 10) off the employee pages. Tag1 'Options' rows are the
-- setup tasks listed by ~/Admin/Options.aspx (Tag2 group, Tag3 order, TaskState done).
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (100, N'~/Default.aspx', N'Home', NULL, N'home.png', N'', 50, 20, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (110, N'~/WorkSchedule.aspx', N'Work Schedule', 100, N'schedule.png', N'', 50, 20, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (120, N'~/LeaveRequests.aspx', N'Leave Requests', 100, N'requests.png', N'', 50, 20, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (130, N'~/LeaveRequestDetails.aspx', N'Leave Request', 120, N'request.png', N'', 50, 20, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (140, N'~/Directory.aspx', N'Employee Directory', 100, N'directory.png', N'', 50, 20, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (150, N'~/Groups.aspx', N'Employee Groups', 100, N'groups.png', N'', 50, 20, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (160, N'~/MyEmployees.aspx', N'My Employees', 100, N'employees.png', N'', 50, 20, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (170, N'~/Employee.aspx', N'Employee', 160, N'employee.png', N'', 50, 20, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (180, N'~/OutOfOffice.aspx', N'Out of Office Calendar', 100, N'outofoffice.png', N'', 50, 20, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (190, N'~/Preferences.aspx', N'User Preferences', 100, N'preferences.png', N'', 50, 20, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (200, N'~/Closures.aspx', N'Office Closures', 100, N'closures.png', N'', 50, 20, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (210, N'~/Reports/OrgTree.aspx', N'Organization Tree', 100, N'orgtree.png', N'', 50, 20, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (220, N'~/Demographics.aspx', N'My Demographics', 100, N'demographics.png', N'', 50, 20, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (230, N'~/Eula.aspx', N'License Agreement', NULL, N'eula.png', N'', 50, NULL, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (240, N'~/About.aspx', N'About', NULL, N'about.png', N'', 50, NULL, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (250, N'~/Contact.aspx', N'Contact', NULL, N'contact.png', N'', 50, NULL, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (260, N'~/SessionRedirect.aspx', N'Session Expired', NULL, N'session.png', N'', 50, NULL, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (300, N'~/Admin/Options.aspx', N'System Options', NULL, N'options.png', N'', 20, NULL, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (310, N'~/Admin/Employees.aspx', N'Employees', 300, N'employees.png', N'', 20, NULL, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (320, N'~/Admin/NewEmployee.aspx', N'New Employee', 310, N'newemployee.png', N'', 20, NULL, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (330, N'~/Admin/EmployeeDetails.aspx', N'Employee Details', 310, N'employee.png', N'', 20, NULL, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (340, N'~/Admin/BulkAssign.aspx', N'Bulk Assign', 300, N'bulkassign.png', N'', 20, NULL, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (350, N'~/Admin/Calendars.aspx', N'Calendars', 300, N'calendars.png', N'', 20, NULL, N'Options', N'1. Organization', N'4', N'Calendars, their years and holidays.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (360, N'~/Admin/CalendarDays.aspx', N'Calendar Days', 350, N'calendars.png', N'', 20, NULL, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (370, N'~/Admin/Departments.aspx', N'Departments', 300, N'departments.png', N'', 20, NULL, N'Options', N'1. Organization', N'1', N'The departments employees belong to.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (380, N'~/Admin/JobTitles.aspx', N'Job Titles', 300, N'jobtitles.png', N'', 20, NULL, N'Options', N'1. Organization', N'2', N'The job titles of employees.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (390, N'~/Admin/OfficeLocations.aspx', N'Office Locations', 300, N'offices.png', N'', 20, NULL, N'Options', N'1. Organization', N'3', N'The offices employees work at.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (400, N'~/Admin/EmployeeCategories.aspx', N'Employee Categories', 300, N'categories.png', N'', 20, NULL, N'Options', N'2. Policies', N'2', N'Employee categories and their leave type policies.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (410, N'~/Admin/LeaveTypes.aspx', N'Leave Types', 300, N'leavetypes.png', N'', 20, NULL, N'Options', N'2. Policies', N'1', N'Leave types, their sub-types and accrual.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (420, N'~/Admin/TeleworkPolicies.aspx', N'Telework Policies', 300, N'telework.png', N'', 20, NULL, N'Options', N'2. Policies', N'4', N'How many days employees may telework.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (430, N'~/Admin/WorkSchedulePolicies.aspx', N'Work Schedule Policies', 300, N'schedulepolicies.png', N'', 20, NULL, N'Options', N'2. Policies', N'3', N'Working time per period and the rules of a day.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (440, N'~/Admin/Import.aspx', N'Import', 300, N'import.png', N'', 20, NULL, N'Options', N'4. Employees', N'1', N'Import employees, time balances and demographics.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (450, N'~/Admin/Processing.aspx', N'Processing', 300, N'processing.png', N'', 20, NULL, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (500, N'~/Admin/Reports/Anniversary.aspx', N'Employee Anniversaries', 300, N'report.png', N'', 20, NULL, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (510, N'~/Admin/Reports/Demographics.aspx', N'Demographics Export', 300, N'report.png', N'', 20, NULL, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (520, N'~/Admin/Reports/LeaveTime.aspx', N'Leave Time', 300, N'report.png', N'', 20, NULL, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (530, N'~/Admin/Reports/TimeBalance.aspx', N'Time Balance Export', 300, N'report.png', N'', 20, NULL, NULL, NULL, NULL, N'', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (600, N'~/Admin/Settings/General.aspx', N'General Settings', 300, N'settings.png', N'', 20, NULL, N'Options', N'3. Settings', N'1', N'Culture, dates, features and alert recipients.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (610, N'~/Admin/Settings/Customization.aspx', N'Customization', 300, N'settings.png', N'', 20, NULL, N'Options', N'3. Settings', N'2', N'The columns shown in the employee lists and the directory.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (620, N'~/Admin/Settings/Resources.aspx', N'Resources', 300, N'settings.png', N'', 20, NULL, N'Options', N'3. Settings', N'3', N'Links shown under Help, Resources.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (630, N'~/Admin/Settings/System.aspx', N'System Settings', 300, N'settings.png', N'', 20, NULL, N'Options', N'3. Settings', N'4', N'The mail server and working days.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (700, N'~/Admin/Sys/ApplicationState.aspx', N'Application State', 300, N'system.png', N'', 20, NULL, N'Options', N'System Maintenance', N'1', N'Take the application offline or back online.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (710, N'~/Admin/Sys/EventLog.aspx', N'Event Log', 300, N'system.png', N'', 20, NULL, N'Options', N'System Maintenance', N'2', N'Errors and events recorded by the application.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (720, N'~/Admin/Sys/Alerts.aspx', N'Alerts', 300, N'system.png', N'', 20, NULL, N'Options', N'System Maintenance', N'3', N'E-mail alerts queued and sent.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (730, N'~/Admin/Sys/UserActivity.aspx', N'User Activity', 300, N'system.png', N'', 20, NULL, N'Options', N'System Maintenance', N'4', N'Who used the application recently.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (740, N'~/Admin/Sys/Licensing.aspx', N'Licensing', 300, N'system.png', N'', 20, NULL, N'Options', N'System Maintenance', N'5', N'The license and the employees it covers.', 0)
INSERT INTO [Pages] ([PageID], [Path], [Title], [ParentPageID], [ImagePath], [Bookmark], [MinUserRoleID], [MaxUserRoleID], [Tag1], [Tag2], [Tag3], [Description], [TaskState]) VALUES (750, N'~/Admin/Sys/SysAdmins.aspx', N'System Administrators', 300, N'system.png', N'', 20, NULL, N'Options', N'System Maintenance', N'6', N'Logins that administer the system.', 0)
GO
-- Lookups read by the workflow, the employee views and the settings pages.
INSERT INTO [UserRoles] ([UserRoleID], [Description]) VALUES (10, N'System Administrator')
INSERT INTO [UserRoles] ([UserRoleID], [Description]) VALUES (20, N'HR Administrator')
INSERT INTO [UserRoles] ([UserRoleID], [Description]) VALUES (30, N'Department Administrator')
INSERT INTO [UserRoles] ([UserRoleID], [Description]) VALUES (40, N'Manager')
INSERT INTO [UserRoles] ([UserRoleID], [Description]) VALUES (50, N'Employee')
GO
INSERT INTO [ApprovalOptions] ([ApprovalOptionID], [Description]) VALUES (10, N'Manager')
INSERT INTO [ApprovalOptions] ([ApprovalOptionID], [Description]) VALUES (20, N'Auto-approve')
INSERT INTO [ApprovalOptions] ([ApprovalOptionID], [Description]) VALUES (30, N'Other employee')
GO
INSERT INTO [RecordTypes] ([RecordTypeID], [Description]) VALUES (100, N'Leave Request')
INSERT INTO [RecordTypes] ([RecordTypeID], [Description]) VALUES (200, N'Work Schedule')
INSERT INTO [RecordTypes] ([RecordTypeID], [Description]) VALUES (300, N'Calendar Year')
INSERT INTO [RecordTypes] ([RecordTypeID], [Description]) VALUES (1000, N'Employee Demographics')
INSERT INTO [RecordTypes] ([RecordTypeID], [Description]) VALUES (1100, N'Employee Calendar')
INSERT INTO [RecordTypes] ([RecordTypeID], [Description]) VALUES (1200, N'Employee Category Assignment')
INSERT INTO [RecordTypes] ([RecordTypeID], [Description]) VALUES (1300, N'Employee Work Schedule Policy Assignment')
INSERT INTO [RecordTypes] ([RecordTypeID], [Description]) VALUES (1400, N'Employee Telework Policy Assignment')
INSERT INTO [RecordTypes] ([RecordTypeID], [Description]) VALUES (1500, N'Employee')
INSERT INTO [RecordTypes] ([RecordTypeID], [Description]) VALUES (700, N'Employee Category')
INSERT INTO [RecordTypes] ([RecordTypeID], [Description]) VALUES (2800, N'Work Schedule Policy')
INSERT INTO [RecordTypes] ([RecordTypeID], [Description]) VALUES (2600, N'Telework Policy')
GO
-- Workflow states: leave requests (100..1000), work schedules (2100..2300; the descriptions
-- are the status item names of the schedule view), calendar years (3100, 3200).
INSERT INTO [WorkflowStates] ([WorkflowStateID], [RecordTypeID], [Description], [ImageFile], [ImageFileBig]) VALUES (100, 100, N'Not Submitted', N'state_draft.png', N'state_draft_big.png')
INSERT INTO [WorkflowStates] ([WorkflowStateID], [RecordTypeID], [Description], [ImageFile], [ImageFileBig]) VALUES (200, 100, N'Rejected', N'state_rejected.png', N'state_rejected_big.png')
INSERT INTO [WorkflowStates] ([WorkflowStateID], [RecordTypeID], [Description], [ImageFile], [ImageFileBig]) VALUES (300, 100, N'Pending Approval', N'state_pending.png', N'state_pending_big.png')
INSERT INTO [WorkflowStates] ([WorkflowStateID], [RecordTypeID], [Description], [ImageFile], [ImageFileBig]) VALUES (500, 100, N'Approved', N'state_approved.png', N'state_approved_big.png')
INSERT INTO [WorkflowStates] ([WorkflowStateID], [RecordTypeID], [Description], [ImageFile], [ImageFileBig]) VALUES (600, 100, N'Processed', N'state_processed.png', N'state_processed_big.png')
INSERT INTO [WorkflowStates] ([WorkflowStateID], [RecordTypeID], [Description], [ImageFile], [ImageFileBig]) VALUES (800, 100, N'Cancelled', N'state_cancelled.png', N'state_cancelled_big.png')
INSERT INTO [WorkflowStates] ([WorkflowStateID], [RecordTypeID], [Description], [ImageFile], [ImageFileBig]) VALUES (900, 100, N'Cancellation Processed', N'state_cancelled.png', N'state_cancelled_big.png')
INSERT INTO [WorkflowStates] ([WorkflowStateID], [RecordTypeID], [Description], [ImageFile], [ImageFileBig]) VALUES (1000, 100, N'Archived', N'state_archived.png', N'state_archived_big.png')
INSERT INTO [WorkflowStates] ([WorkflowStateID], [RecordTypeID], [Description], [ImageFile], [ImageFileBig]) VALUES (2100, 200, N'In Draft', N'state_draft.png', N'state_draft_big.png')
INSERT INTO [WorkflowStates] ([WorkflowStateID], [RecordTypeID], [Description], [ImageFile], [ImageFileBig]) VALUES (2200, 200, N'Submitted', N'state_pending.png', N'state_pending_big.png')
INSERT INTO [WorkflowStates] ([WorkflowStateID], [RecordTypeID], [Description], [ImageFile], [ImageFileBig]) VALUES (2300, 200, N'Approved', N'state_approved.png', N'state_approved_big.png')
INSERT INTO [WorkflowStates] ([WorkflowStateID], [RecordTypeID], [Description], [ImageFile], [ImageFileBig]) VALUES (3100, 300, N'In Draft', N'state_draft.png', N'state_draft_big.png')
INSERT INTO [WorkflowStates] ([WorkflowStateID], [RecordTypeID], [Description], [ImageFile], [ImageFileBig]) VALUES (3200, 300, N'Published', N'state_approved.png', N'state_approved_big.png')
GO
-- Workflow actions: the button text of a transition (80 Cancel is used by data only).
INSERT INTO [WorkflowActions] ([WorkflowActionID], [Description]) VALUES (10, N'Add')
INSERT INTO [WorkflowActions] ([WorkflowActionID], [Description]) VALUES (20, N'Edit')
INSERT INTO [WorkflowActions] ([WorkflowActionID], [Description]) VALUES (30, N'Submit')
INSERT INTO [WorkflowActions] ([WorkflowActionID], [Description]) VALUES (40, N'Approve')
INSERT INTO [WorkflowActions] ([WorkflowActionID], [Description]) VALUES (50, N'Reject')
INSERT INTO [WorkflowActions] ([WorkflowActionID], [Description]) VALUES (60, N'Undo')
INSERT INTO [WorkflowActions] ([WorkflowActionID], [Description]) VALUES (70, N'Delete')
INSERT INTO [WorkflowActions] ([WorkflowActionID], [Description]) VALUES (80, N'Cancel')
GO
INSERT INTO [Workflows] ([WorkflowID], [Description]) VALUES (10, N'Standard')
GO
-- Transitions of workflow 10. UserRoleID = the least privileged role that may take it
-- (50 the employee, 40 whoever acts as the employee's manager). EventDescription completes
-- "User ..." in the record's history and "X has ... a leave request" in alerts.
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (1001, 10, 100, 100, 100, 20, 50, N'edited')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (1002, 10, 100, 100, 300, 30, 50, N'submitted')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (1003, 10, 100, 100, 100, 70, 50, N'deleted')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (1004, 10, 100, 100, 500, 40, 40, N'approved')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (1011, 10, 100, 200, 200, 20, 50, N'edited')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (1012, 10, 100, 200, 300, 30, 50, N'resubmitted')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (1013, 10, 100, 200, 200, 70, 50, N'deleted')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (1021, 10, 100, 300, 100, 60, 50, N'withdrawn')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (1022, 10, 100, 300, 500, 40, 40, N'approved')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (1023, 10, 100, 300, 200, 50, 40, N'rejected')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (1031, 10, 100, 500, 300, 60, 40, N'reopened')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (1041, 10, 100, 600, 800, 80, 40, N'cancelled')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (2001, 10, 200, 2300, 2100, 20, 50, N'started editing')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (2011, 10, 200, 2100, 2100, 20, 50, N'edited')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (2012, 10, 200, 2100, 2200, 30, 50, N'submitted')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (2013, 10, 200, 2100, 2300, 60, 50, N'discarded')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (2014, 10, 200, 2100, 2300, 40, 40, N'approved')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (2021, 10, 200, 2200, 2300, 40, 40, N'approved')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (2022, 10, 200, 2200, 2100, 50, 40, N'rejected')
INSERT INTO [WorkflowTransitions] ([WorkflowTransitionID], [WorkflowID], [RecordTypeID], [FromWorkflowStateID], [ToWorkflowStateID], [WorkflowActionID], [UserRoleID], [EventDescription]) VALUES (2023, 10, 200, 2200, 2100, 20, 50, N'reopened')
GO
-- Alerts per transition: AlertTypeID 20 leave, 30 schedule; recipients: type 10 To, 20 Cc;
-- UserRoleID 50 = the employee (Cc the approver), 40 = the approver (or the delegate).
INSERT INTO [WorkflowAlerts] ([WorkflowAlertID], [WorkflowTransitionID], [AlertTypeID]) VALUES (1, 1002, 20)
INSERT INTO [WorkflowAlerts] ([WorkflowAlertID], [WorkflowTransitionID], [AlertTypeID]) VALUES (2, 1012, 20)
INSERT INTO [WorkflowAlerts] ([WorkflowAlertID], [WorkflowTransitionID], [AlertTypeID]) VALUES (3, 1022, 20)
INSERT INTO [WorkflowAlerts] ([WorkflowAlertID], [WorkflowTransitionID], [AlertTypeID]) VALUES (4, 1023, 20)
INSERT INTO [WorkflowAlerts] ([WorkflowAlertID], [WorkflowTransitionID], [AlertTypeID]) VALUES (5, 1004, 20)
INSERT INTO [WorkflowAlerts] ([WorkflowAlertID], [WorkflowTransitionID], [AlertTypeID]) VALUES (6, 1041, 20)
INSERT INTO [WorkflowAlerts] ([WorkflowAlertID], [WorkflowTransitionID], [AlertTypeID]) VALUES (7, 2012, 30)
INSERT INTO [WorkflowAlerts] ([WorkflowAlertID], [WorkflowTransitionID], [AlertTypeID]) VALUES (8, 2021, 30)
INSERT INTO [WorkflowAlerts] ([WorkflowAlertID], [WorkflowTransitionID], [AlertTypeID]) VALUES (9, 2022, 30)
INSERT INTO [WorkflowAlerts] ([WorkflowAlertID], [WorkflowTransitionID], [AlertTypeID]) VALUES (10, 2014, 30)
GO
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (1, 10, 40, NULL)
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (2, 10, 40, NULL)
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (3, 10, 50, NULL)
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (4, 10, 50, NULL)
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (5, 10, 50, NULL)
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (6, 10, 50, NULL)
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (7, 10, 40, NULL)
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (8, 10, 50, NULL)
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (9, 10, 50, NULL)
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (10, 10, 50, NULL)
-- The Cc addresses typed in on Admin/Settings/General.aspx ("Workflow Alert CC Recipients"): one
-- row without a role per alert, empty until set.
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (1, 20, NULL, N'')
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (2, 20, NULL, N'')
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (3, 20, NULL, N'')
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (4, 20, NULL, N'')
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (5, 20, NULL, N'')
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (6, 20, NULL, N'')
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (7, 20, NULL, N'')
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (8, 20, NULL, N'')
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (9, 20, NULL, N'')
INSERT INTO [WorkflowAlertRecipients] ([WorkflowAlertID], [AlertRecipientTypeID], [UserRoleID], [Recipients]) VALUES (10, 20, NULL, N'')
GO
-- Stateless alerts (Admin/Settings/General.aspx reads both rows): new employee, demographics.
INSERT INTO [WorkflowStatelessAlerts] ([RecordTypeID], [WorkflowActionID], [AlertTypeID], [Recipients]) VALUES (1500, 10, 40, N'')
INSERT INTO [WorkflowStatelessAlerts] ([RecordTypeID], [WorkflowActionID], [AlertTypeID], [Recipients]) VALUES (1000, 20, 50, N'')
GO
INSERT INTO [AlertTypes] ([AlertTypeID], [Description]) VALUES (10, N'Error')
INSERT INTO [AlertTypes] ([AlertTypeID], [Description]) VALUES (20, N'Leave Request')
INSERT INTO [AlertTypes] ([AlertTypeID], [Description]) VALUES (30, N'Work Schedule')
INSERT INTO [AlertTypes] ([AlertTypeID], [Description]) VALUES (40, N'New Employee')
INSERT INTO [AlertTypes] ([AlertTypeID], [Description]) VALUES (50, N'Demographics Changed')
GO
INSERT INTO [AlertRecipientTypes] ([AlertRecipientTypeID], [Description]) VALUES (10, N'To')
INSERT INTO [AlertRecipientTypes] ([AlertRecipientTypeID], [Description]) VALUES (20, N'Cc')
GO
INSERT INTO [EventLevels] ([EventLevelID], [Description]) VALUES (10, N'Data')
INSERT INTO [EventLevels] ([EventLevelID], [Description]) VALUES (20, N'Information')
INSERT INTO [EventLevels] ([EventLevelID], [Description]) VALUES (30, N'Error')
GO
-- System states and the single application state row.
INSERT INTO [SystemStates] ([SystemStateID], [Description], [Message]) VALUES (10, N'Online', N'')
INSERT INTO [SystemStates] ([SystemStateID], [Description], [Message]) VALUES (20, N'Going Offline', N'The system will go offline shortly for maintenance. Please save your work.')
INSERT INTO [SystemStates] ([SystemStateID], [Description], [Message]) VALUES (30, N'Offline', N'The system is offline for maintenance. Please try again later.')
INSERT INTO [SystemStates] ([SystemStateID], [Description], [Message]) VALUES (40, N'Under Maintenance', N'The system is under maintenance. Please try again later.')
GO
INSERT INTO [SystemStateData] ([SystemStateDataID], [SystemStateID], [CustomMessage], [ModifiedByEmployeeID], [Modified]) VALUES (10, 10, N'', NULL, N'2020-01-01')
GO
-- Internal state: mail sending on, no mail ping holder yet, culture date format, setup tasks shown.
INSERT INTO [InternalState] ([InternalStateID], [MailEnabled], [MailGuid], [MailPingDateTime], [ProcessingDateFormat], [ShowSetupTasks]) VALUES (10, 1, NULL, NULL, NULL, 1)
GO
INSERT INTO [ProcessingStateData] ([ProcessingStateDataID], [InProgress], [LastProcessed], [Modified], [ModifiedByEmployeeID], [ProcessingArchiveID]) VALUES (10, NULL, NULL, N'2020-01-01', 10, NULL)
GO
INSERT INTO [EmployeeNumber] ([EmployeeNumberID], [NextEmployeeNumber]) VALUES (10, 1000)
GO
-- Configuration and the lookups its view joins.
INSERT INTO [Cultures] ([CultureID], [CultureShortName], [Description]) VALUES (10, N'en-US', N'English (United States)')
INSERT INTO [Cultures] ([CultureID], [CultureShortName], [Description]) VALUES (20, N'en-GB', N'English (United Kingdom)')
INSERT INTO [Cultures] ([CultureID], [CultureShortName], [Description]) VALUES (30, N'en-CA', N'English (Canada)')
INSERT INTO [Cultures] ([CultureID], [CultureShortName], [Description]) VALUES (40, N'fr-CA', N'French (Canada)')
GO
-- Ordinal: 6 for the first day of the week (Configuration.FirstDayOfWeekID, Monday) down to 0 for
-- the last, as Admin/Settings/General.aspx numbers them when it saves.
INSERT INTO [DaysOfWeek] ([DayOfWeekID], [Description], [IsWorking], [Ordinal]) VALUES (1, N'Sunday', 0, 0)
INSERT INTO [DaysOfWeek] ([DayOfWeekID], [Description], [IsWorking], [Ordinal]) VALUES (2, N'Monday', 1, 6)
INSERT INTO [DaysOfWeek] ([DayOfWeekID], [Description], [IsWorking], [Ordinal]) VALUES (3, N'Tuesday', 1, 5)
INSERT INTO [DaysOfWeek] ([DayOfWeekID], [Description], [IsWorking], [Ordinal]) VALUES (4, N'Wednesday', 1, 4)
INSERT INTO [DaysOfWeek] ([DayOfWeekID], [Description], [IsWorking], [Ordinal]) VALUES (5, N'Thursday', 1, 3)
INSERT INTO [DaysOfWeek] ([DayOfWeekID], [Description], [IsWorking], [Ordinal]) VALUES (6, N'Friday', 1, 2)
INSERT INTO [DaysOfWeek] ([DayOfWeekID], [Description], [IsWorking], [Ordinal]) VALUES (7, N'Saturday', 0, 1)
GO
INSERT INTO [NameFormats] ([NameFormatID], [Description]) VALUES (10, N'Last, First')
INSERT INTO [NameFormats] ([NameFormatID], [Description]) VALUES (20, N'First Last')
GO
INSERT INTO [ServiceYearOptions] ([ServiceYearOptionID], [Description]) VALUES (10, N'Company start date')
INSERT INTO [ServiceYearOptions] ([ServiceYearOptionID], [Description]) VALUES (20, N'Computed start date')
GO
INSERT INTO [Configuration] ([ConfigurationID], [CultureID], [SystemStartDate], [SystemEndDate], [FirstDayOfWeekID], [NameFormatID], [ServiceYearOptionID], [EnableDemographics], [EnableDirectory], [EnableOrgTree], [EnableLeaveAlerts], [EnableScheduleAlerts], [SmtpAddress], [SmtpPort], [SmtpEnableSsl], [SmtpUseCredentials], [SmtpUseDefaultCredentials], [SmtpUser], [SmtpPassword], [SystemEmailAddress], [ErrorEmailAddress], [ErrorAlertsHighPriority], [SubmitAgreementText], [BusinessAdminContact], [TechnicalAdminContact]) VALUES (10, 10, N'2020-01-01', N'2030-12-31', 2, 10, 10, 1, 1, 1, 1, 1, N'', 25, 0, 0, 0, N'', N'', N'', N'', 0, N'', N'', N'')
GO
-- Customizable list fields: 100 directory, 200 manager employee list, 300 HR employee list,
-- 400 processing export (Length pads the text export).
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (100, N'EmployeeNumber', 1, 1, 0, 0, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (100, N'FullName', 1, 1, 1, 1, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (100, N'OfficePhone', 1, 1, 2, 2, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (100, N'Login', 1, 1, 3, 3, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (100, N'Email', 1, 1, 4, 4, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (100, N'Department', 1, 1, 5, 5, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (100, N'ManagerFullName', 1, 1, 6, 6, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (100, N'JobTitle', 1, 1, 7, 7, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (100, N'OfficeLocation', 1, 1, 8, 8, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (100, N'DeskLocation', 1, 1, 9, 9, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (100, N'MobilePhone', 1, 1, 10, 10, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (200, N'Active', 1, 1, 0, 0, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (200, N'EmployeeNumber', 1, 1, 1, 1, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (200, N'LastName', 1, 1, 2, 2, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (200, N'FirstName', 1, 1, 3, 3, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (200, N'Department', 1, 1, 4, 4, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (200, N'ManagerFullName', 1, 1, 5, 5, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (200, N'Approver', 1, 1, 6, 6, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (200, N'JobTitle', 1, 1, 7, 7, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (200, N'EmployeeCategory', 1, 1, 8, 8, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (200, N'Calendar', 1, 1, 9, 9, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (200, N'WorkSchedulePolicy', 1, 1, 10, 10, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (200, N'TeleworkPolicy', 1, 1, 11, 11, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (200, N'WorkScheduleState', 1, 1, 12, 12, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (200, N'CompanyStartDate', 1, 1, 13, 13, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (200, N'EndDate', 1, 1, 14, 14, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (200, N'UserRole', 1, 1, 15, 15, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (300, N'Active', 1, 1, 0, 0, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (300, N'EmployeeNumber', 1, 1, 1, 1, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (300, N'LastName', 1, 1, 2, 2, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (300, N'FirstName', 1, 1, 3, 3, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (300, N'Department', 1, 1, 4, 4, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (300, N'ManagerFullName', 1, 1, 5, 5, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (300, N'Approver', 1, 1, 6, 6, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (300, N'JobTitle', 1, 1, 7, 7, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (300, N'EmployeeCategory', 1, 1, 8, 8, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (300, N'Calendar', 1, 1, 9, 9, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (300, N'WorkSchedulePolicy', 1, 1, 10, 10, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (300, N'TeleworkPolicy', 1, 1, 11, 11, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (300, N'WorkScheduleState', 1, 1, 12, 12, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (300, N'CompanyStartDate', 1, 1, 13, 13, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (300, N'EndDate', 1, 1, 14, 14, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (300, N'UserRole', 1, 1, 15, 15, 50, 50)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (400, N'EmployeeNumber', 1, 1, 0, 0, 10, 10)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (400, N'EmployeeFullName', 1, 1, 1, 1, 40, 40)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (400, N'Department', 1, 1, 2, 2, 30, 30)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (400, N'Calendar', 1, 1, 3, 3, 30, 30)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (400, N'EmployeeCategory', 1, 1, 4, 4, 30, 30)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (400, N'OfficeLocation', 1, 1, 5, 5, 30, 30)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (400, N'LeaveType', 1, 1, 6, 6, 30, 30)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (400, N'LeaveTypeSubType', 1, 1, 7, 7, 30, 30)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (400, N'PayrollCode', 1, 1, 8, 8, 10, 10)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (400, N'StartDate', 1, 1, 9, 9, 10, 10)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (400, N'EndDate', 1, 1, 10, 10, 10, 10)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (400, N'PreProcessWorkflowState', 1, 1, 11, 11, 20, 20)
INSERT INTO [CustomizableListFields] ([CustomizableListID], [FieldName], [Visible], [DefaultVisible], [Ordinal], [DefaultOrdinal], [Length], [DefaultLength]) VALUES (400, N'ComputedHours', 1, 1, 12, 12, 10, 10)
GO
-- The N/A rows (SampleDataCode.NA = 10) and the defaults a first employee can be given.
SET IDENTITY_INSERT [Departments] ON
GO
INSERT INTO [Departments] ([DepartmentID], [Active], [Description]) VALUES (10, 1, N'N/A')
GO
SET IDENTITY_INSERT [Departments] OFF
GO
SET IDENTITY_INSERT [JobTitles] ON
GO
INSERT INTO [JobTitles] ([JobTitleID], [Active], [Description]) VALUES (10, 1, N'N/A')
GO
SET IDENTITY_INSERT [JobTitles] OFF
GO
SET IDENTITY_INSERT [OfficeLocations] ON
GO
INSERT INTO [OfficeLocations] ([OfficeLocationID], [Active], [Description]) VALUES (10, 1, N'N/A')
GO
SET IDENTITY_INSERT [OfficeLocations] OFF
GO
SET IDENTITY_INSERT [Calendars] ON
GO
INSERT INTO [Calendars] ([CalendarID], [Active], [Description]) VALUES (10, 1, N'Default')
GO
SET IDENTITY_INSERT [Calendars] OFF
GO
SET IDENTITY_INSERT [EmployeeCategories] ON
GO
INSERT INTO [EmployeeCategories] ([EmployeeCategoryID], [Active], [Description], [IsOnPayroll]) VALUES (10, 1, N'Default', 1)
GO
SET IDENTITY_INSERT [EmployeeCategories] OFF
GO
-- Away types: the kinds of away day the out-of-office calendar cycles through (no page edits them).
INSERT INTO [AwayTypes] ([AwayTypeID], [Description], [ImageFile], [InUse], [Ordinal]) VALUES (10, N'Out of Office', N'away_out.png', 1, 1)
INSERT INTO [AwayTypes] ([AwayTypeID], [Description], [ImageFile], [InUse], [Ordinal]) VALUES (20, N'Business Travel', N'away_travel.png', 1, 2)
INSERT INTO [AwayTypes] ([AwayTypeID], [Description], [ImageFile], [InUse], [Ordinal]) VALUES (30, N'Training', N'away_training.png', 1, 3)
GO
INSERT INTO [WorkSchedulePeriods] ([WorkSchedulePeriodID], [Description]) VALUES (1, N'One Week')
INSERT INTO [WorkSchedulePeriods] ([WorkSchedulePeriodID], [Description]) VALUES (2, N'Two Weeks')
GO
INSERT INTO [AccrualTypes] ([AccrualTypeID], [Description]) VALUES (10, N'No Balance Tracked')
INSERT INTO [AccrualTypes] ([AccrualTypeID], [Description]) VALUES (20, N'Annual Accrual')
GO
SET IDENTITY_INSERT [WorkSchedulePolicies] ON
GO
INSERT INTO [WorkSchedulePolicies] ([WorkSchedulePolicyID], [Active], [Description], [WorkSchedulePeriodID], [OfficeClosureMinutes], [ApprovalRequired], [RateFactor], [DefaultPolicyRuleID]) VALUES (10, 1, N'Default (40 hours a week)', 1, 480, 1, 1, NULL)
GO
SET IDENTITY_INSERT [WorkSchedulePolicies] OFF
GO
SET IDENTITY_INSERT [WorkSchedulePolicyRules] ON
GO
INSERT INTO [WorkSchedulePolicyRules] ([WorkSchedulePolicyRuleID], [WorkSchedulePolicyID], [DayCount], [MinutesInDay]) VALUES (10, 10, 5, 480)
GO
SET IDENTITY_INSERT [WorkSchedulePolicyRules] OFF
GO
-- The policy's default rule (the day length of a working day) once the rule exists.
UPDATE [WorkSchedulePolicies] SET [DefaultPolicyRuleID] = 10 WHERE [WorkSchedulePolicyID] = 10
GO
SET IDENTITY_INSERT [TeleworkPolicies] ON
GO
INSERT INTO [TeleworkPolicies] ([TeleworkPolicyID], [Active], [Description], [WorkSchedulePeriodID], [MaxDays], [ApprovalRequired]) VALUES (10, 1, N'No Telework', 1, 0, 1)
GO
SET IDENTITY_INSERT [TeleworkPolicies] OFF
GO
-- The built-in system administrator, employee 10 (signed in for SysAdminLogins without an
-- employee row). No login of its own; auto-approve; schedule state Approved.
SET IDENTITY_INSERT [Employees] ON
GO
INSERT INTO [Employees] ([EmployeeID], [EmployeeNumber], [LastName], [FirstName], [Domain], [Login], [Email], [CompanyStartDate], [ComputedStartDate], [EndDate], [DisableLogin], [UserRoleID], [EulaToken], [Modified]) VALUES (10, N'0', N'Administrator', N'System', N'', N'', N'', N'2020-01-01', N'2020-01-01', NULL, 0, 10, N'', N'2020-01-01')
GO
SET IDENTITY_INSERT [Employees] OFF
GO
INSERT INTO [EmployeePositions] ([EmployeeID], [DepartmentID], [ManagerEmployeeID], [ApprovalOptionID], [ApproverEmployeeID], [JobTitleID]) VALUES (10, 10, NULL, 20, NULL, 10)
GO
INSERT INTO [EmployeeDirectory] ([EmployeeID], [OfficeLocationID], [DeskLocation], [OfficePhone], [MobilePhone]) VALUES (10, 10, N'', N'', N'')
GO
INSERT INTO [EmployeeWorkScheduleStatus] ([EmployeeID], [WorkflowStateID]) VALUES (10, 2300)
GO
INSERT INTO [EmployeePreferences] ([EmployeeID], [DelegationEnabled], [DelegateEmployeeID], [DelegationStart], [DelegationEnd]) VALUES (10, 0, NULL, NULL, NULL)
GO
INSERT INTO [UserActivity] ([EmployeeID], [LastAccessDateTime], [Machine], [Url]) VALUES (10, N'1753-01-01', N'N/A', N'N/A')
GO
INSERT INTO [EmployeeCalendars] ([EmployeeID], [Effective], [CalendarID]) VALUES (10, N'2020-01-01', 10)
GO
INSERT INTO [EmployeeCategoryAssignments] ([EmployeeID], [Effective], [EmployeeCategoryID]) VALUES (10, N'2020-01-01', 10)
GO
INSERT INTO [EmployeeWorkSchedulePolicies] ([EmployeeID], [Effective], [WorkSchedulePolicyID]) VALUES (10, N'2020-01-01', 10)
GO
INSERT INTO [EmployeeTeleworkPolicies] ([EmployeeID], [Effective], [TeleworkPolicyID]) VALUES (10, N'2020-01-01', 10)
GO
INSERT INTO [ConcurrencyStates] ([RecordTypeID], [RecordID], [Version]) VALUES (1100, 10, 0)
INSERT INTO [ConcurrencyStates] ([RecordTypeID], [RecordID], [Version]) VALUES (1200, 10, 0)
INSERT INTO [ConcurrencyStates] ([RecordTypeID], [RecordID], [Version]) VALUES (1300, 10, 0)
INSERT INTO [ConcurrencyStates] ([RecordTypeID], [RecordID], [Version]) VALUES (1400, 10, 0)
INSERT INTO [ConcurrencyStates] ([RecordTypeID], [RecordID], [Version]) VALUES (200, 10, 0)
GO
