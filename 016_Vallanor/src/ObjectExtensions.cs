#region Using

using System;

#endregion

/// <summary>
/// Methods to extend functionality onto all objects.
/// </summary>
public static class ObjectExtensions
{
	/// <summary>
	/// Answers whether an object is equal to any arguments passed in.
	/// </summary>
	public static bool In<T>(this T inObject, T inObject1, T inObject2)
	{
		// Equals is called on inObject, so a null first argument throws NullReferenceException.
		return inObject.Equals(inObject1) || inObject.Equals(inObject2);
	}
	/// <summary>
	/// Answers whether an object is equal to any arguments passed in.
	/// </summary>
	public static bool In<T>(this T inObject, T inObject1, T inObject2, T inObject3)
	{
		return inObject.Equals(inObject1) || inObject.Equals(inObject2) || inObject.Equals(inObject3);
	}
	/// <summary>
	/// Answers whether an object is equal to any arguments passed in.
	/// </summary>
	public static bool In<T>(this object inObject, T inObject1, T inObject2, T inObject3, T inObject4)
	{
		return inObject.Equals(inObject1) || inObject.Equals(inObject2) || inObject.Equals(inObject3) || inObject.Equals(inObject4);
	}
	/// <summary>
	/// Answers whether an object is equal to any arguments passed in.
	/// </summary>
	public static bool In<T>(this T inObject, T inObject1, T inObject2, T inObject3, T inObject4, T inObject5)
	{
		return inObject.Equals(inObject1) || inObject.Equals(inObject2) || inObject.Equals(inObject3) || inObject.Equals(inObject4) || inObject.Equals(inObject5);
	}
	/// <summary>
	/// Converts an object to an integer.
	/// </summary>
	public static int ToInt(this object inObject)
	{
		// Convert.ToInt32 gives 0 for null, throws for DBNull and for strings that are not
		// numbers, and rounds halves to even, so 2.5 becomes 2.
		return Convert.ToInt32(inObject);
	}
	/// <summary>
	/// Determines whether an object is null or DBNull.
	/// </summary>
	public static bool IsAnyNull(this object inObject)
	{
		return (inObject == null || inObject == DBNull.Value);
	}
}
