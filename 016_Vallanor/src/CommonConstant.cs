using System;

/// <summary>
/// Holds the common constant values
/// </summary>
public static class CommonConstant
{
	/// <summary>
	/// Represents the SQL min date
	/// </summary>
	public static readonly DateTime MinSqlDateTime = new DateTime(1753, 1, 1);	
}
