/*
 * Defines event arguments that carry a modal flag, and an exception type that carries only a
 * message.
 */
using System;

public class ModalChangedEventArgs : EventArgs
{
	public readonly bool IsModal;

	public ModalChangedEventArgs(bool inIsModal)
	{
		this.IsModal = inIsModal;
	}
}

public class LicenseException : SystemException
{
	public LicenseException(string inMessage)
		: base(inMessage)
	{
	}
}
