using System;

/// <summary>
/// Defines a diagnostic expression. The resulting exception will contain additional debugging information
/// </summary>
public class DiagnosticException : SystemException
{
	/// <summary>
	/// Initializes a new instance of the <see cref="DiagnosticException"/> class.
	/// </summary>
	/// <param name="inMessage">The message that describes the error.</param>
	public DiagnosticException(string inMessage) : base(inMessage)
	{
	}
}
