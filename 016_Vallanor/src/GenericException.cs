/*
 * Exception that carries a display caption alongside its message.
 */
using System;
using System.Web;

public class GenericException : SystemException
{
    public GenericException(string inCaption, string inMessage)
        : base(inMessage)
    {
        Caption = inCaption;
    }

    public readonly string Caption;
}
