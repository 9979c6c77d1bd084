/*
 * Exception whose ToString returns only the constructor text, while Message stays "External
 * exception".
 */
using System;
using System.Web;

public class ExternalException : SystemException
{
    private string _exceptionText;

    public ExternalException(string inExceptionText) : base("External exception")
    {
        _exceptionText = inExceptionText;
    }

    public override string ToString()
    {
        return _exceptionText;
    }
}
