using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// Utility for running external conversion tasks (like XSLT transformations and DOC-2-PDF).
/// </summary>
public class ConversionRunner
{
	private StringBuilder _errorBuilder;
	private int _exitCode;
	private Process _process;

	/// <summary>
	/// Runs the specified executable and waits until it exits.
	/// Then the ErrorText and ExitCode can be used to indentify the error cause if any.
	/// </summary>
	public void Run(string inExePath, string inArgs)
	{
		// The finally block kills and closes the process even when start-up or waiting throws.
		try
		{
			InternalRun(inExePath, inArgs);
		}
		finally
		{
			try
			{
				if (_process != null && !_process.HasExited)
				{
					_process.Kill();
				}

				// If the process was never created this throws a null reference, which the empty
				// catch absorbs.
				_process.Close();
			}
			catch
			{	// Ignore
			}
		}

		// Any text on standard error counts as failure, even with exit code 0.
		if (_errorBuilder.Length > 0)
			throw new ExternalException(_errorBuilder.ToString());
	}

	/// <summary>
	/// Runs the internal.
	/// </summary>
	/// <param name="inExePath">The in exe path.</param>
	/// <param name="inArgs">The in args.</param>
	private void InternalRun(string inExePath, string inArgs)
	{
		// A new buffer per run means the error text belongs only to the latest run.
		_errorBuilder = new StringBuilder();

		_process = new Process();
		_process.StartInfo.FileName = inExePath;
		_process.StartInfo.Arguments = inArgs;
		_process.StartInfo.UseShellExecute = false;
		_process.StartInfo.CreateNoWindow = true;
		_process.StartInfo.RedirectStandardError = true;
		_process.ErrorDataReceived += ErrorDataReceived;
		_process.Start();
		// Standard error is read asynchronously so a full pipe cannot stall the child process.
		_process.BeginErrorReadLine();

		DateTime timeStart = DateTime.Now;

		while (true)
		{
			// Do not allow to run too long (30 seconds)
			if (_process.WaitForExit(100))
			{
				// The timed wait does not wait for the asynchronous standard error reader; this one
				// does, so the converter's last lines are in the error text.
				_process.WaitForExit();
				_exitCode = _process.ExitCode;

				// A nonzero exit code with no error output still gets a message, so Run throws.
				if (_errorBuilder.Length == 0 && _exitCode != 0)
					_errorBuilder.AppendLine("Unknown conversion error");
				
				break;
			}
			else if ((DateTime.Now - timeStart).TotalSeconds > 30)
			{
				_exitCode = -1;
				_errorBuilder.AppendLine("Conversion timeout");

				try
				{
					_process.Kill();
				}
				catch { }

				break;
			}
		}
	}

	/// <summary>
	/// Handles the ErrorDataReceived event of the _process control.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The <see cref="System.Diagnostics.DataReceivedEventArgs"/> instance containing the event data.</param>
	void ErrorDataReceived(object sender, DataReceivedEventArgs e)
	{
		// Null data marks the end of the stream.
		if (e.Data != null)
			_errorBuilder.AppendLine(e.Data);
	}

	/// <summary>
	/// Gets the error text if conversion failed.
	/// </summary>
	/// <value>The plain text description.</value>
	public string ErrorText
	{
		get
		{
			return _errorBuilder.ToString();
		}
	}

	/// <summary>
	/// Gets the exit code.
	/// </summary>
	/// <value>The exit code.</value>
	public int ExitCode
	{
		get
		{
			return _exitCode;
		}
	}
}
