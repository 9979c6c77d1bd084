using System;

/// <summary>
/// The user may not see the record or feature; the message is shown to the user.
/// </summary>
public class UserAccessException : SystemException
{
    public UserAccessException(string inMessage) : base(inMessage) { }
}

/// <summary>
/// A requested record does not exist or can't be used; the message is shown to the user.
/// </summary>
public class RecordException : SystemException
{
    public RecordException(string inMessage) : base(inMessage) { }
}

/// <summary>
/// The application is offline for standard users; the message is the state's custom message.
/// </summary>
public class ApplicationStateException : SystemException
{
    public ApplicationStateException(string inMessage) : base(inMessage) { }
}
