using System;
using System.Text;
using System.Web;
using System.Data.SqlClient; 

public class ErrorManager
{

	string _userCaption;

	public string UserCaption {
		get { return _userCaption; }
	}

	StringBuilder _userMessageBuilder;

	public string UserMessage {
		get { return _userMessageBuilder.ToString(); }
	}

	public void HandleException(Exception x, string inUrl) {

		HttpException httpException;

		// clear out the local fields
		_userCaption = "Error";
		// A new builder on every call keeps messages from earlier errors out of this one.
		_userMessageBuilder = new StringBuilder();
		string enterpriseEventLabel = null;

		// set some flags which determine if we should log and/or email

		bool preventLoggingAndEmailing = false;
		bool sendEmail = false;
		bool logError = false;

		// Type checks below use the innermost exception, so a user-facing exception wrapped by the
		// framework is still recognised. The Contains checks look at the wrapped exceptions of x
		// by type.
		Exception baseEx = x.GetBaseException();

		if (x is HttpException) {

			httpException = (HttpException)x;
			int httpCode = httpException.GetHttpCode();

			switch (httpCode) {
				case 401:
				case 403:
					_userCaption = "Access Denied - Code " + httpCode.ToString();
					_userMessageBuilder.Append("Your user account could not be authenticated.");
					logError = true;
					// These codes skip the classification block below, but logError stays true, so
					// they are still logged. No e-mail is sent.
					preventLoggingAndEmailing = true;
					break;
				case 404:
					_userCaption = "File Not Found";
					_userMessageBuilder.Append("The requested resource could not be found. Please double-check the URL you" +
						" are attempting to access.");
					preventLoggingAndEmailing = true;
					break;
			}
		}

		// check for supported, known exceptions which don't need to be logged or emailed
		// i.e. they are easily handled by the user and do not indicate a programming problem 
		// or maintenance error.

		if (!preventLoggingAndEmailing) {

			// Branch order matters: the first match wins, and only the final else branch can turn
			// on e-mailing.
			if (baseEx is GenericException) {
				// this is a user facing exception that has been sent to us to display directly to the user.
				_userMessageBuilder.Append(baseEx.Message);
				enterpriseEventLabel = ((GenericException)baseEx).Caption;
			} else if (baseEx is LicenseException) {
				// this is a user facing exception that has been sent to us to display directly to the user. 
				_userMessageBuilder.Append(baseEx.Message);
				enterpriseEventLabel = baseEx.Message;
			} else if (baseEx is UserAccessException) {
				// this is a user facing exception that has been sent to us to display directly to the user. 
				_userCaption = "Access Denied";
				_userMessageBuilder.Append(baseEx.Message);
				enterpriseEventLabel = baseEx.Message;
			} else if (baseEx is RecordException) {
				// this is a user facing exception that has been sent to us to display directly to the user. 
				_userMessageBuilder.Append(baseEx.Message);
			} else if (x.Contains(typeof(System.Data.DBConcurrencyException))) {

				_userCaption = "Concurrency Error"; 
				_userMessageBuilder.Append("The data you are attempting to modify has been modified by another user or you have attempted to perform the same operation twice (ie. by using the browser 'Back' button)." +
					" Please close your browser or browser tab and restart your current activity.");

			} else if (baseEx is ApplicationStateException) {
				_userCaption = "System Not Available";
				_userMessageBuilder.Append(baseEx.Message);
			} else if (baseEx is BrowserException) {
				_userCaption = "Browser Error";
				_userMessageBuilder.Append(baseEx.Message);
			} else if (x.Contains(typeof(HttpRequestValidationException))) {

				_userCaption = "Input Error";
				_userMessageBuilder.Append("There was an error while submitting data to the server. Do not use any HTML tags or similiar constructs in" +
					" text being sent to the server. This is most often caused by the use of brackets such as < and >.");

			} else if (x.Contains(typeof(System.Web.UI.ViewStateException)) || 
                x.Contains(typeof(System.FormatException)) && x.GetBaseException().Message.Contains("Invalid length for a Base-64 char array")) {

				_userMessageBuilder.Append("There was a minor problem while processing your request. Please try again.");

			} else if (x.ToString().Contains("Maximum request")) {

				// This error is thrown when a file upload etc exceeds the IIS maxRequestLength setting.

				_userMessageBuilder.Append("The data you have submitted to the server has exceeded the maximum allowed size.");

			} else {

				if (x.Contains(typeof(System.Data.SqlClient.SqlException))) {
					if ((x.GetBaseException().Message.Contains("Could not open a connection"))
                            || x.GetBaseException().Message.Contains("Cannot open database")
                            || x.GetBaseException().Message.Contains("Login failed")) {
						_userCaption = "Connection Error";
						_userMessageBuilder.Append("A connection to the database could not be established. The server may be offline for maintenance.");
						logError = false;
						sendEmail = false;
						// Jumps past the timeout and unexpected-error branches. The label is still
						// built, but nothing is logged or e-mailed.
						goto endTryCatch;
					}
				}

				if (x.Contains(typeof(System.Data.SqlClient.SqlException)) &&
                    x.GetBaseException().Message.Contains("Timeout expired")) {
					_userCaption = "Database Timeout";
					_userMessageBuilder.Append("A database command timed out. Please try again later.");
				    logError = true;
					sendEmail = true;
				} else {

					// this is an error we've never seen before - alert everyone about it
					_userMessageBuilder.Append("An unexpected error occurred.");
					enterpriseEventLabel = "Unexpected Error";
				    logError = true;
					sendEmail = true;

				}

			}

		}

	endTryCatch:

		if (string.IsNullOrEmpty(enterpriseEventLabel)) {
			// With no event label, the caption alone is used. Otherwise caption "Access Denied"
			// and label "No rights" give "Access Denied - No rights".
			enterpriseEventLabel = _userCaption;
		} else {
			enterpriseEventLabel = _userCaption + " - " + enterpriseEventLabel;
		}

		if (logError) {
			// The note is added only when logging did not throw.
			if (LogError(enterpriseEventLabel, x.ToString(), inUrl)) {
				_userMessageBuilder.Append(" The error has been logged.");
			}
		}

		// Two line breaks separate the error text from the closing contact sentence.
		_userMessageBuilder.AppendLine();
		_userMessageBuilder.AppendLine();

		// E-mailing runs after logging and never changes the user message. Its result is ignored.
		if (sendEmail) {
			// Only the outer and first inner messages are included. The full trace goes to the
			// event log instead.
			string formattedErrorMessage = x.Message;
			if (x.InnerException != null) {
				formattedErrorMessage = formattedErrorMessage + " Inner exception: " + x.InnerException.Message;
			}
			EmailError(enterpriseEventLabel + ": " + formattedErrorMessage, inUrl);
		}

		_userMessageBuilder.Append(" Please contact your system administrator if you require assistance.");

	}

	/// <summary>
	/// Returns true only when the logging call did not throw. Any exception is swallowed so error
	/// handling itself cannot fail.
	/// </summary>
	bool LogError(string inLabel, string inTrace, string inUrl) {

		bool result = false;

		try {
			EventManager.LogUserError(inLabel, inTrace, inUrl);
			result = true;
		} catch {
			// don't allow application to fail based upon failure to log an event.
		}

        return result;

	}

	bool EmailError(string inMessage, string inUrl) {

		bool result = false;

		try {

			string email = null;
			string userText = "Unknown";
			string url = inUrl;
			string clientMachine = "Unknown machine";

            // Each step overwrites the earlier value. If a later step throws, the values already
            // set are kept, so the identity name stands if CurrentUser fails.
            try
            {
                userText = HttpContext.Current.User.Identity.Name;
                clientMachine = HttpContext.Current.Request.UserHostAddress;
                userText = CurrentUser.FullName;
                // email stays null if the user lookup throws before this line.
                email = CurrentUser.Email;
            }
            catch { }

			StringBuilder message = new StringBuilder();
			message.AppendLine("User: " + userText);
			message.AppendLine("Client Machine: " + clientMachine);
			message.AppendLine("URL: " + url);
			message.AppendLine();
			message.AppendLine(inMessage);
			message.AppendLine();
			message.AppendLine("See the EmployeeVu error event log for additional details.");

            // The message is queued, not sent here. Returns true only if queueing did not throw.
            AlertManager.QueueErrorAlert(message.ToString(), email);

			result = true;

		} catch {
			// don't allow the application to fail based upon failure to email an event.
		}

		return result;

	}

}
