/*
 * Records application events as rows in the event log table, and also writes errors to the Windows
 * event log. LogUserError gathers the current employee ID and the request's client address and
 * user agent, then hands off to LogError. LogError writes a warning entry to the "EmployeeVu"
 * source when that source exists, then calls Log at error level. Log fills in a missing machine
 * name and time, trims and caps the text fields, calls PurgeExcessErrorEvents for error-level
 * events, and inserts the row.
 */
using System;
using System.Web;
using Vallanor.Data.SysDataTableAdapters;
using static Vallanor.Data.SysData;
using System.Diagnostics;

public static class EventManager
{
	public static void LogUserError(string inLabel, string inData, string inUrl)
	{
		int? userEmployeeID = null;
		var machine = "Unknown machine";
		var url = inUrl;
		var userAgent = "Unknown";

		// Any exception while reading the current user is swallowed, so the event is still logged
		// with a null employee ID.
		try
		{
			userEmployeeID = CurrentUser.EmployeeID;
		}
		catch
		{
		}

		// Outside a web request these calls throw, and the defaults set above are kept.
		try
		{
			machine = HttpContext.Current.Request.UserHostAddress;
			userAgent = HttpContext.Current.Request.UserAgent;
		}
		catch
		{
		}

		inData += System.Environment.NewLine;
		inData += System.Environment.NewLine;
		inData += "User Agent String:" + System.Environment.NewLine;
		inData += userAgent;

		// The URL travels as the detail argument, so it ends up in the stored detail column.
		EventManager.LogError(inLabel, machine, url, inData, userEmployeeID);
	}

	public static void LogError(string inLabel, string inMachine, string inDetail, string inData, int? inUserEmployeeID = null)
	{
		if (EventLog.SourceExists("EmployeeVu"))
		{
			// Only the data part is capped, at 30000 characters; the label and detail go in whole.
			EventLog.WriteEntry("EmployeeVu", inLabel + System.Environment.NewLine + System.Environment.NewLine + inDetail + System.Environment.NewLine + System.Environment.NewLine + inData.Truncate(30000), EventLogEntryType.Warning);
		}

		string detail = inDetail;
		string data = inData;

		Log(EventLevel.Error, inLabel, inUserEmployeeID, inMachine, null, null, detail, data, null);
	}

	public static void Log(EventLevel inLevel, string inLabel, int? inUserEmployeeID = null, string inMachine = null, RecordType? inRecordType = null, int? inRecordID = null, string inDetail = null, string inData = null, DateTime? inDateTime = null)
	{
		int? recordType = null;

		if (inRecordType != null)
		{
			recordType = ((int?)inRecordType).ToInt();
		}

		// With no machine given, the server's own name is used, falling back to the loopback
		// address if reading it throws.
		if (inMachine == null)
		{
			try
			{
				inMachine = Environment.MachineName;
			}
			catch
			{
				inMachine = "127.0.0.1";
			}
		}

		DateTime time;

		if (inDateTime != null)
		{
			time = inDateTime.Value;
		}
		else
		{
			time = App.GetNow();
		}

		// The label is capped at 250 characters and the detail at 2000, both after trimming; the
		// data is only trimmed.
		if (inLabel != null)
		{
			inLabel = inLabel.Trim().Truncate(250);
		}

		if (inDetail != null)
		{
			inDetail = inDetail.Trim().Truncate(2000);
		}

		if (inData != null)
		{
			inData = inData.Trim();
		}

		var adapter = new EventLogTableAdapter();

		if (inLevel == EventLevel.Error)
		{
			adapter.PurgeExcessErrorEvents();
		}

		adapter.Insert(time, ((int?)inLevel).ToInt(), inUserEmployeeID, inMachine, recordType, inRecordID, inLabel, inDetail, inData);
	}
}
