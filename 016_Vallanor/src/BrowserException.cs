/*
 * Exception for an unsupported browser, carrying a default message.
 */
using System;

public class BrowserException : Exception
{
    public BrowserException(string inMessage = "Your browser is not supported by this application.") : base(inMessage) { }
}
